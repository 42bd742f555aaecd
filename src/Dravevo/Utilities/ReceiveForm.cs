/*
 * Shows a read-only grid of receive-form records that are loaded through a wsReceiveForm service
 * object. The form reuses the base class's datasets, buttons and grid. A ribbon button and the
 * Alt+B key both open a modal frmReceiveForm dialog, and SetForm runs again once that dialog
 * closes. Double-clicking a row opens frmIssueForm. FormInfo is cleared when the list is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1Ribbon;
using Dravevo.Base;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using GeneralClass;
using Dravevo.Utilities;

namespace Dravevo.Utilities
{
    public class ReceiveForm : frmBaseFormView
    {
        #region DataSets
        private dsDeclare dsReceiveForm, dsReceiveFormList;
        #endregion

        #region Controls
        private BrironexRibbonButton rbtnReceiveForm;
        #endregion

        #region Windows Controls

        private System.ComponentModel.IContainer components = null;        
        #endregion

        #region Constructor

        public ReceiveForm()
        {
            InitializeComponent();
            // The parameterless constructor tags the form with the IssueForm master entry, while
            // the other constructor takes the caller's tag and also sets FormInfo.
            Tag = SystemClass.General.Master.IssueForm;
            CreateControls();
        }

        public ReceiveForm(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.Utilities.frmIssueForm";
        }
        #endregion

        #region Overridden functions & Functions
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsReceiveForm();
            // The chained assignment stores the service's list dataset in both the base field and
            // this form's own field, so the base class and this form work on what the service
            // holds.
            dsBaseList = dsReceiveFormList = ((wsTrekkerWinServices.wsReceiveForm)objwsBase).dsReceiveFormList;
            dsBase = dsReceiveForm = ((wsTrekkerWinServices.wsReceiveForm)objwsBase).dsReceiveForm;
            UniqueColumn = objwsBase.UniqueColumn;
            // The Alt+B text shown here must match the key test in ReceiveForm_KeyDown, so change
            // both together.
            rbtnReceiveForm = new BrironexRibbonButton("rbtnReceiveForm", "Receive Form", "Alt+B", "Receive Form (<i><u>Alt+B</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnReceiveForm.SmallImage = Dravevo.Properties.Resources.CurrentYearList;
            rbtnReceiveForm.Click += new EventHandler(rbtnReceiveForm_Click);
            rgbHome.Items.Add(rbtnReceiveForm);
            dgName.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            dgName.DoubleClick += new EventHandler(dgName_DoubleClick);
        }

        /// <summary>
        /// Runs the base setup first, then hides New and blocks adding and editing, so the grid
        /// only displays rows and can be sorted.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
           
            rbtnNew.Visible = false;
            this.IsNewButton = false;
            dgName.AllowAddNew = false;
            dgName.AllowSort = true;
            dgName.AllowUpdate = false;
            dgName.AllowEditActive = false;
            rbtnRemarks.Enabled = false;
        }

        /// <summary>
        /// Casts the grid's DataSource to DataSet, so it expects a DataSet binding. An empty first
        /// table clears FormInfo, and any rows restore the frmIssueForm target.
        /// </summary>
        public override void PostSetForm()
        {
            base.PostSetForm();

            dgName.AllowAddNew = false;
            if (((DataSet)dgName.DataSource).Tables[0].Rows.Count == 0)
            {
                FormInfo = "";
                return;
            }
            else
                FormInfo = "Dravevo.Utilities.frmIssueForm";
        }
        #endregion

        #region Events

        private void ReceiveForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Alt+B counts; with Ctrl or Shift also held the key is ignored.
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.B)
            {
                GetReceiveFormData();
            }
        }

        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Cancels the edit for rows whose PKID is above zero, for example 15; a row with PKID
            // 0 may still be edited.
            if (dgName.Columns["PKID"].Value.ToInt64() > 0)
            {
                e.Cancel = true;
            }
        }

        private void rbtnReceiveForm_Click(object sender, EventArgs e)
        {
            GetReceiveFormData();
        }

        private void dgName_DoubleClick(object sender, EventArgs e)
        {
            OpenForm("Dravevo.Utilities.frmIssueForm", false, true);
        }
        #endregion
        
        #region Child Methods

        private void GetReceiveFormData()
        {
            frmReceiveForm frmReceiveForm;
            frmReceiveForm = new frmReceiveForm();
            frmReceiveForm.StartPosition = FormStartPosition.Manual;
            // Places the dialog relative to gbBase's bottom-right corner: X is the right edge
            // minus 60 and Y is the bottom minus 195. With gbBase at (10,20) and size 480x600, the
            // dialog opens at (430,425).
            frmReceiveForm.Location = new Point(this.gbBase.Location.X + this.gbBase.Width - 60, this.gbBase.Location.Y + this.gbBase.Height - 175 - 20);
            frmReceiveForm.ShowDialog();
            // ShowDialog blocks, so SetForm runs only after the dialog closes.
            SetForm();
        }

        #endregion
        
        #region Clean Up
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 650);
            this.Name = "ReceiveForm";
            this.Text = "Receive Form";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceiveForm_KeyDown);
        }
        #endregion
    }
}
