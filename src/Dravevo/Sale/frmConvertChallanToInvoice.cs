/*
 * Converts chosen challans into invoices through the wsSalesInvoice web service, using a date
 * range, a series, an optional customer filter, an invoice date and a minimum net amount. Challan
 * List fetches the matching challans and shows them in frmMultiSelectionBase for ticking. Ok then
 * reads the ticked rows (CheckIt) from the static frmMultiSelectionBase.dsList. It splits them by
 * TranName into a sales-challan list and a distribution-challan list, and sends both to
 * wsConvertChallanList. So Challan List must be used before Ok; dsList is cleared before each new
 * list and after each conversion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using ErrorClass;
using C1.Win.C1List;
using Dravevo.VATForms;

namespace Dravevo.Sale
{
    public partial class frmConvertChallanToInvoice : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// One service proxy per form, used both to list challans and to convert them.
        /// </summary>
        wsTrekkerWinServices.wsSalesInvoice objWsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();

        public frmConvertChallanToInvoice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Load handler passes Tag as text to the series drop-down, so this constructor is the
        /// one that supplies it.
        /// </summary>
        public frmConvertChallanToInvoice(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Filled only by the customer dialog and passed unchanged to the challan query; it stays
        /// null until Customer List has been used.
        /// </summary>
        string strFilterParty;

        private void frmConvertChallanToInvoice_Load(object sender, EventArgs e)
        {
            this.Text   = "Convert Challan To Invoice";
            // The global date format replaces the designer's dd/MM/yyyy for both display and
            // editing.
            dtpFromDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.CustomFormat   = SystemClass.General.gblstrDateFormat;
            dtpToDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat     = SystemClass.General.gblstrDateFormat;
            dtpFromDate.Value           = DateTime.Today;
            dtpToDate.Value             = DateTime.Today;
            // Fills the series combo from Tag with the fixed "Distribution Challan" and "SPSL"
            // arguments; its SelectedValue becomes the series ID for the challan query.
            cboInvNo.SetDropDown(this.Tag.ToString(), "Distribution Challan", (int)Dravevo.Custom_Controls.Cbotype.Name, "SPSL");
            txtNetAmt.DecimalPlace     = SystemClass.General.gblintAmountRoundOfFactor;
        }

        private void btnCustomerFilter_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterCustomer frm = new Dravevo.Reports.frmFilterCustomer();
            frm.ShowDialog();
            strFilterParty = frm.strFilterParty;
        }

        private void btnChallanList_Click(object sender, EventArgs e)
        {
            // The selected series, the date range and the party filter are all sent to the service
            // together.
            Int64   lintSeriesID    = SwilConvert.ToInt64(cboInvNo.SelectedValue);
            DataSet dsChallanList   = objWsSalesInvoice.wsGetChallanList(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), strFilterParty, lintSeriesID);
            // Clearing the shared list first drops ticks from any earlier list, so Ok acts only on
            // the latest selection.
            frmMultiSelectionBase.dsList.Clear();

            // Each row holds the data column, its header text and its width in pixels.
            string[,] arrDisplayColumns = new string[5, 3] 
            {
                {"TranName", "TranName", "190"}, {"EntryNo", "Entry No", "60"}, {"EntryDate", "Date", "70"}, 
                {"Customer", "Customer", "225"}, {"NetAmt", "NetAmt", "75"}
            };
            frmMultiSelectionBase objfrmBase = new frmMultiSelectionBase(dsChallanList, arrDisplayColumns, "Convert To Invoice", 700, 350, new System.Drawing.Point(30, 100));
            objfrmBase.ShowDialog();
        }
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // Both lists start empty, so an unticked list stays "" and is sent to the service as
            // an empty string.
            string strSalesChallanIdList= "";
            string strDistChallanIdList = "";
            if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    if (frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("TranName"))
                    {
                        if (frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("FKSalesInvID"))
                        {
                            foreach (DataRow objDRow in frmMultiSelectionBase.dsList.Tables[0].Rows)
                            {
                                // Only ticked rows count; any TranName other than "Sales Challan"
                                // goes to the distribution list.
                                if (SwilConvert.ToBoolean(objDRow["CheckIt"]) == true)
                                {
                                    if (objDRow["TranName"].ToString().Trim() == "Sales Challan") 
                                    {
                                        // Each entry is a comma, then the invoice ID and the
                                        // series ID, each padded to 20 characters. For example, ID
                                        // 15 and series 3 append ",15" plus 18 spaces, then "3"
                                        // plus 19 spaces: 41 characters.
                                        strSalesChallanIdList = SwilConvert.ToString(strSalesChallanIdList) + "," + SwilConvert.ToString(objDRow["FKSalesInvID"]).PadRight(20, ' ') + SwilConvert.ToString(objDRow["FKSeriesID"]).PadRight(20, ' ');
                                    }
                                    else
                                    {
                                        strDistChallanIdList = SwilConvert.ToString(strDistChallanIdList) + "," + SwilConvert.ToString(objDRow["FKSalesInvID"]).PadRight(20, ' ') + SwilConvert.ToString(objDRow["FKSeriesID"]).PadRight(20, ' ');
                                    }
                                }
                            }
                            // Removes the leading comma that the first appended entry brings.
                            if (strSalesChallanIdList.Trim().Length > 0 && strSalesChallanIdList.Substring(0, 1) == ",")
                            {
                                strSalesChallanIdList = strSalesChallanIdList.Substring(1, strSalesChallanIdList.Length - 1);
                            }
                            if (strDistChallanIdList.Trim().Length > 0 && strDistChallanIdList.Substring(0, 1) == ",")
                            {
                                strDistChallanIdList = strDistChallanIdList.Substring(1, strDistChallanIdList.Length - 1);
                            }

                            if (strSalesChallanIdList != string.Empty || strDistChallanIdList != string.Empty)
                            {
                                // The invoice date, user ID and typed net amount go with both
                                // lists. Clearing dsList afterwards stops a second Ok from sending
                                // the same challans again.
                                objWsSalesInvoice.wsConvertChallanList(strSalesChallanIdList, strDistChallanIdList, SwilConvert.ToDateTime(dtpDate.Value), SystemClass.General.gblstrUserID, SwilConvert.ToDecimal(txtNetAmt.Text));
                                SystemClass.GlobalError.Show("Done");
                                frmMultiSelectionBase.dsList.Clear();
                            }
                            else
                            {
                                // Every path without usable ticked rows shows this same message.
                                SystemClass.GlobalError.Show("ChlnFrmChlnLst", "Empty Challan List", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            SystemClass.GlobalError.Show("ChlnFrmChlnLst", "Empty Challan List", MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        SystemClass.GlobalError.Show("ChlnFrmChlnLst", "Empty Challan List", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    SystemClass.GlobalError.Show("ChlnFrmChlnLst", "Empty Challan List", MessageBoxButtons.OK);
                }
            }
            else
            {
                SystemClass.GlobalError.Show("ChlnFrmChlnLst", "Empty Challan List", MessageBoxButtons.OK);
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmConvertChallanToInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form, just like Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
