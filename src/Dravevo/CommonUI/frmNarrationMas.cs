/*
 * Narration master form that connects the narration web service to the shared master-form base.
 * Both constructors run InitializeComponent first, so the designer's Tag is always overwritten.
 * CreateControls then builds the service object and assigns its list dataset, record dataset and
 * UniqueColumn to the inherited base members and to this class's typed fields. Unlike the currency
 * form, the constructor that takes a Tag sets FormInfo before calling CreateControls.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using VelveMex.DataSets;

using Dravevo.Base;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Narration master screen; the list and record datasets come from the narration web service
    /// and feed the shared master-form base.
    /// </summary>
    public class frmNarrationMas : frmBaseFormView
    {
        #region Declaration
        /// <summary>
        /// Typed references to the service datasets, assigned only by CreateControls.
        /// </summary>
        dsNarration dsNarrationList, dsNarration;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public frmNarrationMas()
        {
            InitializeComponent();
            // Overwrites the "213" Tag set by InitializeComponent with the narration master
            // identifier.
            this.Tag =SystemClass.General.Master.Narration;
            CreateControls();
        }

        public frmNarrationMas(object Tag)
        {
            InitializeComponent();
            // Caller-supplied Tag replaces the designer value "213"; FormInfo is set only on this
            // path.
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.NarrationMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsNarration();
            // Fields and base members refer to the same service-owned dataset, so changes seen
            // through either are shared.
            dsBaseList = dsNarrationList = (dsNarration)((wsTrekkerWinServices.wsNarration)objwsBase).dsNarrationList;
            dsBase = dsNarration = (dsNarration)((wsTrekkerWinServices.wsNarration)objwsBase).dsNarration;
            // UniqueColumn is taken from the service, not fixed here.
            UniqueColumn = ((wsTrekkerWinServices.wsNarration)objwsBase).UniqueColumn;
        }
        #endregion

        #region Events

        #endregion

        #region Designer
        /// <summary>
        /// components is released only on explicit disposal, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures inherited controls; the grid has add, delete and update turned off, so rows
        /// cannot be edited in place through it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNarrationMas));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(594, 304);
            this.dgName.TabIndex = 1;
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(600, 325);
            // 
            // frmNarrationMas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 650);
            this.Name = "frmNarrationMas";
            this.Tag = "213";
            this.Text = "Narration Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
