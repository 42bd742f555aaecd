/*
 * Batch, color or MRP picker dropdown that loads its rows from the product master web service.
 * Each public SetDropDown overload calls wsGetProdBatch with its arguments and passes the result
 * to DropDownSet. DropDownSet binds the first table, sizes the list, and picks by InfoSr the
 * column to show and return. It shows the rate columns only for admin or purchase-manager users.
 * SetDefaultSettings adds four unbound columns and applies date formats and rate and LT visibility
 * from global settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Batch Based DropDown
    /// </summary>
    public partial class ddBatchColorMRP : BrironexDropDown
    {
        #region Private Variable

        private string TranType;
        public Boolean AssignBatch;
        private wsTrekkerWinServices.wsProductMaster objWsProduct = new wsTrekkerWinServices.wsProductMaster();


        #endregion

        #region Constructor
        public ddBatchColorMRP()
        {
            InitializeComponent();

        }
       
        /// <summary>
        /// Sets Name, a 397 by 131 size and TranType; the parameterless constructor sets none of
        /// these.
        /// </summary>
        public ddBatchColorMRP(string TranType)
        {
            InitializeComponent();
            this.Name = "ddLot";
            this.TranType = TranType;
            this.Size = new Size(397, 131);
        }

        #endregion Constructor

        #region Events
        public override void  SetDefaultSettings()
        {
            base.Columns["ExpiryDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
            base.Columns["MfgDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;

            this.DisplayColumns["AddLT"].Visible = SystemClass.General.gblboolApplyLT;
            this.DisplayColumns["LT_Extra"].Visible = SystemClass.General.gblboolApplyLT;
            this.DisplayColumns["TradeRate"].Visible = SystemClass.General.gblboolTradeRate;
            this.DisplayColumns["DistributionRate"].Visible = SystemClass.General.gblboolDistributionRate;
            // Rate columns start hidden and are shown by DropDownSet only for admin or
            // purchase-manager users.
            this.DisplayColumns["PurchaseRate"].Visible = false;
            this.DisplayColumns["CostRate"].Visible = false;
            this.DisplayColumns["SuggestedRate"].Visible = false;


            // These columns are added to the grid rather than taken from a data source, and only
            // ProdConv1 is explicitly made visible.
            C1.Win.C1TrueDBGrid.C1DataColumn dtcBatchToDsply = new C1.Win.C1TrueDBGrid.C1DataColumn("BatchToDisplay", "BatchToDisplay", typeof(string));
            base.Columns.Add(dtcBatchToDsply);

            C1.Win.C1TrueDBGrid.C1DataColumn dtcColorToDsply = new C1.Win.C1TrueDBGrid.C1DataColumn("ColorToDisplay", "ColorToDisplay", typeof(string));
            base.Columns.Add(dtcColorToDsply);

            C1.Win.C1TrueDBGrid.C1DataColumn dtcMRPToDsply = new C1.Win.C1TrueDBGrid.C1DataColumn("MRPToDisplay", "MRPToDisplay", typeof(string));
            base.Columns.Add(dtcMRPToDsply);

            C1.Win.C1TrueDBGrid.C1DataColumn dtcProdConv1 = new C1.Win.C1TrueDBGrid.C1DataColumn("ProdConv1", "ProdConv1", typeof(decimal));
            base.Columns.Add(dtcProdConv1);

            this.DisplayColumns["ProdConv1"].Visible=true;
            // Column order is applied after the added columns exist.
            UIGeneral.SetColumnSequence(this);
        }
        /// <summary>
        /// Populate Batch DropDown when PKLotID Passed
        /// </summary>
        /// <param name="ProdID"></param>
        /// <param name="InfoSr"></param>
        /// <param name="intSerLocID"></param>
        /// <param name="FKLotID"></param>
        public void SetDropDown(long ProdID, int InfoSr, long intSerLocID, long FKLotID, Boolean ISLTCalc, Boolean IsEditMRP, Boolean ZeroQty, DateTime InvoiceDate)
        {

            DataSet dsBatch = new DataSet();

            // This overload also sends InvoiceDate to wsGetProdBatch; the result goes through the
            // same DropDownSet as the other overloads.
            dsBatch = objWsProduct.wsGetProdBatch(ProdID, InfoSr, intSerLocID, FKLotID, ISLTCalc, ZeroQty, InvoiceDate);

            DropDownSet(dsBatch, InfoSr, ZeroQty);

        }
        public void SetDropDown(long ProdID, int InfoSr, long intSerLocID, long FKLotID, Boolean ISLTCalc, Boolean IsEditMRP, Boolean ZeroQty)
        {

            DataSet dsBatch = new DataSet();

            // Same as the InvoiceDate overload, but without the date.
            dsBatch = objWsProduct.wsGetProdBatch(ProdID, InfoSr, intSerLocID, FKLotID, ISLTCalc, ZeroQty);

            DropDownSet(dsBatch, InfoSr, ZeroQty);

        }
        /// <summary>
        /// Needs dsBatch to hold at least one table, since Tables[0] supplies both the binding and
        /// the row count.
        /// </summary>
        private void DropDownSet(DataSet dsBatch, int InfoSr, Boolean ZeroQty)
        {
            this.SetDataBinding(dsBatch, dsBatch.Tables[0].TableName, true);

            // Height is 40 per row, so 4 rows give 160; the minimum of 50 and maximum height of
            // 200 are set right after.
            this.Size = new Size(this.Size.Width, dsBatch.Tables[0].Rows.Count * 40);
            this.MinimumSize = new Size(0, 50);
            this.MaximumSize = new Size(this.Size.Width, 200);

            // InfoSr 1 shows and returns Batch, 2 Color, and any other value MRP; the chosen
            // column is moved to index 0 so it shows first.
            if (InfoSr == 1)
            {
                //Batch
                this.DisplayMember = "Batch";
                this.ValueMember = "Batch";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["Batch"];
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            else if (InfoSr == 2)
            {

                this.DisplayMember = "Color";
                this.ValueMember = "Color";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["Color"];
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            else
            {

                this.DisplayMember = "MRP";
                this.ValueMember = "MRP";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["MRP"];
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            // SetDefaultSettings hides these; here they are visible only for admin or
            // purchase-manager users.
            this.DisplayColumns["PurchaseRate"].Visible = SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager;
            this.DisplayColumns["CostRate"].Visible = SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager;
            this.DisplayColumns["SuggestedRate"].Visible = SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager;
            // Column sequence is applied after the InfoSr column move and the rate visibility.
            UIGeneral.SetColumnSequence(this);

        }
        /// <summary>
        /// Populate Batch DropDown When PKLotID not passed
        /// </summary>
        /// <param name="ProdID"></param>
        /// <param name="InfoSr"></param>
        /// <param name="intSerLocID"></param>
        public void SetDropDown(long ProdID, int InfoSr, long intSerLocID, Boolean ISLTCalc, Boolean IsEditMRP, Boolean ZeroQty)
        {

            DataSet dsBatch = new DataSet();

            // Without a lot ID, 0 is sent as FKLotID.
            dsBatch = objWsProduct.wsGetProdBatch(ProdID, InfoSr, intSerLocID, 0, ISLTCalc,  ZeroQty);
            DropDownSet(dsBatch, InfoSr, ZeroQty);
            // ValueTranslate is turned on only in this overload, after binding.
            this.ValueTranslate = true;
        }

        #endregion
    }
}
