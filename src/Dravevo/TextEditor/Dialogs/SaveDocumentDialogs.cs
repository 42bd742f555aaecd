/*
 * Collects a file name for saving a document, and for type 'T' also a choice from the user define
 * form drop-down. The constructor takes the document type, builds the form, and then adds the
 * controls, placing them by that type. Save closes the dialog only when a file name has been
 * entered, and it sets varSave first. Cancel closes it with varSave left false. The caller reads
 * varSave, txtFileName and cboUserDefineForm after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;


namespace Dravevo.TextEditor.Dialogs
{
	public class SaveDocumentDialogs : System.Windows.Forms.Form
	{
        private ZenroLor.BrironexGroupBox gbSave;
        private ZenroLor.BrironexLabel lblUserDefineForm;
		public Dravevo.Custom_Controls.cboUserDefineForm cboUserDefineForm;
        private ZenroLor.BrironexLabel lblFileName;
        public ZenroLor.BrironexTextBox   txtFileName;
		public ZenroLor.BrironexButton btnSave;
		public ZenroLor.BrironexButton btnCacel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to true only by btnSave_Click, after a non-empty file name, so a dialog closed by
        /// Cancel or the title bar leaves it false.
        /// </summary>
        public bool varSave = false;
        char DocumentType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(285, 125);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveDocumentDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save";
            this.ResumeLayout(false);

        }
		
        public SaveDocumentDialogs(char DocType)
		{
            InitializeComponent();
            // Must be assigned before CreateControls, which branches on it; InitializeComponent
            // runs first so that components exists for the control constructors.
            DocumentType = DocType;
            CreateControls();
		}

        private void CreateControls()
        {
            
            this.gbSave = new ZenroLor.BrironexGroupBox(components, 5, 5, 275, 115, "", "gbSave",2,false);
            this.lblFileName = new ZenroLor.BrironexLabel(components, 7, 35, 89, 18, "File Name", "lblFileName");
            this.lblUserDefineForm = new ZenroLor.BrironexLabel(components, 7, 15, 89, 18, "User Define Form", "lblUserDefineForm");
            this.txtFileName = new ZenroLor.BrironexTextBox(97, 32, 170, 20, "txtFileName", 1,false);
            this.btnSave = new ZenroLor.BrironexButton(components, 80, 80, 55, 20, 2, true, "Save", "btnSave");
            this.btnCacel = new ZenroLor.BrironexButton(components, 140, 80, 55, 20, 3, true, "Cancel", "btnCacel");
            this.cboUserDefineForm    = new Dravevo.Custom_Controls.cboUserDefineForm();

            this.btnCacel.Click    += new System.EventHandler(btnCacel_Click);
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            //drop down settings
            this.cboUserDefineForm.Location = new System.Drawing.Point(97,15);
            this.cboUserDefineForm.Size = new System.Drawing.Size(170, 20);
            
            this.Controls.Add(this.gbSave);
            
            // For 'T' the file name row moves down from y 32/35 to 47/50, below the combo at y 15;
            // for other types the combo and its label are never added to the group box.
            if(DocumentType=='T')
            {
                this.txtFileName.Location = new System.Drawing.Point(97, 47);
                this.lblFileName.Location = new System.Drawing.Point(7, 50);
                this.gbSave.Controls.Add(this.lblUserDefineForm);
                this.gbSave.Controls.Add(this.cboUserDefineForm);
                this.cboUserDefineForm.SetDropDown();
            }

            this.gbSave.Controls.Add(this.lblFileName);
            this.gbSave.Controls.Add(this.txtFileName);
            this.gbSave.Controls.Add(this.btnSave);
            this.gbSave.Controls.Add(this.btnCacel);
            
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the empty string is rejected, so a name of just spaces passes and sets varSave.
            if (txtFileName.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Enter File Name.", "Save");
            }
            else
            {
                varSave = true;
                this.Close();
            }
        }
	}
}
