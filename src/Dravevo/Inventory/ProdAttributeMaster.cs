/*
 * Windows Forms master screen for editing product attribute records on top of a shared base view
 * form. The constructor applies designer layout, stores the tag and record UID, then calls
 * CreateControls. CreateControls points the base class's service, dataset and binding-source
 * fields at one product attribute service and its dataset, then adds two labelled text boxes to
 * gbBase. SetFormLoad binds those boxes to the Attribute and AttrCategory columns and fills
 * category suggestions from the service, so it relies on CreateControls having created the boxes
 * and service first.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using C1.Win.C1List;
using System.Data;
using wsTrekkerWinServices;

namespace Dravevo.Inventory
{
    /// <summary>
    /// Master form for maintaining product attributes and their categories
    /// </summary>
    public class ProdAttributeMaster : Base.frmBaseFormView
    {
        #region "Members"
        private VelveMex.DataSets.dsProdAttribute dsProdAttribute;
        private wsTrekkerWinServices.wsProdAttributeServices objwsProdAttribute;
        private BrironexLabel lblProdAttributeMan;
        private BrironexLabel lblProdAttribute;
        private BrironexTextBox txtProdAttribute;
        private BrironexLabel lblProdAttrCategory;
        private BrironexTextBox txtProdAttrCategory;
        private AutoCompleteStringCollection objAttrCategory;
        #endregion

        #region "Initialization"
        /// <summary>
        /// Call "InitializeComponent", set the form tag and UID and create the controls
        /// </summary>
        /// <param name="Tag" >Tag of the form.</param>
        /// <param name="nUID" >UID of the record.</param>
        /// <remarks> </remarks>
        public ProdAttributeMaster(object Tag, long nUID )         {
            // Runs before CreateControls so gbBase and the other base components already have
            // their designer settings when controls are added to them.
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;            
            CreateControls();
        }

        /// <summary>
        /// Creating controls of the form 
        /// </summary>
        /// <remarks> </remarks>
        public override void CreateControls() {
            // The base field and the typed field refer to the same service object, so base-class
            // code and this form work through one instance.
            objwsBase = objwsProdAttribute = new wsTrekkerWinServices.wsProdAttributeServices();
            // The dataset comes from the service, so the binding source and the service share the
            // same tables.
            dsBase = dsProdAttribute = objwsProdAttribute.dsProdAttribute;
            UniqueColumn = ((wsMaster)objwsProdAttribute).UniqueColumn;
            ((BindingSource)bsBase).DataSource = dsProdAttribute.ProdAttribute_Mas;
            // The labels register with this container so Dispose releases them; the text boxes are
            // constructed without it.
            components = new System.ComponentModel.Container();

            // Index 0 puts gbBase at the front of the z-order, above the other base controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            lblProdAttributeMan = new BrironexLabel(components, 40, 47, "lblProdAttributeMan", true);
            lblProdAttribute = new BrironexLabel(components, 50, 50, 70, 25, "Attribute", "lblProdAttribute");
            txtProdAttribute = new BrironexTextBox(200, 50, 200, 22, "txtProdAttribute", 1, true, false, 0, true);
            // Limits typed input to 30 characters.
            txtProdAttribute.MaxLength = 30; 

            lblProdAttrCategory = new BrironexLabel(components, 50, 85, 140, 25, "Attribute Category", "lblProdAttrCategory");
            txtProdAttrCategory = new BrironexTextBox(200, 85, 200, 22, "txtProdAttrCategory", 2, true, false, 0, true);
            txtProdAttrCategory.MaxLength = 30;
            
            this.gbBase.Controls.Add(lblProdAttribute);
            this.gbBase.Controls.Add(lblProdAttributeMan);
            this.gbBase.Controls.Add(txtProdAttribute);            
            this.gbBase.Controls.Add(lblProdAttrCategory);
            this.gbBase.Controls.Add(txtProdAttrCategory);
        }

        public override void SetFormLoad() {
            // OnPropertyChanged writes each change straight into the current row instead of
            // waiting for the box to be validated.
            txtProdAttribute.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "Attribute", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            txtProdAttrCategory.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "AttrCategory", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            objAttrCategory = new AutoCompleteStringCollection();
            System.Data.DataSet dsAttrCategory;
            // Each row's first column becomes one suggestion; an empty table leaves the list
            // empty, and repeated values are added again.
            dsAttrCategory = objwsProdAttribute.wsAttrCategoryGetAll();
            foreach(System.Data.DataRow dr in dsAttrCategory.Tables[0].Rows){
                objAttrCategory.Add(dr[0].ToString());
            }

            // Suggest shows matches in a drop-down without completing the text inline;
            // CustomSource makes the box read objAttrCategory.
            this.txtProdAttrCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtProdAttrCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtProdAttrCategory.AutoCompleteCustomSource = objAttrCategory;
            
            // Only drops the local reference; the suggestion strings were already copied into
            // objAttrCategory.
            dsAttrCategory = null;

            //Setting Control Focus
            FirstControlToFocused = txtProdAttribute;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components are released only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region " Designer generated code "
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
                        this.hlpBase.SetHelpTopic(this.bsBase, null);

                        this.hlpBase.SetHelpTopic(this.errRemark, null);
                        // 
                        // rbnBase
                        // 
                        this.rbnBase.Selectable = false;
                        this.rbnBase.Size = new System.Drawing.Size(472, 156);
                        this.rbnBase.SupportsKeyTips = false;
                        this.rbnBase.ToolTipSettings.IsBalloon = true;
                        // 
                        // gbBase
                        // 
                        this.gbBase.Size = new System.Drawing.Size(472, 362);

                        this.slBase.Enabled = true;
                        this.slBase.SetAutoResize(((System.Windows.Forms.Form)(this)), true);

                        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                        this.ClientSize = new System.Drawing.Size(472, 362);
                        this.hlpBase.SetHelpTopic(this, null);
                        this.Name = "ProdAttributeMaster";
                        this.Text = "Product Attribute";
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
