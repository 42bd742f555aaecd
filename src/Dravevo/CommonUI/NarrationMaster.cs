/*
 * Narration master screen built on frmBaseFormView. The constructor stores Tag and nUID and builds
 * the controls. CreateControls creates the wsNarration service, shares its dsNarration as dsBase,
 * takes the service's UniqueColumn and points bsBase at the Narration_Mas table. SetFormLoad then
 * binds the description box to the current row of that table.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using ZenroLor;
using Dravevo.Base;

namespace Dravevo.CommonUI
{
    public class NarrationMaster : frmBaseFormView
    {
        private dsNarration dsNarration;
        private BrironexLabel lblDescriptionMan;
        private BrironexLabel lblDescription;
        private BrironexRichTextBox txtDescription;
        private System.ComponentModel.IContainer components;

        public NarrationMaster(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();

        }

        public override void CreateControls()
        {
            objwsBase = new wsNarration();
            dsBase = dsNarration = ((wsNarration)objwsBase).dsNarration;
            UniqueColumn = ((wsMaster)(wsNarration)objwsBase).UniqueColumn;
            ((BindingSource)bsBase).DataSource = dsNarration.Narration_Mas;

            components = new System.ComponentModel.Container();

            // Index 0 puts gbBase at the top of the form's z-order before the label and text box
            // are added to it.
            this.Controls.SetChildIndex(gbBase, 0);

            lblDescriptionMan = new BrironexLabel(components, 65, 75, "lblDescriptionMan", true);
            lblDescription = new BrironexLabel(components, 75, 80, 89, 30, "Description", "lblDescription");
            txtDescription = new BrironexRichTextBox(170, 80, 250, 80, "txtDescription", 1, true,true);



            gbBase.Controls.Add(lblDescriptionMan);
            gbBase.Controls.Add(lblDescription);
            gbBase.Controls.Add(txtDescription);
        }

        public override void SetFormLoad()
        {
            // Narration
            txtDescription.DataBindings.Add(new Binding("Text", bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            FirstControlToFocused = txtDescription;
        }




        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // bnMasterBase
            // 
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(480, 370);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // NarrationMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "NarrationMaster";
            this.Text = "NarrationMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
