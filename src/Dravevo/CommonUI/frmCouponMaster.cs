/*
 * Defines the discount coupon master screen on top of the shared base list form. CreateControls
 * binds the base form's service object, list and edit datasets, and key column to a wsCouponMaster
 * proxy. SetFormLoad colours the Coupon column heading once the base load has built the grid.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public class frmCouponMaster : Dravevo.Base.frmBaseFormView
    {
        private IContainer components = null;
        private VelveMex.DataSets.dsCoupon dsCouponList;
        private VelveMex.DataSets.dsCoupon dsCoupon;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCouponMaster));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgName.Location = new System.Drawing.Point(3, 10);
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(508, 239);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.587106F, System.Drawing.FontStyle.Bold);
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(514, 252);
            // 
            // frmCouponMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(514, 650);
            this.Name = "frmCouponMaster";
            this.Tag = "206";
            this.Text = "Discount Coupon Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public frmCouponMaster()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// The Tag passed in replaces the designer's value, and FormInfo is set only on this path.
        /// Both constructors run CreateControls after InitializeComponent.
        /// </summary>
        public frmCouponMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.CouponMaster";
        }
        public override void CreateControls()
        {
            // Each call creates a new proxy, and the datasets and UniqueColumn below are read from
            // that instance.
            objwsBase = new wsTrekkerWinServices.wsCouponMaster();
            // The list and edit datasets are taken from the web service proxy, so the base form
            // reads and writes the same dataset objects the service call returns.
            dsBaseList = dsCouponList = ((wsTrekkerWinServices.wsCouponMaster)objwsBase).dsCouponList;
            dsBase = dsCoupon = ((wsTrekkerWinServices.wsCouponMaster)objwsBase).dsCoupon;
            // UniqueColumn comes from the service rather than being set here, so the key column
            // stays in step with the service's dataset.
            UniqueColumn = ((wsTrekkerWinServices.wsCouponMaster)objwsBase).UniqueColumn;
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Runs after base.SetFormLoad so the grid already has its split and the "Coupon"
            // column when the heading colour is set.
            dgName.Splits[0].DisplayColumns["Coupon"].HeadingStyle.ForeColor = Color.Tomato;
        }

    }
}
