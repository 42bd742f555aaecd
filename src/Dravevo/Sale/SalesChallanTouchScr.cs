/*
 * Touch-screen variant of the sales challan form. It sets IsTouchScreen before the base builds its
 * controls, moves the header and detail boxes into a 350-wide column at X=658, and fills the base
 * group with a ucSalesRest panel that shares dsInvoice, hiding the footer and status bar. Each
 * lifecycle override runs the base version first and then forwards the same call to the panel.
 * SetFormLoad also adds a Home-tab ribbon group labelled "Delivery Mode", whose text box is bound
 * to the PermitNo column of the transaction and suggests three modes.
 */
using ZenroLor;
using VelveMex.DataSets;
using C1.Win.C1Ribbon;
using Dravevo.User_Controls;
using System.Windows.Forms;
using System.Drawing;
using SystemClass;

using GeneralClass;

namespace Dravevo.Sale
{
    public class SalesChallanTouchScr : SalesChallan
    {
        #region Variables

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created in CreateControls and called from every override below, so it must exist before
        /// SetFormLoad, ReadData or any save path runs.
        /// </summary>
        private Dravevo.User_Controls.ucSalesRest ucRest;

        #endregion

        #region Group Controls
        /// <summary>
        /// The PermitNo ribbon group, label and box are built at run time in SetFormLoad, not in
        /// InitializeComponent.
        /// </summary>
        private BrironexRibbonGroup rgbPermitNo;
        private BrironexRibbonLabel lblPermitNo;
        private BrironexTextBoxHost txtPermitNo;

        #endregion
        #region Dispose Overloaded Function

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Constructor

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "SalesChallanTouchScr";
            this.Name = "SalesChallanTouchScr";
           
        }


        /// <summary>
        /// Like the base parameterless constructor, this one does not call CreateControls.
        /// </summary>
        public SalesChallanTouchScr()
        {
            InitializeComponent();
        }

        public SalesChallanTouchScr(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;

            this.CreateControls();
        }

        public SalesChallanTouchScr(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;

            this.CreateControls();

            this.SearchProductID = ProductID;
        }

        #endregion
        
        #region Base Form Functions

        #region CreateControl Functions

        public override void CreateControls()
        {
            // Must be set before base.CreateControls, because the header control is built there
            // with this flag.
            this.IsTouchScreen = true;
            
            base.CreateControls();

            this.gbHeader.Size = new Size(350, 55);
            this.gbHeader.Location = new Point(658, 115);

            this.gbDetail.Size = new Size(350, 300);
            this.gbDetail.Location = new Point(658, 155);

            this.ucRest = new Dravevo.User_Controls.ucSalesRest(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);
            this.ucRest.Dock = DockStyle.Fill;
            
            this.gbBase.Controls.Add(ucRest);
            // The footer control is still created by the base but is hidden. The rest panel fills
            // the base group in its place.
            this.gbFooter.Visible = false;
            this.stbarBase.Visible = false;
        }
       
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // ParentTran is assigned before the panel's own SetFormLoad runs, so the panel can
            // refer back to this form from then on.
            this.ucRest.ParentTran = this;
            this.ucRest.SetFormLoad();

            rgbPermitNo = new BrironexRibbonGroup("rgbPermitNo","");
            this.rtabHome.Groups.Add(rgbPermitNo);

            lblPermitNo = new BrironexRibbonLabel("Delivery Mode");
            // The label says "Delivery Mode", but the box is bound to PermitNo through bsBase.
            // With OnPropertyChanged, each edit is written to the row straight away.
            txtPermitNo = new BrironexTextBoxHost("txtPermitNo", "", 0, 75, true, 0);
            rgbPermitNo.Items.Add(lblPermitNo);
            rgbPermitNo.Items.Add(txtPermitNo);

            ((ZenroLor.TextBoxRibbon)txtPermitNo.Control).TextBox.DataBindings.Add(new Binding("Text", bsBase, "PermitNo", false, DataSourceUpdateMode.OnPropertyChanged, 0));

            ((System.Windows.Forms.TextBox)((ZenroLor.TextBoxRibbon)txtPermitNo.Control).TextBox).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            ((System.Windows.Forms.TextBox)((ZenroLor.TextBoxRibbon)txtPermitNo.Control).TextBox).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // The three entries are suggestions only. Any other text typed is still accepted and
            // stored.
            System.Windows.Forms.AutoCompleteStringCollection DeliveryMode = new System.Windows.Forms.AutoCompleteStringCollection();
            DeliveryMode.Add("Serve");
            DeliveryMode.Add("Take Away");
            DeliveryMode.Add("Home Delivery");
            
            ((System.Windows.Forms.TextBox)((ZenroLor.TextBoxRibbon)txtPermitNo.Control).TextBox).AutoCompleteCustomSource = DeliveryMode; 

        }

        /// <summary>
        /// The base ReadData only runs the empty SetDefault, so the panel's ReadData does the
        /// actual work here.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            this.ucRest.ReadData(nMode);
        }

        #endregion

        #region SaveLayout

        /// <summary>
        /// Saves the base layout and then the panel's own layout.
        /// </summary>
        public override void BaseSaveLayout()
        {
            base.BaseSaveLayout();
            this.ucRest.SaveLayout();
            
        }

        #endregion

        #region PostReadData

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            this.ucRest.PostReadData(nMode);
        }

        #endregion

        #region Fill Data
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            this.ucRest.FillDataInControls();
        }

        #region FillDataTable
        /// <summary>
        /// The base fills the transaction tables first, and then the panel adds its own data.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            this.ucRest.FillDataTable();
        }

        #endregion

        #endregion

        #endregion
    }
}
