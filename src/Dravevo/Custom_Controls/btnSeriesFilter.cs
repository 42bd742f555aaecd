/*
 * Builds a list of document series, lets the user tick some in a frmMultiSelectionBase dialog, and
 * keeps the ticked series IDs as XML in strFilterSeries. SetFilter runs on each click: it loads
 * the list for the current TranAlias from one of two web services, applies any saved filter, shows
 * the dialog and stores the result. GetFilter loads the same list but ticks a default set without
 * a dialog. Both keep the list in dsSeries until TranAlias changes, add a boolean CheckIt column
 * at position 0, and finish in GetXMLFromFilter, whose output GetSeriesFromXML reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenroLor;
using System.Windows.Forms;
using Dravevo.VATForms;
using wsTrekkerWinServices;
using System.Data;
using System.Drawing;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// btnSeriesFilter Class - Button for FilterSeries - displays the frmMultiSelectionBase
    /// </summary>
    public class btnSeriesFilter : BrironexButton
    {
        /// <summary>
        /// strFilterSeries - set this property while copying filter from one form to another
        /// TranAlias - set this property on adding new instance of the control
        /// </summary>
        /// Sample : 'BSINV,BPINV'
        public string strFilterSeries = string.Empty;
        /// <summary>
        /// Picks the data source: the exact value "DayBook" uses the accounts series list. Any
        /// other value is passed to wsGetAllSeries and, in GetFilter, also tested by substring.
        /// Changing it forces dsSeries to be reloaded.
        /// </summary>
        public string TranAlias = string.Empty;
        /// <summary>
        /// Evaluated once, when the control is created: admins get an empty location and everyone
        /// else gets only their own location ID. The value is passed to wsGetAllSeries.
        /// </summary>
        public string strFilterLocation = SystemClass.General.gblboolIsAdmin ? string.Empty : SystemClass.General.gblstrUserLocationID;
        wsGeneralService objwsGeneral;
        wsReports objwsReport;

        /// <summary>
        /// Holds the current series list with its CheckIt ticks. After a confirmed dialog it is
        /// replaced by a copy of the dialog's list, so the next click shows the user's last choice.
        /// </summary>
        public DataSet dsSeries = new DataSet();

        /// <summary>
        /// Holds the TranAlias that dsSeries was last loaded for; a mismatch with the current
        /// TranAlias makes SetFilter or GetFilter fetch the list again.
        /// </summary>
        string TempstrFilterTransaction = string.Empty;
        private System.ComponentModel.IContainer components = null;
        public bool IsPostInAcc = false;
        /// <summary>
        /// Passed to wsGetAllSeries. In GetFilter the values 'T' and 'M' also tick every row of an
        /// invoice or note alias instead of following PostInAc.
        /// </summary>
        public char DocType = 'B';
        public btnSeriesFilter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// For controls added from code: wires the click handler through InitializeComponent, then
        /// places and labels the button with SetButtonProperty.
        /// </summary>
        public btnSeriesFilter(System.ComponentModel.IContainer container,
        int x, int y, int width, int height, int TabIndex,
        bool TabStop, string Text, string Name)
        {
            InitializeComponent();
            SetButtonProperty(container, x, y, width, height, TabIndex, TabStop, Text, Name);
        }
        public void btnSeriesFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
        }
        /// <summary>
        /// Reloads the list when it is missing, empty or belongs to another TranAlias, marks the
        /// saved selection, and opens the dialog. strFilterSeries and dsSeries change only when the
        /// user confirms and the dialog's result has rows.
        /// </summary>
        public void SetFilter()
        {

            if (TranAlias == "DayBook")
            {
                objwsGeneral = new wsGeneralService();
                //First Time When Clicked
                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    dsSeries = objwsGeneral.wsGetAccountsSeriesList();
                    if (!SystemClass.General.gblboolIsAdmin)
                    {
                        // Non-admin users lose rows flagged IsVisible = 0. The rows are gathered
                        // with Select first and removed afterwards, so the row collection is not
                        // changed while it is being walked.
                        DataRow[] drDelete = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int r = 0; r < drDelete.Length; r++)
                            dsSeries.Tables[0].Rows.Remove(drDelete[r]);

                    }
                    // CheckIt is added at the end and then moved to ordinal 0, because later code
                    // writes ticks through Rows[i][0].
                    dsSeries.Tables[0].Columns.Add("CheckIt", Type.GetType("System.Boolean"));
                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);

                    TempstrFilterTransaction = TranAlias;

                }
                //If Anything is saved
                if (!string.IsNullOrEmpty(strFilterSeries))
                {
                    // A saved filter is either a comma list, for example "BSINV,BPINV" giving
                    // {"BSINV","BPINV"}, or XML from GetXMLFromFilter. A leading '<', after
                    // trimming spaces, selects the XML reader.
                    string[] strArrayFilter = strFilterSeries.TrimStart().StartsWith("<") ? GetSeriesFromXML(strFilterSeries) : strFilterSeries.Split(',');
                    // Every row is unticked first so that only the saved IDs end up ticked; saved
                    // IDs that match no row are ignored.
                    foreach (DataRow dr in dsSeries.Tables[0].Rows)
                        dr["CheckIt"] = false;
                    for (int i = 0; i < strArrayFilter.Length; i++)
                    {
                        // Each entry (comma list or saved XML) is matched against PKSeriesID; empty
                        // entries, such as from a trailing comma, are skipped.
                        if (strArrayFilter[i] != string.Empty)
                        {
                            DataRow[] dr = dsSeries.Tables[0].Select("PKSeriesID='" + strArrayFilter[i] + "'");
                            if (dr.Length > 0)
                            {
                                foreach (DataRow drr in dr)
                                    drr["CheckIt"] = true;
                            }
                        }
                    }
                }
                else
                {
                    // With no saved filter, the DayBook list opens with nothing ticked.
                    foreach (DataRow dr in dsSeries.Tables[0].Rows)
                        dr["CheckIt"] = false;
                }
            }
            else
            {
                objwsReport = new  wsReports();
                //First Time When Clicked
                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    // This branch does not apply strFilterSeries. Ticks are set only on a fresh
                    // load; otherwise they are kept from the previous dialog.
                    dsSeries = objwsReport.wsGetAllSeries(strFilterLocation, TranAlias, IsPostInAcc, SystemClass.General.gblstrRestrictedSeries, DocType);
                    if (!SystemClass.General.gblboolIsAdmin)//Is User Admin or not
                    {
                        DataRow[] drDelete = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int r = 0; r < drDelete.Length; r++)
                            dsSeries.Tables[0].Rows.Remove(drDelete[r]);
                    }
                    dsSeries.Tables[0].Columns.Add("CheckIt", Type.GetType("System.Boolean"));
                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);
                    // On a fresh load, each row starts ticked according to its PostInAc value.
                    for (int i = 0; i < dsSeries.Tables[0].Rows.Count; i++)
                        dsSeries.Tables[0].Rows[i][0] = dsSeries.Tables[0].Rows[i]["PostInAc"];
                    TempstrFilterTransaction = TranAlias;
                }
            }
            frmMultiSelectionBase FilterObj;
            // An empty list shows no dialog and leaves strFilterSeries as it was.
            if (dsSeries.Tables[0].Rows.Count > 0)
            {
                // Each entry gives a dsSeries column, its header and its width for the dialog
                // grid.
                string[,] strArray = {{"Series","Series","50"} ,
                                      {"TranName","Transaction","200"},
                                      {"Description","Description","200"}};
                // The dialog returns its result through the static dsList, so rows left from an
                // earlier use are cleared before a new dialog opens.
                if (frmMultiSelectionBase.dsList != null)
                    if (frmMultiSelectionBase.dsList.Tables.Count > 0)
                        if (frmMultiSelectionBase.dsList.Tables.Count > 0)
                            frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                FilterObj = new frmMultiSelectionBase(dsSeries, strArray, "Series", 350, 300, new Point(115, 130));
                FilterObj.ShowDialog();
                // A cancel, or a result with no rows, keeps the old dsSeries and strFilterSeries.
                if (!FilterObj.IsCancel)
                {
                    if (frmMultiSelectionBase.dsList != null)
                        if (frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                        {
                            dsSeries = frmMultiSelectionBase.dsList.Copy();
                            GetXMLFromFilter();
                        }

                }
            }
        }
        /// <summary>
        /// Builds a default filter without showing a dialog. It overwrites any ticks already in
        /// dsSeries and then rewrites strFilterSeries.
        /// </summary>
        public void GetFilter()
        {
            if (TranAlias == "DayBook")
            {
                objwsGeneral = new wsGeneralService();
                //First Time When Clicked
                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    dsSeries = objwsGeneral.wsGetAccountsSeriesList();
                    if (!SystemClass.General.gblboolIsAdmin)
                    {
                        DataRow[] drDelete = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int r = 0; r < drDelete.Length; r++)
                            dsSeries.Tables[0].Rows.Remove(drDelete[r]);

                    }
                    dsSeries.Tables[0].Columns.Add("CheckIt", Type.GetType("System.Boolean"));
                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);

                    TempstrFilterTransaction = TranAlias;

                }
                // In DayBook mode the default is every series left in the list.
                foreach (DataRow dr in dsSeries.Tables[0].Rows)
                {
                    dr["CheckIt"] = true;
                }
            }
            else
            {
                objwsReport = new wsReports();
                //First Time When Clicked
                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    dsSeries = objwsReport.wsGetAllSeries(strFilterLocation, TranAlias, IsPostInAcc, SystemClass.General.gblstrRestrictedSeries, DocType);
                    if (!SystemClass.General.gblboolIsAdmin)//Is User Admin or not
                    {
                        DataRow[] drDelete = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int r = 0; r < drDelete.Length; r++)
                            dsSeries.Tables[0].Rows.Remove(drDelete[r]);
                    }
                    dsSeries.Tables[0].Columns.Add("CheckIt", Type.GetType("System.Boolean"));
                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);
                    TempstrFilterTransaction = TranAlias;
                }

                for (int i = 0; i < dsSeries.Tables[0].Rows.Count; i++)
                {
                    // Invoice, credit-note and debit-note aliases get a rule-based default;
                    // TranAlias is matched by substring, so one value can name several kinds.
                    // Example: if TranAlias contains both "SINV" and "SRTN", rows whose own
                    // TranAlias is SRTN or PRTN are ticked, and the other rows follow DocType. Any
                    // other alias ticks every row.
                    if (TranAlias.Contains("SINV") || TranAlias.Contains("PINV") || TranAlias.Contains("SCRN") || TranAlias.Contains("PCRN") || TranAlias.Contains("SDRN") || TranAlias.Contains("PDRN"))
                    {
                        if (TranAlias.Contains("SRTN") || TranAlias.Contains("PRTN"))
                        {
                            if (GeneralClass.SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "SRTN" || GeneralClass.SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "PRTN")
                            {
                                dsSeries.Tables[0].Rows[i][0] = true;
                                continue;
                            }
                        }
                        if (TranAlias.Contains("SPSL") || TranAlias.Contains("PPSL"))
                        {
                            if (GeneralClass.SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "SPSL" || GeneralClass.SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "PPSL")
                            {
                                dsSeries.Tables[0].Rows[i][0] = true;
                                continue;
                            }
                        }

                        // A DocType of 'T' or 'M' ticks the row; any other DocType copies the
                        // row's PostInAc value.
                        if (DocType == 'T' || DocType == 'M')
                            dsSeries.Tables[0].Rows[i][0] = true;
                        else
                            dsSeries.Tables[0].Rows[i][0] = dsSeries.Tables[0].Rows[i]["PostInAc"];
                    }
                    else

                        dsSeries.Tables[0].Rows[i][0] = true;
                }
            }
            if (dsSeries.Tables[0].Rows.Count > 0)
            {
                GetXMLFromFilter();
            }
        }

        

        /// <summary>
        /// Turns the ticked rows into XML: each ticked PKSeriesID becomes a PKID stored as Int64,
        /// so it must convert to a whole number. Example: ticks on series 5 and 9 give two PKID
        /// rows, which GetSeriesFromXML returns as {"5","9"}. strFilterSeries is set to null first,
        /// so if nothing is ticked it stays null and the next SetFilter treats it as having no
        /// saved filter.
        /// </summary>
        private void GetXMLFromFilter()
        {
            strFilterSeries = null;
            // Commits pending row edits in dsSeries before the ticked rows are selected.
            dsSeries.AcceptChanges();
            DataSet XMLds = new DataSet();
            XMLds.Tables.Add();
            XMLds.Tables[0].Columns.Add("PKID", typeof(Int64));
            DataRow drXML;
            DataRow[] drFilter = dsSeries.Tables[0].Select("CheckIt=True");
            if (drFilter.Length > 0)
            {
                foreach (DataRow dr in drFilter)
                {
                    drXML = XMLds.Tables[0].NewRow();
                    drXML["PKID"] = dr["PKSeriesID"];
                    XMLds.Tables[0].Rows.Add(drXML);
                }
                strFilterSeries = XMLds.GetXml();
            }
        }

        /// <summary>
        /// Reads the PKID values from XML written by GetXMLFromFilter.
        /// </summary>
        private string[] GetSeriesFromXML(string strXML)
        {
            DataSet dsXML = new DataSet();
            dsXML.ReadXml(new System.IO.StringReader(strXML));
            // XML with no table or no PKID column yields an empty array, so SetFilter then leaves
            // every row unticked.
            if (dsXML.Tables.Count == 0 || !dsXML.Tables[0].Columns.Contains("PKID"))
                return new string[0];
            string[] strIDs = new string[dsXML.Tables[0].Rows.Count];
            for (int i = 0; i < strIDs.Length; i++)
                strIDs[i] = Convert.ToString(dsXML.Tables[0].Rows[i]["PKID"]);
            return strIDs;
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Click += new System.EventHandler(this.btnSeriesFilter_Click);
            this.ResumeLayout(false);

        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
