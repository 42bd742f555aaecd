/*
 * Provides a data-entry form for a single Area record, editing the Area_Mas table of the dataset
 * held by a wsArea service object. The constructor runs the designer layout, stores Tag and nUID,
 * then calls CreateControls. CreateControls wires the service, dataset, unique column and binding
 * source, and places labels, an Area text box, a region combo and a description box inside gbBase.
 * SetFormLoad prepares the region list and binds the three inputs to the FKRegionID, Area and
 * Description columns through bsBase. These bindings depend on CreateControls having already
 * pointed bsBase at Area_Mas.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.CommonUI
{
    public class AreaMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Holds the same dataset instance as dsBase; it is assigned in CreateControls from the
        /// service object.
        /// </summary>
        private VelveMex.DataSets.dsArea dsArea;
        private BrironexLabel lblAreaMan;
        private BrironexLabel lblArea;
        private BrironexTextBox txtArea;
        private BrironexLabel lblDescription;
        private BrironexRichTextBox txtDescription;
        private BrironexLabel lblRegionMan;
        private BrironexLabel lblRegion;
        private Custom_Controls.cboRegion cboRegion;
        /// <summary>
        /// Created in CreateControls rather than InitializeComponent; every label is passed this
        /// container, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

            /// <summary>
            /// InitializeComponent must run first so gbBase and the form are sized before
            /// CreateControls adds children; Tag and nUID are stored before CreateControls runs.
            /// </summary>
            public AreaMaster(object Tag, long nUID)
            {
                this.InitializeComponent();
                this.Tag = Tag;
                this.nUID = nUID;
                this.CreateControls();
            }
            public override void CreateControls()
            {
                this.objwsBase = new wsTrekkerWinServices.wsArea();
                // The chained assignment makes dsBase and dsArea refer to one dataset, so
                // base-class work on dsBase and this form's use of Area_Mas act on the same rows.
                this.dsBase = this.dsArea = ((wsTrekkerWinServices.wsArea)this.objwsBase).dsArea;
                // Reads the unique column through the service object's wsMaster view.
                this.UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsArea)this.objwsBase)).UniqueColumn;
                ((BindingSource)this.bsBase).DataSource = this.dsArea.Area_Mas;
                this.components = new System.ComponentModel.Container();
                // Index 0 brings gbBase to the front of the form's z-order so the controls added
                // to it stay visible.
                this.Controls.SetChildIndex(this.gbBase, 0);

                // This label sits at x 65, ten pixels left of the Area caption at x 75; the Region
                // row uses the same offset.
                this.lblAreaMan = new BrironexLabel(this.components, 65, 42, "lblAreaMan", true);
                this.lblArea = new BrironexLabel(this.components, 75, 40, 50, 25, "Area", "lblArea");
                this.txtArea = new BrironexTextBox(165, 40, 200, 22, "txtArea", 1, false);
                // Limits typed input to 50 characters.
                this.txtArea.MaxLength = 50;

                this.lblRegionMan = new BrironexLabel(this.components, 65, 72, "lblRegionMan", true);
                this.lblRegion = new BrironexLabel(this.components, 75, 75, 60, 25, "Region", "lblRegion");
                this.cboRegion = new Custom_Controls.cboRegion(165, 75, 200, 22, "cboRegion", 2, true);

                this.lblDescription = new BrironexLabel(this.components, 75, 110, 87, 25, "Description", "lblDescription");
                this.txtDescription = new BrironexRichTextBox(165, 110, 200, 70, "txtDescription", 3, true,true);
                // Allows up to 500 characters, ten times the Area limit.
                this.txtDescription.MaxLength = 500;

               
                ((Control)gbBase).Controls.Add(this.lblAreaMan);
                ((Control)gbBase).Controls.Add(this.lblArea);
                ((Control)gbBase).Controls.Add(this.txtArea);
                ((Control)gbBase).Controls.Add(this.lblDescription);
                ((Control)gbBase).Controls.Add(this.txtDescription);
                ((Control)gbBase).Controls.Add(this.lblRegionMan);
                ((Control)gbBase).Controls.Add(this.lblRegion);
                ((Control)gbBase).Controls.Add(this.cboRegion);


            }
            public override void SetFormLoad()
            {
                // Runs before the bindings are added, so the combo is prepared before its
                // SelectedValue is tied to FKRegionID; the bindings use OnPropertyChanged, so each
                // edit is written to the current row at once, and the "" null value is shown when
                // a column holds DBNull.
                this.cboRegion.SetDropDown();
                ((ComboBox)this.cboRegion).DataBindings.Add(new Binding("SelectedValue", (object)this.bsBase, "FKRegionID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((TextBox)this.txtArea).DataBindings.Add(new Binding("Text", (object)this.bsBase, "Area", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                ((Control)this.txtDescription).DataBindings.Add(new Binding("Text", (object)this.bsBase, "Description", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, (object)""));
                // Names the control that the base form should focus first.
                this.FirstControlToFocused = this.txtArea;

            }

            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
        {
            // components is null if CreateControls never ran; the text boxes and the combo are not
            // in the container and are disposed as child controls of gbBase.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, null);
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
            // AreaMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "AreaMaster";
            this.Text = "AreaMaster";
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
