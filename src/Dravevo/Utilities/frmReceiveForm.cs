/*
 * Records a range of numbered forms being received: form type, start number, count and receive
 * date, with the end number worked out from start and count. The controls are built in code and
 * bound through bsBase to a single new row of Declare_Mas, in the data set taken from
 * objwsReceiveForm. Each bound control writes its edits straight back to that row. Save asks the
 * same service object to validate, shows any errors or warnings in a message grid, and on success
 * saves and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using Dravevo;
using Dravevo.Base;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;
using GeneralClass;
using SystemClass;

namespace Dravevo.Utilities
{
    public class frmReceiveForm : frmPopupBase
    {
        private VelveMex.DataSets.dsDeclare dsReceiveForm;
        private VelveMex.DataSets.dsMessage dsMessages;
        private frmDetailGridmsg frmMsg;
        wsTrekkerWinServices.wsReceiveForm objwsReceiveForm = new wsReceiveForm();
        private BrironexLabel lblFormType;
        private cboDecFormType cboDecFormType;
        private ZenroLor.BrironexLabel lblStartNo;
        private ZenroLor.BrironexTextBox txtStartNo;
        private ZenroLor.BrironexLabel lblNoOfForm;
        private ZenroLor.BrironexTextBox txtNoOfForm;
        private ZenroLor.BrironexLabel lblTo;
        private ZenroLor.BrironexTextBox txtTo;
        private ZenroLor.BrironexLabel lblReceiveDt;
        private ZenroLor.BrironexDateTimePicker dtpReceiveDt;
        private BrironexBindingSource bsBase = new BrironexBindingSource();

        /// <summary>
        /// InitializeComponent must run first, because it creates components, which CreateControls
        /// passes to each label it builds.
        /// </summary>
        public frmReceiveForm()
        {
            InitializeComponent();
            CreateControls();
            // The data set comes from objwsReceiveForm, which is the same object that validation
            // and save are later called on with no arguments.
            this.dsReceiveForm = this.objwsReceiveForm.dsReceiveForm;
        }

        /// <summary>
        /// Same as the parameterless constructor, but also stores the caller's Tag on the form.
        /// </summary>
        public frmReceiveForm(object Tag)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
            this.dsReceiveForm = this.objwsReceiveForm.dsReceiveForm;
        }

        private void frmReceiveForm_Load(object sender, EventArgs e)
        {
            // The new row is added before SetFormLoad binds the controls, so the bindings show
            // this row, and the next lines then edit it as row 0 of the table.
            drDeclareMas dr = dsReceiveForm.Declare_Mas.GetNewRow();
            this.dsReceiveForm.Declare_Mas.AddRow(dr);
            SetFormLoad();
            //fill receipt date as current date
            this.dsReceiveForm.Declare_Mas[0].ReceiptDate = DateTime.Now;
            this.dsReceiveForm.Declare_Mas[0].Status = 'N';
        }

        private void txtNoOfForm_TextChanged(object sender, EventArgs e)
        {
            FillTextBox();
        }

        private void txtStartNo_TextChanged(object sender, EventArgs e)
        {
            FillTextBox();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        /// <summary>
        /// Builds the input controls in code, placed inside the base form's group box, and wires
        /// the text handlers. Changes to either the start number or the count run FillTextBox, so
        /// To stays in step with both.
        /// </summary>
        private void CreateControls()
        {
            this.lblFormType = new ZenroLor.BrironexLabel(this.components, 10, 17, 100, 22, "Form Type", "lblFormType");
            this.cboDecFormType = new cboDecFormType(120, 15, 318, 20, "cboFormType", 0, true);
            this.lblTo = new ZenroLor.BrironexLabel(this.components, 10, 77, 25, 22, "To", "lblTo");
            // To is filled by FillTextBox from the start number and the count, and it is also
            // bound to the To column.
            this.txtTo = new ZenroLor.BrironexTextBox(120, 75, 100, 20, "txtTo", 3, false, false, 0, false);
            this.lblStartNo = new ZenroLor.BrironexLabel(this.components, 10, 47, 110, 22, "Start No.", "lblStartNo");
            this.txtStartNo = new ZenroLor.BrironexTextBox(120, 45, 100, 20, "txtStartNo", 1, true, true, 0, true);
            this.txtStartNo.IsInteger = true;
            this.txtStartNo.IsMandatory = false;
            this.txtStartNo.IsNegative = false;
            this.txtStartNo.IsPercentage = false;
            this.txtStartNo.TextChanged += new System.EventHandler(this.txtStartNo_TextChanged);
            this.lblNoOfForm = new ZenroLor.BrironexLabel(this.components, 225, 47, 95, 22, "No. Of Form", "lblNoOfForm");
            this.txtNoOfForm = new ZenroLor.BrironexTextBox(325, 45, 100, 20, "txtNoOfForm", 2, true, false, 0, true);
            this.txtNoOfForm.IsInteger = true;
            this.txtStartNo.IsMandatory = false;
            this.txtStartNo.IsNegative = false;
            this.txtStartNo.IsPercentage = false;
            this.txtNoOfForm.TextChanged += new System.EventHandler(this.txtNoOfForm_TextChanged);
            this.lblReceiveDt = new ZenroLor.BrironexLabel(this.components, 10, 105, 100, 22, "Receive Date", "lblReceiveDt");
            this.dtpReceiveDt = new ZenroLor.BrironexDateTimePicker(120, 105, 100, 22, "dtpReceiveDt", 4, true);
            // The base form's Save and Exit buttons are placed under the group box and wired to
            // this form's handlers.
            this.btnCancel.Location = new System.Drawing.Point(350, 130);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Text = "Exit";
            this.btnSave.Location = new System.Drawing.Point(270, 130);
            this.btnSave.TabIndex = 4;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // gbBase
            //
            this.gbBase.Controls.Add(this.lblFormType);
            this.gbBase.Controls.Add(this.cboDecFormType);
            this.gbBase.Controls.Add(this.lblStartNo);
            this.gbBase.Controls.Add(this.txtStartNo);
            this.gbBase.Controls.Add(this.lblNoOfForm);
            this.gbBase.Controls.Add(this.txtNoOfForm);
            this.gbBase.Controls.Add(this.lblTo);
            this.gbBase.Controls.Add(this.txtTo);
            this.gbBase.Controls.Add(this.lblReceiveDt);
            this.gbBase.Controls.Add(this.dtpReceiveDt);
            this.gbBase.Size = new System.Drawing.Size(450, 130);
        }

        /// <summary>
        /// Binds each input to a Declare_Mas column using OnPropertyChanged, so every keystroke
        /// updates the row at once rather than when focus leaves the control. The row added in Load
        /// is the one these bindings show.
        /// </summary>
        private void SetFormLoad()
        {
            //Set source of binding source as dataset's table
            this.bsBase.DataSource = dsReceiveForm.Declare_Mas;
            // Fills the form type list before its Text is bound to FormType.
            cboDecFormType.SetDropDown();
            dtpReceiveDt.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpReceiveDt.CustomFormat = SystemClass.General.gblstrDateFormat;

            //Binding Source
            this.txtStartNo.DataBindings.Add(new Binding("Text", this.bsBase, "FormNo", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.txtNoOfForm.DataBindings.Add(new Binding("Text", this.bsBase, "NoOfForm", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.txtTo.DataBindings.Add(new Binding("Text", this.bsBase, "To", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.cboDecFormType.DataBindings.Add(new Binding("Text", this.bsBase, "FormType", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
            this.dtpReceiveDt.DataBindings.Add(new Binding("Value", this.bsBase, "ReceiptDate", false, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
           
        }

        private void SaveData()
        {
            // Any exception from validation or save is shown with the form title, cut to at most
            // 30 characters, as the caption, and the form then stays open.
            try
            {
                if (ValidData())
                {
                    objwsReceiveForm.wsSaveData();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show(ex.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)));
            }

        }

        private bool ValidData()
        {
            // Validation runs on the service object's own data set. The returned set splits its
            // results into Messages, which block the save, and Warnings.
            dsMessages = objwsReceiveForm.wsValidData();
            //Display error if messages are there in error data set and cancel save
            if (dsMessages.Messages.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                frmMsg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                return false;
            }
            //Display warning if messages are there in warning data set  and ask for save
            else if (dsMessages.Warnings.Count > 0)
            {
                frmMsg = new frmDetailGridmsg();
                // Warnings block the save only when this dialog's Show returns true; otherwise
                // control falls through to return true and the save goes ahead.
                if (frmMsg.Show(dsMessages.Warnings, SystemClass.GlobalError.GetMessage("SelToSave"), "Warnings", frmDetailGridmsg.BrironexMessageBoxButtons.YesNo))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Works out the last form number as start plus count minus one; for example, start 100
        /// with count 5 gives To 104. The start and the count are parsed by different helpers,
        /// SwilConvert.ToInt64 and General.GetNumber.
        /// </summary>
        private void FillTextBox()
        {
            Int64 x = GeneralClass.SwilConvert.ToInt64(this.txtStartNo.Text);
            if (x > 0)
            {
                Int64 y = SystemClass.General.GetNumber(this.txtNoOfForm.Text);
                if (y > 0)
                {
                    this.txtTo.Text = GeneralClass.SwilConvert.ToString(x + y - 1);
                }
                else
                {
                    // A positive start with a count not above zero is treated as one form, so To
                    // becomes the start. Writing "1" to the count raises its TextChanged, which
                    // re-enters this method and, with count 1, writes the same To again: 100 + 1 -
                    // 1 = 100.
                    this.txtTo.Text = GeneralClass.SwilConvert.ToString(x);
                    this.txtNoOfForm.Text = "1";
                }
            }
            else
            {
                // With no positive start, To is cleared and the count is reset to "1", which also
                // re-enters this method through the count's TextChanged handler.
                this.txtTo.Text = "";
                this.txtNoOfForm.Text = "1";
            }
        }


        #region Designer Code
        private System.ComponentModel.IContainer components;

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
            this.lblFormType = new ZenroLor.BrironexLabel(this.components);
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmReceiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 240);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmReceiveForm";
            this.Text = "Receive Form";
            this.Load += new System.EventHandler(this.frmReceiveForm_Load);
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
