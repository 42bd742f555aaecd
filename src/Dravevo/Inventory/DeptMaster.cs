/*
 * Edits one department record through the shared base form. CreateControls wires the form to a
 * wsDeptMaster service, shares that service's dsDept data set as dsBase, and binds bsBase to the
 * Dept_Mas table. It then adds a text box and two labels to gbBase. SetFormLoad binds the text box
 * to the Department column and makes it the first control to receive focus. The bindings need the
 * text box, so CreateControls must run before SetFormLoad.
 */
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using SystemClass;

using Dravevo.Custom_Controls;
using Dravevo.Base;

namespace Dravevo.Inventory
{
    public partial class DeptMaster : frmBaseFormView
    {
        dsDept dsDept;

        public DeptMaster(object Tag, long nUID)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            // Creates the service, data set and controls, which SetFormLoad's binding relies on.
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsDeptMaster();
            // The base field and the typed field refer to the same data set, so base-class loading
            // fills the table this form binds to.
            dsBase = dsDept = ((wsDeptMaster)objwsBase).dsDept;
            UniqueColumn = ((wsDeptMaster)objwsBase).UniqueColumn;
            bsBase.DataSource = dsDept.Dept_Mas;

            components = new System.ComponentModel.Container();

            // Brings gbBase to the front of the z-order.
            this.Controls.SetChildIndex(gbBase, 0);

            lblDeptMasterMan = new BrironexLabel(components, 65, 97, "lblDeptMasterMan", true);

            lblDeptMaster = new BrironexLabel(components, 75, 100, 90, 25, "Department", "lblDeptMaster");
            txtDeptMaster = new BrironexTextBox(175, 100, 200, 22, "txtDeptMaster", 1, false);

            gbBase.Controls.Add(lblDeptMaster);
            gbBase.Controls.Add(lblDeptMasterMan);
            gbBase.Controls.Add(txtDeptMaster);
        }
        public override void SetFormLoad()
        {
            // OnPropertyChanged pushes each edit into the current Dept_Mas row immediately rather
            // than on leaving the box.
            txtDeptMaster.DataBindings.Add("Text", bsBase, "Department", false, DataSourceUpdateMode.OnPropertyChanged, "");

            FirstControlToFocused = txtDeptMaster;
        }

        #region TrekkerGenerated

        private System.ComponentModel.IContainer components;
        private BrironexLabel lblDeptMaster;
        private BrironexLabel lblDeptMasterMan;
        private BrironexTextBox txtDeptMaster;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null until CreateControls runs.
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
            // DeptMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "DeptMaster";
            this.Text = "DepartmentMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #endregion

    }
}
