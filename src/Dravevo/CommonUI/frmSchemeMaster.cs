/*
 * A Windows Forms master screen edits one discount or free-goods scheme record, either sales or
 * purchase, through the frmBaseFormView lifecycle. Each constructor runs InitializeComponent and
 * then CreateControls. CreateControls picks the mode, builds the service object and its dataset,
 * and places a shared discount user control and a group of free-product fields inside gbBase.
 * SetFormLoad binds those fields to bsBase, which points at Discount_Mas. ReadData, FillDataTable
 * and FillDataInControls each call the base first and then forward to the user control. SetQty
 * rejects fractional free quantities for products that are not sold loose.
 */
using ZenroLor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Base;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    public class frmSchemeMaster : frmBaseFormView
    {
        VelveMex.DataSets.dsDiscountMas dsSchemeMas;
        /// <summary>
        /// Holds 'S' or 'P'. It is set once in CreateControls, passed to the service and the user
        /// control, and written into the record on every ReadData.
        /// </summary>
        char During;
        Dravevo.User_Controls.ucDiscMasterControls ucDiscMasterControls;
        private BrironexGroupBox gbSchemes;
        private BrironexTextBox txtFreeQty;
        private BrironexLabel lblFreeQty;
        private BrironexTextBox txtFreeValue;
        private BrironexLabel lblFreeValue;
        private BrironexLabel lblFreeProduct;
        private Dravevo.Custom_Controls.cboProduct cboFreeProduct;
        private BrironexCheckBox chkLowestFree;
        private BrironexLabel lblShowMessage;
        private System.ComponentModel.IContainer components;

        public frmSchemeMaster()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Tag must be set before CreateControls runs, because that is where it is read to choose
        /// the mode; a form built with the parameterless constructor always opens in purchase mode.
        /// </summary>
        public frmSchemeMaster(object Tag, long nUID)
        {
            this.Tag = Tag;
            this.nUID = nUID;
            InitializeComponent();
            CreateControls();
        }

        public override void CreateControls()
        {
            // Tag 226 opens the screen for sales schemes ('S'); any other tag opens purchase
            // schemes ('P'), as does a null Tag. A non-null Tag must be a boxed int, or the unboxing cast throws.
            During = this.Tag != null && (int)this.Tag == (int)SystemClass.General.Master.SalesScheme ? 'S' : 'P';
            // The service's dataset also becomes dsBase, so base-class loading and saving act on
            // the same tables that the bindings and the user control use.
            objwsBase = new wsSchemetMaster(During);
            dsBase = dsSchemeMas = ((wsSchemetMaster)objwsBase).dsSchemeMas;

            UniqueColumn = ((wsMaster)(wsSchemetMaster)objwsBase).UniqueColumn;
            bsBase.DataSource = dsSchemeMas.Discount_Mas;

            // Moves gbBase to the front of the z-order so it is drawn above the other base-form
            // controls.
            this.Controls.SetChildIndex(gbBase, 0);

            #region GroupBox Discount Controls
            // The user control gets the same bsBase and dataset, so its fields follow the record
            // currently shown in this form.
            ucDiscMasterControls = new Dravevo.User_Controls.ucDiscMasterControls(0, 0, 400, 265, 1, bsBase, During, dsSchemeMas, 'S');

            #endregion

            #region Group Free Schemes
            gbSchemes = new BrironexGroupBox(this.components, 8, 323, 440, 102, "Schemes", "gbSchemes", 7, true);

            lblFreeQty = new BrironexLabel(components, 255, 21, 70, 16, "Free Qty", "lblFreeQty");
            this.txtFreeQty = new BrironexTextBox(350, 21, 82, 22, "txtFreeQty", 2, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            this.lblFreeProduct = new BrironexLabel(components, 10, 21, 90, 22, "Free Product", "lblFreeProduct");
            this.cboFreeProduct = new Dravevo.Custom_Controls.cboProduct(102, 21, 130, 22, "cboFreeProduct", 1, true);

            this.lblFreeValue = new BrironexLabel(components, 10, 52, 80, 16, "Free Value", "lblFreeValue");
            this.txtFreeValue = new BrironexTextBox(102, 52, 130, 22, "txtFreeValue", 3, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            this.chkLowestFree = new BrironexCheckBox(257, 55, 100, 20, "chkLowestFree", "Lowest Free Product", 4, true);
            this.lblShowMessage = new BrironexLabel(components, 20, 78, 255, 20, "(Free qty unit same as qualifying qty unit)", "lblShowMessage");

            this.gbBase.Controls.Add(this.ucDiscMasterControls);
            this.gbBase.Controls.Add(this.gbSchemes);
            this.gbSchemes.Controls.Add(this.lblFreeQty);
            this.gbSchemes.Controls.Add(this.txtFreeQty);
            this.gbSchemes.Controls.Add(this.lblFreeValue);
            this.gbSchemes.Controls.Add(this.txtFreeValue);
            this.gbSchemes.Controls.Add(this.lblFreeProduct);
            this.gbSchemes.Controls.Add(this.cboFreeProduct);
            this.gbSchemes.Controls.Add(this.chkLowestFree);
            this.gbSchemes.Controls.Add(this.lblShowMessage);

            // Checks the free quantity as soon as focus leaves the box, not only when a record is
            // loaded.
            this.txtFreeQty.Leave += new System.EventHandler(this.txtFreeQty_Leave);

            #endregion
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            cboFreeProduct.SetDropDown();
            ucDiscMasterControls.SetFormLoad();
            // With OnPropertyChanged, each edit is pushed into the row right away, so SetQty reads
            // the typed value from Discount_Mas. Adding a second binding to the same property
            // throws, so this method must run only once per form.
            this.txtFreeQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "FreeQty", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtFreeValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "FreeValue", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboFreeProduct.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsBase, "FKFreeProdID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.chkLowestFree.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bsBase, "LowestFree", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            FirstControlToFocused = ucDiscMasterControls.cboLocation;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            // Assumes base.ReadData has left at least one row. The mode is written after the base
            // call so that the load does not overwrite it.
            dsSchemeMas.Discount_Mas[0].During = During;
            if (nMode == SystemClass.General.FormMode.Add)
            {
                ucDiscMasterControls.FillUnitCombo();
            }
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            ucDiscMasterControls.FillDataTable();
        }

        public override void FillDataInControls()
        {
            base.FillDataInControls();
            ucDiscMasterControls.FillDataInControls();
            // Runs after the controls are filled, so a loaded record that already holds a
            // fractional free quantity is flagged and reset.
            SetQty();
        }

        private void txtFreeQty_Leave(object sender, System.EventArgs e)
        {
            SetQty();
        }

        private void SetQty()
        {
            // The check applies when no product is loaded, or when the first product is not sold
            // loose and ProdConv1 is at most 1. For example, ProdConv1 = 12 skips the check, while
            // SellLoose false with ProdConv1 = 1 applies it.
            if (ucDiscMasterControls.dsProduct.Product.Rows.Count == 0 || (ucDiscMasterControls.dsProduct.Product.Rows.Count > 0 &&
                !ucDiscMasterControls.dsProduct.Product[0].SellLoose && ucDiscMasterControls.dsProduct.Product[0].ProdConv1 <= 1))
            {
                // The int cast truncates: FreeQty 2.5 becomes 2, the values differ, and the error
                // is shown. A FreeQty of 3 equals 3 and passes.
                if (dsSchemeMas.Discount_Mas[0].FreeQty != (int)dsSchemeMas.Discount_Mas[0].FreeQty)
                {
                    SystemClass.GlobalError.Show("DeciQtyVal");
                    // Through the Text binding, this also sets FreeQty in the row to 0.
                    this.txtFreeQty.Text = "0";
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchemeMaster));
            ((C1.Win.C1Sizer.C1SizerLight)(this.slBase)).SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 595);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            ((C1.Win.C1DynamicHelp.C1DynamicHelp)(this.hlpBase)).SetHelpTopic(this, null);
            this.Name = "frmSchemeMaster";
            this.Text = "frmSchemeMaster";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
