/*
 * Return picker dropdown that binds to a caller-supplied DataSet member and shows and returns the
 * ReturnNo column. It hides product columns whose features are switched off in the global
 * settings.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Return DropDown
    /// </summary>
    public partial class ddReturn : BrironexDropDown
    {
        #region Constructor

        public ddReturn()
        {
            //Initialize the DropDown Window
            InitializeComponent();
            this.Size = new Size(200, 125);
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Only forwards to the base paint; no extra drawing is done.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            //Fire Base DropDown Paint Event
            base.OnPaint(pe);
        }
        #endregion

        #region Method
        /// <summary>
        /// Method to Populate Data for DropDown View
        /// </summary>
        public void SetDropDown(DataSet dsReturn, string DataMember)
        {
            // The caller chooses which table of dsReturn to show through DataMember.
            this.SetDataBinding(dsReturn, DataMember, true);
            this.DisplayMember = "ReturnNo";
            this.ValueMember = "ReturnNo";
            // Column visibility is set only when binding produced display columns; with none, this
            // block is skipped.
            if (this.DisplayColumns.Count > 0)
            {
                this.DisplayColumns["Barcode"].Visible = SystemClass.General.gblboolProdBarcode;
                this.DisplayColumns["Batch"].Visible = SystemClass.General.gblboolProdBatch;
                this.DisplayColumns["Color"].Visible = SystemClass.General.gblboolProdColor;
                this.DisplayColumns["ExpiryDate"].Visible = SystemClass.General.gblboolProdExpiryDt;
                this.DisplayColumns["MfgDate"].Visible = SystemClass.General.gblboolProdMfgDt;
                // AddLT follows the trade discount flag rather than a separate setting.
                this.DisplayColumns["AddLT"].Visible = SystemClass.General.gblboolTradeDisc;
                this.DisplayColumns["TradeDisc"].Visible = SystemClass.General.gblboolTradeDisc;
                this.DisplayColumns["SchemeDisc"].Visible = SystemClass.General.gblboolSchemeDisc;
                this.DisplayColumns["SchemeDiscType"].Visible = SystemClass.General.gblboolSchemeDisc;
                this.DisplayColumns["LotDisc"].Visible = SystemClass.General.gblboolLotDisc;
                // These two columns are always hidden.
                this.DisplayColumns["ProdCatgColor"].Visible = false;
                this.DisplayColumns["ShelfID"].Visible = false;
            }
            this.FillOnKeyPress = false;
            // FillOnKeyPress and ValueTranslate are set after binding on every call.
            this.ValueTranslate = true;

            // Column order is applied last, once binding and visibility are settled.
            UIGeneral.SetColumnSequence(this);
        }
        #endregion
    }
}
