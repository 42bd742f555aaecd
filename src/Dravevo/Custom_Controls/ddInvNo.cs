/*
 * A drop-down grid that fetches invoice rows from a web service and binds them so each row is
 * shown and matched by its EntryNo. The five-argument SetDropDown asks the service for the rows,
 * stores them, and hands them to the DataSet overload. That overload binds the first table and
 * adds hidden FKSalesRtnID and FKSalesRtnSrID columns plus a visible transaction column. The
 * constructor's InitializeComponent loads the grid's styles and image from resources before any
 * binding happens.
 */
using System;
using System.Data;
using System.ComponentModel;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down of invoices for return adjustment, shown and matched by EntryNo.
    /// </summary>
    public class ddInvNo : ZenroLor.BrironexDropDown
    {
        /// <summary>
        /// Service proxy, created with each instance and used only by the five-argument
        /// SetDropDown.
        /// </summary>
        wsGeneralService objwsGeneral = new wsGeneralService();
        public DataSet dsInvDtl = new DataSet();

        public ddInvNo()
        {
            InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);      
        }

        /// <summary>
        /// A DataSet with no tables leaves the current binding untouched.
        /// </summary>
        public void SetDropDown(DataSet dsInvDtl)
        {
            // A null argument throws here, since Tables is read with no null check.
            if (dsInvDtl.Tables.Count > 0)
            {
               
                // Only the first table is bound; any further tables in the set are ignored.
                this.SetDataBinding(dsInvDtl, dsInvDtl.Tables[0].TableName, true);
                this.DisplayMember = "EntryNo";
                this.ValueMember = "EntryNo";
                this.ValueTranslate = true;
                // The column indexer throws when the column is missing. The catch adds the extra
                // columns only on the first binding, so repeat calls do not add them twice.
                try
                {
                    // Only FKSalesRtnID is probed; when it exists, the other two added columns are
                    // taken to exist as well.
                    C1DataColumn existingColumn = this.Columns["FKSalesRtnID"];
                }
                catch
                {
                    C1DataColumn FKSalesRtnID = new C1DataColumn("FKSalesRtnID", "FKSalesRtnID", typeof(long));
                    this.Columns.Add(FKSalesRtnID);
                    this.DisplayColumns["FKSalesRtnID"].Visible = false;
                    C1DataColumn FKSalesRtnSrID = new C1DataColumn("FKSalesRtnSrID", "FKSalesRtnSrID", typeof(long));
                    this.Columns.Add(FKSalesRtnSrID);
                    this.DisplayColumns["FKSalesRtnSrID"].Visible = false;


                    C1DataColumn TranName = new C1DataColumn("Transaction", "TranName", typeof(string));
                    this.Columns.Add(TranName);
                    this.DisplayColumns["TranName"].Visible = true;

                    // Binds again so the newly added columns are picked up.
                    this.SetDataBinding(dsInvDtl, dsInvDtl.Tables[0].TableName, true);
                }
            }
        }
        /// <summary>
        /// Also stores the fetched set in the public dsInvDtl field.
        /// </summary>
        public void SetDropDown(long nUID, long FKSeriesID, long intCustomerID, bool PostInAc,string TranAlias)
        { 
           dsInvDtl = objwsGeneral.wsSalesAdjGet(nUID, FKSeriesID , intCustomerID, PostInAc,TranAlias);
            // Passes the stored field, so a set with no tables leaves the previous binding in
            // place while the field still changes.
            this.SetDropDown(dsInvDtl);
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {         
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// BeginInit and EndInit bracket the property changes so the grid applies them as one
        /// batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddInvNo));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddInvNo
            // 
            this.CaptionStyle = style1;
            this.EvenRowStyle = style2;
            this.FooterStyle = style3;
            this.HeadingStyle = style4;
            this.HighLightRowStyle = style5;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.OddRowStyle = style6;
            this.RecordSelectorStyle = style7;
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.Style = style8;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
