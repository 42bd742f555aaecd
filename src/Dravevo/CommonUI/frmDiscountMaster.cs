/*
 * Discount master form serving either sales or purchase discounts, chosen from Tag. CreateControls
 * creates the discount service and its dataset, binds bsBase to Discount_Mas, embeds the shared
 * master user control and adds a Discounts box with three text boxes. SetFormLoad binds those
 * boxes to the row, and ReadData stamps the side onto the row and restores the product and unit
 * combos in edit mode. The fill methods run the base class first and then the user control.
 * CreateControls reads Tag, so Tag must be set before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.User_Controls;
using wsTrekkerWinServices;
using SystemClass;
using ZenroLor;
using VelveMex.DataSets;
using C1.Win.C1List;
using GeneralClass;

namespace Dravevo.CommonUI
{
    public class frmDiscountMaster : frmBaseFormView
    {
        private dsDiscountMas dsDiscountMas;
        /// <summary>
        /// 'S' for sales discount and 'P' otherwise. It is passed to the service and the user
        /// control and written into each row read.
        /// </summary>
        private char During;

        #region ControlDeclaration
        private Dravevo.User_Controls.ucDiscMasterControls ucMasterControls;
        #endregion

        #region bool Discount

        private BrironexGroupBox gbDiscounts;
        private BrironexTextBox txtTradeDisc;
        private BrironexLabel lblTradeDisc;
        private BrironexTextBox txtSchemeDiscPer;
        private BrironexLabel lblSchemeDiscPer;
        private BrironexTextBox txtSchemeDiscRs;
        private BrironexLabel lblSchemeDiscRs;
        private System.ComponentModel.IContainer components;
        #endregion


        #region Constructor

        public frmDiscountMaster()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Tag and nUID are stored before CreateControls runs, because CreateControls casts Tag to
        /// int to choose During.
        /// </summary>
        public frmDiscountMaster(object Tag, long nUID)
        {
            this.Tag = Tag;
            this.nUID = nUID;
            InitializeComponent();
            CreateControls();
        }

        #endregion

        public override void CreateControls()
        {
            // Any Tag other than SalesDiscount yields 'P'.
            During = (int)Tag == (int)SystemClass.General.Master.SalesDiscount ? 'S' : 'P';

            #region Create Network Object Instance
            objwsBase = new wsDiscountMaster(During);
            // dsBase and dsDiscountMas refer to the same dataset object from the service, so rows
            // loaded by the base form are the rows these controls bind to.
            dsBase = dsDiscountMas = ((wsDiscountMaster)objwsBase).dsDiscountMas;
            UniqueColumn = ((wsMaster)((wsDiscountMaster)objwsBase)).UniqueColumn;            
            #endregion

            #region SetBindingSource
            bsBase.DataSource = dsDiscountMas.Discount_Mas;
            #endregion

            #region Base UserControl
            // Index 0 brings gbBase to the front of the z-order.
            this.Controls.SetChildIndex(gbBase, 0);

            // The user control shares bsBase and the dataset, so its fields edit the same current
            // row.
            ucMasterControls = new Dravevo.User_Controls.ucDiscMasterControls(0,0, 400, 195, 1, bsBase, During, dsDiscountMas, 'D');
            gbBase.Controls.Add(ucMasterControls);
            #endregion

            #region gbDiscounts

            // The Discounts box sits below the user control inside gbBase.
            gbDiscounts = new BrironexGroupBox(components, 8, 240, 440, 107, "Discounts", "gbDiscounts", 7, true);

            this.txtSchemeDiscRs = new BrironexTextBox(355, 47, 77, 22, "txtSchemeDiscRs", 4, true, true, General.gblintAmountRoundOfFactor, true);
            this.lblSchemeDiscRs = new BrironexLabel(components, 239, 47, 116, 16, "Scheme Disc(Rs.)", "lblSchemeDiscRs");
            this.txtSchemeDiscPer = new BrironexTextBox(355, 21, 77, 22, "txtSchemeDiscPer", 2, true, true, General.gblintAmountRoundOfFactor, true);
            this.lblSchemeDiscPer = new BrironexLabel(components, 239, 21, 108, 16, "Scheme Disc(%)", "lblSchemeDiscPer");
            this.txtTradeDisc = new BrironexTextBox(102, 21, 130,22, "txtTradeDisc", 1, true, true, General.gblintAmountRoundOfFactor, true);
            this.lblTradeDisc = new BrironexLabel(components, 10, 21, 75, 16, "Trade Disc", "lblTradeDisc");
           
            gbBase.Controls.Add(gbDiscounts);
            gbDiscounts.Controls.Add(this.txtSchemeDiscRs);
            gbDiscounts.Controls.Add(this.lblSchemeDiscRs);
            gbDiscounts.Controls.Add(this.txtSchemeDiscPer);
            gbDiscounts.Controls.Add(this.lblSchemeDiscPer);
            gbDiscounts.Controls.Add(this.txtTradeDisc);
            gbDiscounts.Controls.Add(this.lblTradeDisc);

            #endregion
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ucMasterControls.SetFormLoad();

            #region BindingControls
            
            // OnPropertyChanged writes each edit into the bound row at once rather than waiting
            // for the control to validate.
            this.txtTradeDisc.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "TradeDisc", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtSchemeDiscPer.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "SchemeDisc", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtSchemeDiscRs.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "SchemeDiscRs", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            #endregion

            // Focus starts on the user control's party combo.
            FirstControlToFocused = ucMasterControls.cboParty;
        }

        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            // The form's side is written into the row after the base read, so the saved row
            // carries it.
            dsDiscountMas.Discount_Mas[0].During = During;
            if (nMode == General.FormMode.Edit)
            {
                //set product and Pak Combo...
                if (dsDiscountMas.Discount_Mas[0].FKProdID > 0)
                {
                    ucMasterControls.cboProduct.SetDropDownByID(dsDiscountMas.Discount_Mas[0].FKProdID);
                }

                ucMasterControls.FillUnitCombo();                 
            }
        }

        #region DataTable/Controls

        /// <summary>
        /// The base form fills its part of the row first, then the user control fills its own
        /// fields.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            ucMasterControls.FillDataTable();
        }

        public override void FillDataInControls()
        {
            base.FillDataInControls();
            ucMasterControls.FillDataInControls();
        }
        #endregion


        #region ControlDesign

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiscountMaster));
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 520);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "frmDiscountMaster";           
            this.Text = "Discount Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
