/*
 * Lets the user close the current financial year for series shown in a grid. On load it fetches
 * the series from the general web service and makes two checkbox columns editable. OK sends the
 * dataset with the new year's start (current end plus one day) and end (current end plus one
 * year). If the update succeeds and "all users" is ticked, it also moves the global financial-year
 * dates forward, closes other open forms and retitles the main page.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public partial class frmCloseFinYear : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// One service instance, used by both the load handler and the OK handler.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Replaced on load; the handlers below index Tables[0] columns "Selected" and
        /// "CreateForNextYear", so the service result must contain them.
        /// </summary>
        public DataSet dsCloseSeries = new System.Data.DataSet();
        public frmCloseFinYear()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Stores the caller's object in Tag; nothing else differs from the default constructor.
        /// </summary>
        public frmCloseFinYear(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        private void frmCloseFinYear_Load(object sender, EventArgs e)
        {

            dsCloseSeries = objwsGeneral.wsGetSeriesLocked();
            // Bound first: the check columns are the list's own.
            dgTransactions.SetDataBinding(dsCloseSeries, dsCloseSeries.Tables[0].TableName, true);
            // Unlocks these two columns so the user can tick them.
            dgTransactions.Splits[0].DisplayColumns["Selected"].Locked = false;
            dgTransactions.Splits[0].DisplayColumns["CreateForNextYear"].Locked = false;
            dgTransactions.Columns["Selected"].NumberFormat = "";
            dgTransactions.Columns["CreateForNextYear"].NumberFormat = "";
            dgTransactions.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            dgTransactions.Columns["CreateForNextYear"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;

            // Set after binding, overriding the designer's true, so the grid holds only the rows
            // the service returned.
            dgTransactions.AllowAddNew = false;
            dgTransactions.AllowDelete = false;
            
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Marks all row edits as accepted, so the rows reach the service in Unchanged state.
            dsCloseSeries.AcceptChanges();

            // Isnull treats a null Selected as unticked; with no ticked row nothing is sent and
            // NoDataSave is shown.
            if (dsCloseSeries.Tables[0].Select("Isnull(Selected,0)=1").Length > 0)
            {
                bool bln = false;
                // For a year ending 31 March, the new start is 1 April and the new end is 31 March
                // a year later.
                bln = objwsGeneral.wsUpdateSeriesLocked(dsCloseSeries, SystemClass.General.gbldtTODate.AddDays(1),
                                                        SystemClass.General.gbldtTODate.AddYears(1), Convert.ToBoolean(chkChngFinAllUser.Checked));
                if (bln == true)
                {
                    if (Convert.ToBoolean(chkChngFinAllUser.Checked))
                    {
                        // Must run before the next statement: both start dates derive from
                        // gbldtTODate, which that statement overwrites with the new end.
                        SystemClass.General.gbldtCurrFRDate = SystemClass.General.gbldtFRDate 
                                                            = Convert.ToDateTime(SystemClass.General.gbldtTODate.AddDays(1), SystemClass.General.objGl);

                        SystemClass.General.gbldtCurrTODate = SystemClass.General.gbldtTODate 
                                                            = Convert.ToDateTime(SystemClass.General.gbldtTODate.AddYears(1), SystemClass.General.objGl);
                        FormCollection fc = Application.OpenForms;
                        // Close disposes a modelessly shown form and drops it from OpenForms,
                        // shifting later forms down one index; the decrement below re-reads the
                        // same index.
                        for (int i = 0; i < fc.Count; i++)
                        {
                            Form frmLoop = fc[i];

                            if (frmLoop.Name != "frmMainPage" && frmLoop.Name != "frmDesktopForm")
                            {
                                frmLoop.Close();
                                if (frmLoop.IsDisposed == true)
                                {
                                    i--;
                                }
                                else
                                {
                                    // A form that stays open ends the loop here; the global dates
                                    // have already been moved.
                                    SystemClass.GlobalError.Show("CloseAllFrm", "Change Financial Year", MessageBoxButtons.OK);
                                    this.Close();
                                    return;
                                }
                            }
                            // Rebuilds the main window title from company, branch, user, year
                            // range and location, skipping empty parts.
                            if (frmLoop.Name == "frmMainPage")
                            {
                                string strText = GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrCompanyName).Trim();
                                if (SystemClass.General.gblstrBranchName != "")
                                {
                                    strText = strText + " - " + GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrBranchName);
                                }
                                if (SystemClass.General.gblstrUserName != "")
                                {
                                    strText = strText + " - " + GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserName);
                                }
                                // The years are taken from gbldtFRDate and gbldtTODate, which now
                                // hold the new start and end dates, so this shows the new range.
                                strText = strText + "  " + SystemClass.General.gbldtFRDate.Year + " - " + SystemClass.General.gbldtTODate.Year;

                                if (SystemClass.General.gblstrUserLocation != "")
                                {
                                    strText = strText + " (" + GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserLocation) + ") ";
                                }

                                frmLoop.Text = SystemClass.General.gblstrRGProductName + " (" + System.Environment.MachineName +
                                                ") - " + strText;
                            }
                        }


                        SystemClass.GlobalError.Show("ClosNChngFinYr");
                        this.Close();
                    }
                    else
                    {
                        // Without the checkbox, the series are updated but the global dates stay
                        // as they were.
                        SystemClass.GlobalError.Show("CurFinYrSuc");
                        this.Close();
                    }
                }
                else
                {
                    // Shown when the service reports the update failed; the form stays open for
                    // another try.
                    SystemClass.GlobalError.Show("CurFinNtClose");
                }
            }
            else
            {
                SystemClass.GlobalError.Show("NoDataSave", this.Text, MessageBoxButtons.OK);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets Selected on every row to the checkbox state; CreateForNextYear is left as it
            // is.
            foreach (DataRow drFRSFormat in dsCloseSeries.Tables[0].Rows)
            {
                drFRSFormat["Selected"] = chkSelectAll.Checked;
            }
        }
    }
}
