/*
 * A ribbon button that lets the user tick transaction series and stores the result as XML of PKID
 * rows in strFilterSeries and as the table dtFilter. SetFilter, run on click, and GetFilter, which
 * shows no dialog, both fill dsSeries from a web service. They use the accounts series list when
 * TranAlias is "DayBook" and otherwise the series for TranAlias, location and DocType. The list is
 * reloaded only when it is empty or TranAlias differs from TempstrFilterTransaction, so ticks on a
 * cached list persist between calls. SetFilter lets the user tick rows in a dialog, GetFilter
 * ticks them by rule, and both can finish in GetXMLFromFilter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Dravevo.Reports;
using System.Data;
using GeneralClass;
using Dravevo.CommonUI;
using Dravevo.VATForms;

namespace Dravevo.Custom_Controls
{
    public class rbtnSeriesFilter : ZenroLor.BrironexRibbonButton 
    {
        /// <summary>
        /// Written only by GetXMLFromFilter, which sets it to null when nothing is ticked.
        /// SetFilter also reads it back for DayBook, to pre-tick rows.
        /// </summary>
        public string strFilterSeries;
        public string TranAlias = "";
        /// <summary>
        /// Evaluated once, at construction. Admins get an empty location, and other users get their
        /// own location ID. It is passed to wsGetAllSeries.
        /// </summary>
        public string strFilterLocation = SystemClass.General.gblboolIsAdmin ? "" : SystemClass.General.gblstrUserLocationID;
        /// <summary>
        /// After a load, table 0 carries a bool CheckIt column at ordinal 0, which holds each row's
        /// tick.
        /// </summary>
        public DataSet dsSeries = new DataSet();
        /// <summary>
        /// The TranAlias that dsSeries was last loaded for. When TranAlias is changed, the next
        /// call reloads the list.
        /// </summary>
        private string TempstrFilterTransaction = "";
        public string DocType = "B";
        /// <summary>
        /// The ticked series as a table of PKID rows, as strFilterSeries holds them in XML; null
        /// when nothing is ticked.
        /// </summary>
        public DataTable dtFilter;
        /// <summary>
        /// Place of the button in the ribbon's tab order.
        /// </summary>
        public int TabIndex { get; set; }
        /// <summary>
        /// Lists only the series posted in accounts, as btnSeriesFilter's IsPostInAcc does.
        /// </summary>
        public bool IsPostInAcc = false;
        /// <summary>
        /// Every series of the list starts ticked.
        /// </summary>
        public bool AllSelected = false;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Attaching Click here is what makes a click run SetFilter.
        /// </summary>
        public rbtnSeriesFilter()
        {
            InitializeComponent();
            base.Click += new EventHandler(this.btnSeriesFilterNew_Click);
        }

        public rbtnSeriesFilter(string Name, string Text, bool Visible)
        {
            InitializeComponent();
            base.Name = Name;
            base.Text = Text;
            base.Visible = Visible;
            base.Click += new EventHandler(this.btnSeriesFilterNew_Click);
        }


        public void btnSeriesFilterNew_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Loads or reuses the series list, sets its ticks, then opens the multi-selection dialog.
        /// The filter is rewritten only when the dialog is not cancelled and returns rows.
        /// </summary>
        public void SetFilter()
        {

            #region Set in dsSeries

            if (TranAlias == "DayBook")
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();

                // A null, tableless or empty list, or one loaded for another TranAlias, is fetched
                // again; otherwise the cached rows and their ticks are reused.
                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    dsSeries = objws.wsGetAccountsSeriesList();

                    //Filter Accounts series according to IsVisible Property
                    if (SystemClass.General.gblboolIsAdmin == false)
                    {
                        DataRow[] dr;

                        
                        // Select collects the rows into an array first, so removing them from the
                        // table does not disturb this loop. Admins keep hidden series.
                        dr = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dsSeries.Tables[0].Rows.Remove(dr[i]);
                        }
                    }

                    dsSeries.Tables[0].Columns.Add("CheckIt", typeof(bool));

                    // Moving CheckIt to ordinal 0 is what lets later code write the tick with
                    // Rows[i][0]. It also places the tick as the first column of the list.
                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);

                    TempstrFilterTransaction = TranAlias;
                }

                // For DayBook, strFilterSeries is read as comma-separated PKSeriesIDs or as the XML
                // that GetXMLFromFilter writes. Empty entries are skipped, and an empty filter leaves
                // every row unticked.
                if (!string.IsNullOrEmpty(strFilterSeries))
                {
                    // Reads comma-separated IDs, for example "3,7,,12", which gives four entries;
                    // the empty third one is skipped below.
                    string[] MyFilterSeries = strFilterSeries.Split(',');

                    // A filter written by GetXMLFromFilter holds PKID rows as XML, so read the IDs from it.
                    if (strFilterSeries.TrimStart().StartsWith("<"))
                    {
                        DataSet dsFilter = new DataSet();
                        dsFilter.ReadXml(new System.IO.StringReader(strFilterSeries));
                        // A parsed document with no tables gives an empty array, so every row ends
                        // up unticked.
                        MyFilterSeries = new string[dsFilter.Tables.Count > 0 ? dsFilter.Tables[0].Rows.Count : 0];
                        for (int i = 0; i < MyFilterSeries.Length; i++)
                        {
                            MyFilterSeries[i] = Convert.ToString(dsFilter.Tables[0].Rows[i]["PKID"]);
                        }
                    }

                    foreach (DataRow DR in dsSeries.Tables[0].Rows)
                    {
                        // Every tick is cleared first, so only the IDs in the filter stay ticked.
                        DR["CheckIt"] = 0;
                    }

                    for (int i = 0; i < MyFilterSeries.Length; i++)
                    {
                        if (MyFilterSeries[i] != string.Empty)
                        {
                            DataRow[] dr;
                            // Each ID is quoted into the Select expression as a string. An ID with
                            // no matching row is passed over.
                            dr = dsSeries.Tables[0].Select("PKSeriesID='" + MyFilterSeries[i] + "'");

                            if (dr.Length > 0)
                            {
                                foreach (DataRow d in dr)
                                {
                                    d["CheckIt"] = 1;
                                }

                            }
                        }
                    }
                }
                else
                {
                    foreach (DataRow DR in dsSeries.Tables[0].Rows)
                    {
                        DR["CheckIt"] = 0;
                    }
                }
            }
            else
            {
                // Every TranAlias other than DayBook reads the series list from the reports
                // service.
                wsTrekkerWinServices.wsReports objws = new wsTrekkerWinServices.wsReports();

                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    // With IsPostInAcc the overload also receives true, and both calls pass
                    // DocType and the restricted-series list.
                    if (this.IsPostInAcc)
                        dsSeries = objws.wsGetAllSeries(this.strFilterLocation, TranAlias, true, SystemClass.General.gblstrRestrictedSeries, this.DocType);
                    else
                    dsSeries = objws.wsGetAllSeries(this.strFilterLocation, TranAlias, this.DocType, SystemClass.General.gblstrRestrictedSeries);

                    //Filter series according to IsVisible Property
                    if (SystemClass.General.gblboolIsAdmin == false)
                    {
                        DataRow[] dr;


                        dr = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dsSeries.Tables[0].Rows.Remove(dr[i]);
                        }
                    }

                    dsSeries.Tables[0].Columns.Add("CheckIt", typeof(bool));

                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);

                    // Initial ticks copy PostInAc, and AllSelected overrides them to ticked. This
                    // runs only on a reload, so a cached list keeps the user's last choice.
                    for (int i = 0; i < dsSeries.Tables[0].Rows.Count; i++)
                    {
                        dsSeries.Tables[0].Rows[i][0] = dsSeries.Tables[0].Rows[i]["PostInAc"];
                        if (this.AllSelected) dsSeries.Tables[0].Rows[i][0] = true;
                    }

                    TempstrFilterTransaction = TranAlias;
                }
            }
              


            #endregion

            #region Call frmMultiSelection Form


            // When no series is left, no dialog is shown and strFilterSeries keeps its previous
            // value.
            if (dsSeries.Tables[0].Rows.Count > 0)
            {
                // Each row gives a column name, its heading and its width.
                string[,] strHeadingColumns = new string[4, 3] { { "Series", "Series", "50" }, 
                { "TranName", "Transaction", "200" }, { "Description", "Description", "200" }, { "StockLocation", "Location", "200" } };

                // dsList is static and shared, so its rows are emptied first. Otherwise a dialog
                // that returns nothing could pass the rows of an earlier use to the check below.
                if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }

                Dravevo.VATForms.frmMultiSelectionBase frmMultiSelection = new VATForms.frmMultiSelectionBase(dsSeries, strHeadingColumns, "Series", 350, 300, new Point(115, 130));
                // OwnerControl.Parent must be a Form, or the cast throws before the dialog opens.
                frmMultiSelection.Owner = (Form)this.OwnerControl.Parent;
                frmMultiSelection.ShowDialog();

                if (frmMultiSelection.IsCancel == false && frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    // A copy keeps the cached list apart from the shared static dsList, which the
                    // next dialog clears.
                    dsSeries = frmMultiSelectionBase.dsList.Copy();
                    this.GetXMLFromFilter();
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the filter without asking the user, ticking rows by the rules below, and writes
        /// it through GetXMLFromFilter.
        /// </summary>
        public void GetFilter()
        {
            #region Set in dsSeries
            if (TranAlias == "DayBook")
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();

                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    dsSeries = objws.wsGetAccountsSeriesList();


                    //Filter Accounts series according to IsVisible Property
                    if (SystemClass.General.gblboolIsAdmin == false)
                    {
                        DataRow[] dr;


                        dr = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dsSeries.Tables[0].Rows.Remove(dr[i]);
                        }
                    }

                    dsSeries.Tables[0].Columns.Add("CheckIt", typeof(bool));

                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);

                    TempstrFilterTransaction = TranAlias;
                }
              
                // For DayBook, every accounts series is ticked on each call, whatever was ticked
                // before.
                foreach (DataRow DR in dsSeries.Tables[0].Rows)
                {
                    DR["CheckIt"] =1;
                }
               
            }
            else
            {
                wsTrekkerWinServices.wsReports objws = new wsTrekkerWinServices.wsReports();

                if (dsSeries == null || dsSeries.Tables.Count == 0 || dsSeries.Tables[0].Rows.Count == 0 || TempstrFilterTransaction != TranAlias)
                {
                    if (this.IsPostInAcc)
                        dsSeries = objws.wsGetAllSeries(this.strFilterLocation, TranAlias, true, SystemClass.General.gblstrRestrictedSeries, this.DocType);
                    else
                    dsSeries = objws.wsGetAllSeries(this.strFilterLocation, TranAlias,  SystemClass.General.gblstrRestrictedSeries);


                    //Filter series according to IsVisible Property
                    if (SystemClass.General.gblboolIsAdmin == false)
                    {
                        DataRow[] dr;


                        dr = dsSeries.Tables[0].Select("IsVisible = 0 ");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dsSeries.Tables[0].Rows.Remove(dr[i]);
                        }
                    }

                    dsSeries.Tables[0].Columns.Add("CheckIt", typeof(bool));

                    dsSeries.Tables[0].Columns[dsSeries.Tables[0].Columns.Count - 1].SetOrdinal(0);

                    TempstrFilterTransaction = TranAlias;
                }

                // Worked example: with TranAlias "SINV,SRTN", rows whose TranAlias is SRTN or PRTN
                // are ticked, and every other row takes its PostInAc value. When TranAlias holds
                // none of SINV, PINV, SCRN, PCRN, SDRN or PDRN, every row is ticked.
                for (int i = 0; i < dsSeries.Tables[0].Rows.Count; i++)
                {
                    if (this.TranAlias.Contains("SINV") || this.TranAlias.Contains("PINV")
                        || this.TranAlias.Contains("SCRN") || this.TranAlias.Contains("PCRN")
                        || this.TranAlias.Contains("SDRN") || this.TranAlias.Contains("PDRN"))
                    {
                        if ((this.TranAlias.Contains("SRTN") || this.TranAlias.Contains("PRTN")) && (SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "SRTN" || SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "PRTN"))
                        {
                            dsSeries.Tables[0].Rows[i][0] = true;
                        }
                        else if ((this.TranAlias.Contains("SPSL") || this.TranAlias.Contains("PPSL")) && (SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "SPSL" || SwilConvert.ToString(dsSeries.Tables[0].Rows[i]["TranAlias"]) == "PPSL"))
                        {
                            dsSeries.Tables[0].Rows[i][0] = true;
                        }
                        else
                        {
                            dsSeries.Tables[0].Rows[i][0] = dsSeries.Tables[0].Rows[i]["PostInAc"];
                        }
                    }
                    else
                    {
                        dsSeries.Tables[0].Rows[i][0] = true;
                    }
                }
            }

            #endregion

            #region Convert in XML

            // An empty list skips the conversion, so strFilterSeries and dtFilter keep their
            // earlier values.
            if (dsSeries.Tables[0].Rows.Count > 0)
                this.GetXMLFromFilter();

            #endregion

        }

        /// <summary>
        /// Turns the ticked rows of dsSeries into strFilterSeries and dtFilter. Both are reset to
        /// null first, so when nothing is ticked both stay null. For example, ticked series 3 and
        /// 12 give two PKID rows in both the XML and the table.
        /// </summary>
        private void GetXMLFromFilter()
        {
            this.strFilterSeries = null;
            this.dtFilter = null;


            // Commits the pending tick edits in dsSeries before the ticked rows are selected.
            dsSeries.AcceptChanges();


            DataSet dsSeriestemp = new DataSet();
            dsSeriestemp.Tables.Add();
            // PKID is typed long, so each PKSeriesID copied into it must convert to a long.
            dsSeriestemp.Tables[0].Columns.Add("PKID", typeof(long));

            DataRow DRSeriesXML;
            // Rows whose CheckIt is false or null do not match, so only explicitly ticked series
            // are kept.
            DataRow[] DRSeries = dsSeries.Tables[0].Select("CheckIt=True");
            if (DRSeries.Length > 0)
            {
                foreach (DataRow dr in DRSeries)
                {
                    DRSeriesXML = dsSeriestemp.Tables[0].NewRow();
                    DRSeriesXML["PKID"] = dr["PKSeriesID"];

                    dsSeriestemp.Tables[0].Rows.Add(DRSeriesXML);
                }
                // The XML holds only the PKID rows, and dtFilter refers to that same table.
                this.strFilterSeries = dsSeriestemp.GetXml();
                this.dtFilter = dsSeriestemp.Tables[0];
            }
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
