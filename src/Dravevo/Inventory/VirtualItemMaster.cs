using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;
using ErrorClass;
using Dravevo.Custom_Controls; 
using wsTrekkerWinServices;
using VelveMex;
using VelveMex.DataSets;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.Inventory
{
    /// <summary>
    /// Creates and Maintains the Virtual Item Master
    /// </summary>
    public class VirtualItemMaster : Dravevo.Base.frmBaseFormView
    {

        #region --- variable Declarations
        /// <summary>
        /// There are two datasets from the same service. The list dataset feeds the base list grid,
        /// and the other holds the record being worked on.
        /// </summary>
        private dsVirtualItem dsVirtualItemList;
        private dsVirtualItem dsVirtualItem;
        private System.ComponentModel.IContainer components;
        #endregion

        #region --- Windows constructors

        /// <summary>
        /// Function to Initialize the constructor
        /// </summary>
        public VirtualItemMaster()
        {
            /// Windows Method
            InitializeComponent();

            /// To Get the user rights                +
            base.Tag = SwilConvert.ToInt32(General.Master.VirtualItemMaster);

            /// Instatiate the Webservice object
            CreateControls();

            /// To Store the Form Name
            this.FormInfo = "Dravevo.Inventory.frmVirtualItemMaster";
        }

        /// <summary>
        /// Same as the parameterless constructor, but the caller supplies the user-rights tag
        /// instead of the fixed VirtualItemMaster value.
        /// </summary>
        public VirtualItemMaster(object Tag)
        {
            /// Windows Method
            InitializeComponent();

            /// To Get the user rights                +
            base.Tag = Tag;

            /// Instatiate the Webservice object
            CreateControls();

            /// To Store the Form Name
            this.FormInfo = "Dravevo.Inventory.frmVirtualItemMaster";
        }

        #endregion

        #region --- Function CreateControls ---

        /// <summary>
        /// Function creates the control and also sets the autogenerate and default values
        /// </summary>

        public override void CreateControls()
        {
            // Instatiate the Webservice object
            this.objwsBase = new wsVirtualItemMaster();

            // To the the BaseListDataset 
            this.dsBaseList = dsVirtualItemList = ((wsVirtualItemMaster)this.objwsBase).dsVirtualItemList; 

            // To the the BaseDataset 
            this.dsBase = dsVirtualItem = ((wsVirtualItemMaster)this.objwsBase).dsVirtualItem;

            //To set a unique column.
            this.UniqueColumn = ((wsVirtualItemMaster)this.objwsBase).UniqueColumn;          
                 
        }
        #endregion

        #region --- Function SetFormLoad ---
/// <summary>
/// Function which holds the logic for the form in its load mode.
/// </summary>
        public override void SetFormLoad()
        {
            // The base load runs first. The two grid flags below are set afterwards, so they are
            // the last values this form assigns.
            base.SetFormLoad();
            // With both flags off, the grid is a read-only list: no new rows and no in-place
            // edits.
            this.dgName.AllowAddNew = false;
            this.dgName.AllowUpdate = false;
        }       
        #endregion

        #region --- Dispose ---
        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Windows form designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualItemMaster));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(501, 265);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(507, 286);
            // 
            // VirtualItemMaster
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(507, 650);
            this.Name = "VirtualItemMaster";
            this.Text = "Virtual Item Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
