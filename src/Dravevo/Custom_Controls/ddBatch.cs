/*
 * Batch or lot picker dropdown filled from a product DataSet's Batch table. SetDropDown binds that
 * table, sizes the list by row count, and uses InfoSr to choose whether batch, color, MRP or lot
 * ID is shown and returned, moving that column to the front. It then sets column visibility from
 * the user's role and from the first product row's batch and color flags. It also formats quantity
 * columns and unit captions from global settings. SetDefaultSettings separately applies date
 * formats and the visibility of the rate and LT columns from global settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Batch Based DropDown
    /// </summary>
    public partial class ddBatch : BrironexDropDown
    {
        #region Private Variable

        private Char TranType;
        public Boolean AssignBatch;
        private wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        public bool AllowNewSKU;

        #endregion

        #region Constructor
        public ddBatch()
        {
            InitializeComponent();

            // Keeps typing from filling the list; both constructors set this.
            FillOnKeyPress = false;
            this.DropDownOpen += new EventHandler(ddBatch_DropDownOpen);
        }

        void ddBatch_DropDownOpen(object sender, EventArgs e)
        {
        }

        #endregion Constructor

       
        /// <summary>
        /// Besides FillOnKeyPress, this constructor sets Name, a 250 by 131 size and TranType; it
        /// does not attach the DropDownOpen handler.
        /// </summary>
        public ddBatch(Char TranType)
        {
            InitializeComponent();
            this.Name = "ddBatch";
            this.TranType = TranType;
            this.Size = new Size(250, 131);
            FillOnKeyPress = false;
        }

        #region Events

        public override void SetDefaultSettings()
        {
            base.Columns["ExpiryDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
            base.Columns["MfgDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
            this.DisplayColumns["AddLT"].Visible = SystemClass.General.gblboolApplyLT;
            this.DisplayColumns["LT_Extra"].Visible = SystemClass.General.gblboolApplyLT;
            this.DisplayColumns["TradeRate"].Visible = SystemClass.General.gblboolTradeRate;
            this.DisplayColumns["DistributionRate"].Visible = SystemClass.General.gblboolDistributionRate;
            // The three rate columns start hidden here; SetDropDown shows them for admin or
            // purchase-manager users.
            this.DisplayColumns["PurchaseRate"].Visible = false;
            this.DisplayColumns["CostRate"].Visible = false;
            this.DisplayColumns["SuggestedRate"].Visible = false;
            UIGeneral.SetColumnSequence(this);
        }
        /// <summary>
        /// Populate Batch DropDown from the Product DataSet
        /// </summary>
        /// <param name="dsProduct"></param>
        /// <param name="InfoSr"></param>
        public void SetDropDown(dsProduct dsProduct, int InfoSr)
        {
            this.SetDataBinding(dsProduct, dsProduct.Batch.TableName, true);
           
            // Height is 40 per batch row, so 3 rows give 120 and no rows give 0; the minimum
            // height of 50 and maximum of 200 are set right after.
            this.Size = new Size(this.Size.Width, (dsProduct.Batch).Count * 40);
            this.MinimumSize = new Size(0, 50);
            this.MaximumSize = new Size(this.Size.Width, 200);

            // InfoSr 1 shows BatchToDisplay but returns Batch, 2 does the same for Color, 3 for
            // MRP, and any other value uses PKLotID for both.
            if (InfoSr == 1)
            {
                //Batch
                this.DisplayMember = "BatchToDisplay";
                this.ValueMember = "Batch";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["Batch"];
                // Removing the column from its index and inserting it at 0 makes it the first
                // column shown.
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            else if(InfoSr == 2)
            {
               
                this.DisplayMember = "ColorToDisplay";
                this.ValueMember = "Color";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["Color"];
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            else if (InfoSr == 3)
            {

                this.DisplayMember = "MRPToDisplay";
                this.ValueMember = "MRP";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["MRP"];
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            else
            {

                this.DisplayMember = "PKLotID";
                this.ValueMember = "PKLotID";
                C1.Win.C1TrueDBGrid.C1DisplayColumn dDColumn = this.DisplayColumns["PKLotID"];
                int i = this.DisplayColumns.IndexOf(dDColumn);
                this.DisplayColumns.RemoveAt(i);
                this.DisplayColumns.Insert(0, dDColumn);
            }
            this.DisplayColumns["PurchaseRate"].Visible = SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager;
            this.DisplayColumns["CostRate"].Visible = SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager;
            this.DisplayColumns["SuggestedRate"].Visible = SystemClass.General.gblboolIsAdmin || SystemClass.General.gblboolIsPurchaseManager;
            // Reads the first Product row, so dsProduct.Product must not be empty; the batch and
            // color columns show only when that product uses them.
            this.DisplayColumns["Batch"].Visible = dsProduct.Product[0].IsBatchApplied;
            this.DisplayColumns["Color"].Visible = dsProduct.Product[0].IsColorApplied;

            // The ToDisplay columns stay hidden even when one of them is the DisplayMember, since
            // the matching plain column is what the list shows.
            this.DisplayColumns["MRPToDisplay"].Visible = false;
            this.DisplayColumns["BatchToDisplay"].Visible = false;
            this.DisplayColumns["ColorToDisplay"].Visible = false;

            base.Columns["CurrQty"].NumberFormat = SystemClass.General.gblstrNumberFormat;
            base.Columns["Stock"].NumberFormat = SystemClass.General.gblstrNumberFormat;

            // An empty unit name falls back to the caption Unit1 or Unit2.
            base.Columns["StockInUnit1"].Caption = SystemClass.General.gblstrUnit1 == "" ? "Unit1" : SystemClass.General.gblstrUnit1;
            base.Columns["StockInUnit2"].Caption = SystemClass.General.gblstrUnit2 == "" ? "Unit2" : SystemClass.General.gblstrUnit2;
          
        }
        public override void SetDropDown()
        {
        }
        #endregion
    }
}
