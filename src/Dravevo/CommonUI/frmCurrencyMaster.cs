/*
 * Currency master form that connects the currency web service to the shared master-form base. Each
 * constructor runs InitializeComponent, replaces the Tag and then calls CreateControls.
 * CreateControls creates the service object and hands its list dataset, record dataset and
 * UniqueColumn to the inherited base members, keeping typed copies in this class's fields. The
 * designer code only sizes and orders inherited controls.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Dravevo.Base;
using VelveMex.DataSets;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Currency master screen; same pattern as the narration master, backed by the currency web
    /// service.
    /// </summary>
    public class frmCurrencyMaster : frmBaseFormView
    {
        #region Declaration
        /// <summary>
        /// Typed references to the service's datasets, assigned only in CreateControls, so they
        /// stay null until it runs.
        /// </summary>
        dsCurrency dsCurrencyList, dsCurrency;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public frmCurrencyMaster()
        {
            InitializeComponent();
            // Overwrites the "215" Tag set by InitializeComponent with the currency master
            // identifier.
            this.Tag = SystemClass.General.Master.Currency;
            CreateControls();
        }

        public frmCurrencyMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // FormInfo is assigned after CreateControls here, so CreateControls sees the earlier
            // value.
            FormInfo = "Dravevo.CommonUI.CurrencyMaster";
        }

        public override void CreateControls()
        {
            // A new service object is created on each call, so calling CreateControls again
            // repoints the base members at the new service's datasets.
            objwsBase = new wsTrekkerWinServices.wsCurrency();
            // The field and dsBaseList refer to the one dataset the service exposes.
            dsBaseList = dsCurrencyList = (dsCurrency)((wsTrekkerWinServices.wsCurrency)objwsBase).dsCurrencyList;
            dsBase = dsCurrency = (dsCurrency)((wsTrekkerWinServices.wsCurrency)objwsBase).dsCurrency;
            // UniqueColumn comes from the service, not from this form.
            UniqueColumn = ((wsTrekkerWinServices.wsCurrency)objwsBase).UniqueColumn;
        }
        #endregion

        #region Events

        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts controls inherited from the base form; the two SetChildIndex calls leave gbBase
        /// at index 0 and rbnBase at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencyMaster));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(555, 200);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(561, 221);
            // 
            // frmCurrencyMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 650);
            this.Name = "frmCurrencyMaster";
            this.Tag = "215";
            this.Text = "Currency Master";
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
