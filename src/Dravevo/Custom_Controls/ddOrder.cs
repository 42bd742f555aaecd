/*
 * A drop-down grid of orders in which the order number is both the shown text and the selected
 * value. SetDropDown binds a table from the given DataSet, then shows or hides the optional
 * product and discount columns according to global settings flags. SetDefaultSettings hides
 * PartyName and applies the shared column ordering. Binding must come before the column visibility
 * changes, because those look up bound columns by name.
 */
using ZenroLor;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1FlexGrid;
using Dravevo;
using SystemClass;
using VelveMex;
using wsTrekkerWinServices;


namespace Dravevo.Custom_Controls
{
    public class ddOrder : ZenroLor.BrironexDropDown
    {

        private System.ComponentModel.IContainer components;

        public ddOrder()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        public override void SetDefaultSettings()
        {
            this.DisplayColumns["PartyName"].Visible = false;
            UIGeneral.SetColumnSequence(this);
        }

        public void SetDropDown(DataSet dsOrder, string DataMember)
        {

            // This binding comes first because the DisplayColumns lookups below address the bound
            // table's columns by name.
            base.SetDataBinding(dsOrder, DataMember, true);
            // DisplayMember and ValueMember are both OrderNo, so the selected value is the same
            // order number the user sees.
            DisplayMember = "OrderNo";
            ValueMember = "OrderNo";
            DisplayColumns["Barcode"].Visible = General.gblboolProdBarcode;
            DisplayColumns["Batch"].Visible = General.gblboolProdBatch ;
            DisplayColumns["Color"].Visible = General.gblboolProdColor ;
            DisplayColumns["ExpiryDate"].Visible = General.gblboolProdExpiryDt;
            DisplayColumns["MfgDate"].Visible = General.gblboolProdMfgDt;
            // AddLT and TradeDisc share the trade discount flag, so they appear or disappear
            // together; SchemeDisc and SchemeDiscType are paired the same way.
            DisplayColumns["AddLT"].Visible = General.gblboolTradeDisc;
            DisplayColumns["TradeDisc"].Visible = General.gblboolTradeDisc;
            DisplayColumns["SchemeDisc"].Visible = General.gblboolSchemeDisc ;
            DisplayColumns["SchemeDiscType"].Visible = General.gblboolSchemeDisc;
            DisplayColumns["LotDisc"].Visible = General.gblboolLotDisc;
            ValueTranslate = true;
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is created in InitializeComponent, so it is null only if disposal runs
            // before construction has finished.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
