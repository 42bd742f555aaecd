using System.Drawing;
using System.Windows.Forms;
using Dravevo.User_Controls;

namespace Dravevo.Sale
{
    /// <summary>
    /// Touch-screen sales invoice (form SalesInvoiceTouchScr), which the accommodation chart
    /// (frmAccomStruc) opens when the user has the right to it: the invoice twin of
    /// SalesChallanTouchScr. The header is built in its touch layout, header and detail move into
    /// a column on the right, and the restaurant panel (ucSalesRest) fills the rest and follows
    /// the form's reads and saves.
    /// </summary>
    public class SalesInvoiceTouchScr : SalesInvoice
    {
        #region Variables

        private System.ComponentModel.IContainer components;

        private Dravevo.User_Controls.ucSalesRest ucRest;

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
            this.Text = "SalesInvoiceTouchScr";
            this.Name = "SalesInvoiceTouchScr";
        }

        /// <summary>
        /// SalesInvoice(Tag) builds the controls through the CreateControls below.
        /// </summary>
        public SalesInvoiceTouchScr(object Tag)
            : base(Tag)
        {
            InitializeComponent();
        }

        #endregion

        #region Base Form Functions

        public override void CreateControls()
        {
            // Set before base.CreateControls, which passes it to the header.
            this.IsTouchScreen = true;

            base.CreateControls();

            this.gbHeader.Size = new Size(350, 55);
            this.gbHeader.Location = new Point(658, 115);

            this.gbDetail.Size = new Size(350, 300);
            this.gbDetail.Location = new Point(658, 155);

            this.ucRest = new Dravevo.User_Controls.ucSalesRest(3, 10, this.TranType, this.TranAlias, this.Tag, this.dsInvoice);
            this.ucRest.Dock = DockStyle.Fill;

            this.gbBase.Controls.Add(ucRest);
            this.gbFooter.Visible = false;
            this.stbarBase.Visible = false;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            this.ucRest.ParentTran = this;
            this.ucRest.SetFormLoad();
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);
            this.ucRest.ReadData(nMode);
        }

        public override void BaseSaveLayout()
        {
            base.BaseSaveLayout();
            this.ucRest.SaveLayout();
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            this.ucRest.PostReadData(nMode);
        }

        public override void FillDataInControls()
        {
            base.FillDataInControls();
            this.ucRest.FillDataInControls();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            this.ucRest.FillDataTable();
        }

        #endregion
    }
}
