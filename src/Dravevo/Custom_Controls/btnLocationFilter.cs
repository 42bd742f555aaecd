/*
 * A button that lets the user pick stock locations and exposes the picks as a filter. Clicking it
 * loads the location list once and opens a multi-selection dialog over it. It then copies the
 * dialog's shared result back into dsLocation and rebuilds strFilterLocation and dtFilter from the
 * rows whose CheckIt value is true. Callers can also call SetLocationFilter(true) to build the
 * filter from every loaded location.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using wsTrekkerWinServices;
using Dravevo.VATForms;
using System.Drawing;

namespace Dravevo.Custom_Controls
{
    public class btnLocationFilter : ZenroLor.BrironexButton
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Comma-joined PKIDs of the chosen locations, each padded to 12 characters; empty when
        /// none is chosen.
        /// </summary>
        public string strFilterLocation = "";
        /// <summary>
        /// The chosen locations as a table of PKID rows; empty when none is chosen.
        /// </summary>
        public DataTable dtFilter = new DataTable();
        /// <summary>
        /// Location list; once AddData has loaded it, its first table has a CheckIt column at
        /// ordinal 0. Null until then.
        /// </summary>
        public DataSet dsLocation;

        public btnLocationFilter()
        {
            InitializeComponent();
            // dsLocation is still null here, so this call leaves the filter empty and dtFilter
            // keeps its column-less initial table.
            SetLocationFilter();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Click += new System.EventHandler(this.btnLocationFilter_Click);
            this.ResumeLayout(false);
        }

        private void btnLocationFilter_Click(object sender, EventArgs e)
        {
            // AddData must run first so that dsLocation is non-null before its Tables are read.
            AddData();
            if (dsLocation.Tables.Count > 0)
            {
                if (dsLocation.Tables[0].Rows.Count > 0)
                {
                    string[,] TableArray = new string[,] {   {"StockLocation", "StockLocation", "200"},
                                                     {"State", "State", "100"},
                                                     {"Station", "Station", "100"},
                                                     {"Locality", "Locality", "100"},
                                                    {"Account", "Account", "100"}
                                                        };
                    // The dialog's list is static and shared, so its old rows are cleared before
                    // the dialog opens.
                    if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0)
                        if (frmMultiSelectionBase.dsList.Tables.Count > 0)
                            frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();

                    frmMultiSelectionBase objfrmMultiSelectionBase = new frmMultiSelectionBase(dsLocation,
                                                           TableArray, "StockLocation", 270, 300, new Point(115, 130));
                    objfrmMultiSelectionBase.ShowDialog();
                    // The result is read from the static dsList after the dialog closes, and it is
                    // copied so that later dialogs do not alter this button's list.
                    dsLocation = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();
                    SetLocationFilter();

                }
            }
        }

        public void AddData()
        {
            // Loads only when nothing is loaded yet, so ticks from earlier dialogs survive later
            // clicks.
            if (dsLocation == null || dsLocation.Tables.Count <= 0 || dsLocation.Tables[0].Rows.Count <= 0)
            {
                wsStockLocation objwsStockLocation = new wsStockLocation();
                dsLocation = objwsStockLocation.dsStockLocationList;
                objwsStockLocation.wsGetData("", 0);
                // The added CheckIt column is moved to ordinal 0 so it comes first.
                dsLocation.Tables[0].Columns.Add("CheckIt", typeof(bool));
                dsLocation.Tables[0].Columns[(dsLocation.Tables[0].Columns.Count - 1)].SetOrdinal(0);
            }
        }

        public void SetLocationFilter()
        {
            SetLocationFilter(false);
        }

        /// <summary>
        /// When IsAll is true, every row is taken regardless of CheckIt. For example, PKIDs 3 and 8
        /// give '3           ,8           ' and a dtFilter of two rows, 3 and 8. If dsLocation is
        /// null or has no table, both outputs keep their previous values.
        /// </summary>
        public void SetLocationFilter(bool IsAll)
        {
            if (dsLocation != null && dsLocation.Tables.Count > 0)
            {
                strFilterLocation = "";
                dtFilter = new DataTable();
                dtFilter.Columns.Add("PKID", typeof(long));
                for (int i = 0; i < dsLocation.Tables[0].Rows.Count; i++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(dsLocation.Tables[0].Rows[i]["CheckIt"]) || IsAll)
                    {
                        strFilterLocation += "," + Convert.ToString(dsLocation.Tables[0].Rows[i]["PKID"]).PadRight(12, ' ');
                        dtFilter.Rows.Add(GeneralClass.SwilConvert.ToInt64(dsLocation.Tables[0].Rows[i]["PKID"]));
                    }
                }
            }


            // Drops the leading comma added by the first match.
            if (strFilterLocation != "") strFilterLocation = strFilterLocation.Substring(1, (strFilterLocation.Length - 1));
        }
     
    }
}
