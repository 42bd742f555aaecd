/*
 * Runs a tax-code drop-down whose rows come from wsTaxMaster for a given transaction type. The
 * list is reloaded on every open. A "--New--" row with PKID -1 is inserted on top when no row
 * already has that Rate. When the list closes on that row, the tax master form opens, the list is
 * reloaded for the remembered TransactonType, and the tax saved in the form is reselected by its
 * nUID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Data.SqlClient;
using C1.Win.C1Sizer;
using SystemClass;
using Dravevo.CommonUI;
using VelveMex;


namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Summary description for ddTax.
    /// </summary>
    public class ddTax: ZenroLor.BrironexDropDown
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }



        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddTax));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionStyle
            // 
            this.CaptionStyle = style1;
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle = style2;
            // 
            // FooterStyle
            // 
            this.FooterStyle = style3;
            // 
            // HeadingStyle
            // 
            this.HeadingStyle = style4;
            // 
            // HighLightRowStyle
            // 
            this.HighLightRowStyle = style5;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            // 
            // OddRowStyle
            // 
            this.OddRowStyle = style6;
            // 
            // RecordSelectorStyle
            // 
            this.RecordSelectorStyle = style7;
            // 
            // RowDivider
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            // 
            // Style
            // 
            this.Style = style8;
            this.DropDownOpen += new System.EventHandler(this.ddTax_DropDownOpen);
            this.DropDownClose += new System.EventHandler(this.ddTax_DropDownClose);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Replaced on each SetDropDown call; ddTax_DropDownClose searches it for the new tax.
        /// </summary>
        private System.Data.DataSet dsTax = new DataSet();
        wsTrekkerWinServices.wsTaxMaster objWsTax = new wsTrekkerWinServices.wsTaxMaster();
        /// <summary>
        /// Set by SetDropDown and reused by the open and close handlers to reload the same type.
        /// </summary>
        public string TransactonType ="";
        public ddTax()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint (pe);
        }


        /// <summary>
        /// Set Dropdown
        /// </summary>
        public void SetDropDown(string TranType)
        {
            dsTax = new DataSet();
            dsTax = objWsTax.wsGetTax(dsTax, TranType);;
            // The row is added only if no existing row has Rate '--New--', so repeated loads do
            // not stack extra rows.
            if (dsTax.Tables[0].Select("Rate='--New--'").Length == 0)
            {
                DataRow dr = dsTax.Tables[0].NewRow();
                dr["PKID"] = -1;
                dr["Rate"] = "--New--";
                dr["Code"] = "--New--";
                dsTax.Tables[0].Rows.InsertAt(dr,0);
                dsTax.Tables[0].AcceptChanges();
            }
            
            this.SetDataBinding(dsTax, dsTax.Tables[0].TableName.ToString());
            this.DisplayMember = "Code";
            this.ValueMember = "PKID";
            this.Columns["Code"].Caption = "Tax Code";
            // Hides the first column of the bound table.
            this.DisplayColumns[0].Visible = false;
            this.ValueTranslate = true;
            TransactonType = TranType;
            // After binding, the last row is selected.
            if (this.RowCount > 0)
            {
                this.Row = this.RowCount - 1;
            }
            
            UIGeneral.SetColumnSequence(this);
        }

        private void ddTax_DropDownClose(object sender, EventArgs e)
        {
            // Opens the tax master only when both PKID is -1 and Rate is "--New--", which are the
            // values of the inserted row.
            if (((C1.Win.C1TrueDBGrid.C1DataColumn)this.Columns["PKID"]).Value.ToString() == "-1" && ((C1.Win.C1TrueDBGrid.C1DataColumn)this.Columns["Rate"]).Value.ToString() == "--New--")
            {
                CommonUI.frmTaxMaster objfrmTaxMaster = new Dravevo.CommonUI.frmTaxMaster(SystemClass.General.Master.Tax, 0);
                objfrmTaxMaster.ShowDialog();
                // Reloads the list first so the newly saved tax is present; the index is then
                // taken from dsTax, which is the bound table.
                SetDropDown(TransactonType);
                DataRow[] drNew = dsTax.Tables[0].Select("PKID = " + objfrmTaxMaster.nUID);
                if (drNew.Length > 0)
                {
                    this.Row = dsTax.Tables[0].Rows.IndexOf(drNew[0]);
                }
            }
        }

        private void ddTax_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown(TransactonType);
        }


    }
}
