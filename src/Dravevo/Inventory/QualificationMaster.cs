/*
 * Defines the qualification master screen on top of the shared base form view. The constructor
 * runs the designer setup, stores the Tag and the operation id, then calls CreateControls.
 * CreateControls hands the qualification service and its dataset to the base fields, binds the
 * base binding source to Qualification_Mas, and adds a label pair and a text box to the group box.
 * SetFormLoad binds the text box to the Qualification column and marks it as the first control to
 * focus.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Inventory
{
    public class QualificationMaster : Base.frmBaseFormView
    {
        #region Intialization of variables

        private wsTrekkerWinServices.wsQualificationMaster objwsQlf;
        private VelveMex.DataSets.dsQualification dsQualification;

        #endregion    
        
        #region ControlDeclaration

        private System.ComponentModel.Container components = null;

        private ZenroLor.BrironexLabel lblQualificationMan;
        private ZenroLor.BrironexLabel lblQualification;
        private ZenroLor.BrironexTextBox txtQualification;

        #endregion
        
        #region Destructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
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
            this.hlpBase.SetHelpTopic(this.bsBase, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.hlpBase.SetHelpTopic(this.errRemark, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.gbBase.Size = new System.Drawing.Size(480, 370);
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.Name = "QualificationMaster";
            this.rbnBase.Selectable = false;
            this.Text = "Qualification Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    
        #region Default Construtor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Tag">Current Form Rendered</param>
        /// <param name="nUID">OperationID</param>
        public QualificationMaster(object Tag, long nUID)
        {
            InitializeComponent();   
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        #endregion
    
        #region CreateControls
        /// <summary>
        /// Create dynamic controls
        /// </summary>
        public override void CreateControls()
        {
            // Chained assignments make the base fields and the typed fields point at the same
            // service and dataset, so code using objwsBase or dsBase works on these same objects.
            objwsBase = objwsQlf = new wsTrekkerWinServices.wsQualificationMaster();
            dsBase = dsQualification = objwsQlf.dsQualification;
            UniqueColumn = objwsBase.UniqueColumn;

            //Assign DataSource for BindingSource
            bsBase.DataSource = dsQualification.Qualification_Mas;

            // The container is created here, after InitializeComponent, and Dispose releases it.
            components = new System.ComponentModel.Container();

            // Child index 0 puts the group box at the front of the z-order.
            Controls.SetChildIndex(gbBase, 0);

            //Create Controls
            lblQualificationMan = new ZenroLor.BrironexLabel(components, 65, 97, "lblQualificationMan", true);
            lblQualification = new ZenroLor.BrironexLabel(this.components, 75, 100, 95, 30, "Qualification", "lblQualification");
            txtQualification = new ZenroLor.BrironexTextBox(180, 100, 200, 22, "txtQualification",1, false);
            // Input is limited to 30 characters.
            txtQualification.MaxLength = 30;
            
            gbBase.Controls.Add(lblQualificationMan);
            gbBase.Controls.Add(lblQualification);
            gbBase.Controls.Add(txtQualification);
        }
        #endregion
    
        #region SetFormLoad
        /// <summary>
        /// Method  to process the form on load.
        /// </summary>
        public override void SetFormLoad()
        {
            // With OnPropertyChanged, each text change is written to the current Qualification_Mas
            // row at once; a DBNull value shows as an empty string.
            txtQualification.DataBindings.Add("Text", bsBase, "Qualification", false, DataSourceUpdateMode.OnPropertyChanged, "");
            FirstControlToFocused = txtQualification;
        }
        #endregion
    }
}
