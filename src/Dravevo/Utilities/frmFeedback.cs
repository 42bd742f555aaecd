/*
 * A feedback entry form that binds a sender name, a transaction and free-text feedback to the
 * Feedback table of a dataset taken from the feedback web service, and lets the user print,
 * preview, email or browse those entries. The constructor runs the designer setup, stores the Tag
 * and then builds everything in CreateControls, which must create the binding source before
 * SetFormLoad binds the three text boxes to it. ReadData appends one new row in Add mode, and
 * BasePreview checks that row at index 0. Alt-key shortcuts route to the same methods the ribbon
 * buttons call, but only while the matching button exists, is enabled and is visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;
using ZenroLor;
using C1.C1Report;
using Dravevo.Base;

namespace Dravevo.Utilities
{
    public class frmFeedback : frmBaseFormView
    {
        #region Declaration
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsFeedback dsFeedback;
        private BrironexLabel lblName;
        private BrironexPanel pnlLogo;
        private BrironexTextBox txtName;
        private BrironexLabel lblTransaction;
        private BrironexTextBox txtTransaction;
        private BrironexLabel lblFeedback;
        private BrironexRichTextBox txtFeedback;
        private BrironexPictureBox pbSWIL;
        private BrironexRibbonButton rbtnEMail;
        private BrironexRibbonButton rbtnBrowse;
        #endregion

        /// <summary>
        /// A second feedback service instance, separate from objwsBase, used here for the browse
        /// list and for wsGetUniqueData before printing.
        /// </summary>
        wsTrekkerWinServices.wsFeedback objwsfeedback = new wsTrekkerWinServices.wsFeedback();
        /// <summary>
        /// Used only to call wsGetReportsHeader just before a report is bound and shown.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// Starts from the global dot-matrix setting when the form is constructed; BasePrintOption
        /// can overwrite it for this form only, and each Report built afterwards receives the
        /// current value.
        /// </summary>
        public bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;

        /// <summary>
        /// The components container is created in CreateControls and owns pnlLogo and the labels,
        /// so disposing it here releases those controls with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            this.rbnBase.Size = new System.Drawing.Size(537, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(537, 642);
            this.gbBase.Enter += new System.EventHandler(this.gbBase_Enter);
            // 
            // slBase
            // 
            ((C1.Win.C1Sizer.C1SizerLight)slBase).Enabled = true;
            ((C1.Win.C1Sizer.C1SizerLight)slBase).SetAutoResize(this, true);
            // 
            // frmFeedback
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(537, 642);
            this.hlpBase.SetHelpTopic(this, null);
            this.MaximizeBox = false;
            this.Name = "frmFeedback";
            this.Text = "Feedback Form";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFeedback_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: InitializeComponent sets up gbBase and the base members first, and
        /// only then can CreateControls add the feedback fields and ribbon group to them.
        /// </summary>
        public frmFeedback(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;            
            CreateControls();
        }
        #endregion

        #region Custom Function
        public override void CreateControls()
        {
            // dsBase and dsFeedback are both set from one read of the service's dataset property,
            // so the base class and this form work on the same tables.
            objwsBase = new wsTrekkerWinServices.wsFeedback(); // instance of web service
            dsBase = dsFeedback = ((wsTrekkerWinServices.wsFeedback)objwsBase).dsFeedback;
            UniqueColumn = ((wsTrekkerWinServices.wsFeedback)objwsBase).UniqueColumn;

            // SetFormLoad binds the text boxes to this source, so it must exist and point at the
            // Feedback table before then.
            bsBase = new BrironexBindingSource();
            this.bsBase.DataSource = this.dsFeedback.Feedback;

            // Created after InitializeComponent; controls constructed below with this.components
            // are released by Dispose.
            this.components = new System.ComponentModel.Container();

            // Index 0 puts gbBase at the front of the form's z-order, above the other base
            // controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            //
            // pnlLogo
            //
            this.pnlLogo = new BrironexPanel(this.components);
            this.pnlLogo.Controls.Add(this.pbSWIL);
            this.pnlLogo.Location = new System.Drawing.Point(200, 30);
            this.pnlLogo.Name = "pnlLogo";
            this.pnlLogo.Size = new System.Drawing.Size(145, 200);
            this.pnlLogo.TabIndex = 0;

            //
            // pbSWIL
            //
            this.pbSWIL = new BrironexPictureBox();
            this.pbSWIL.Image = global::Dravevo.Properties.Resources.Swil1;
            this.pbSWIL.Name = "pbSWIL";
            this.pbSWIL.TabIndex = 0;
            this.pbSWIL.TabStop = false;
            // Setting Parent places the picture box inside pnlLogo, and Dock Fill then stretches
            // it over the 145x200 panel.
            this.pbSWIL.Parent = this.pnlLogo;
            this.pbSWIL.Dock = System.Windows.Forms.DockStyle.Fill;

            //
            // lblName
            //
            this.lblName = new BrironexLabel(this.components, 15, 250, 80, 18, "Name", "lblName");
            // Labels sit at x 14 to 15 and their boxes at x 120, with rows about 35 pixels apart
            // (247, 282, 318) so each label lines up with its field.
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblName.AutoSize = true;

            //
            // txtName
            //
            this.txtName = new BrironexTextBox(120, 247, 400, 20, "txtName", 0, true, false, 0, true);
            // Caps the sender name at 100 characters; the transaction box has the same limit.
            this.txtName.MaxLength = 100;

            //
            // lblTransaction
            //
            this.lblTransaction = new BrironexLabel(this.components, 14, 285, 80, 18, "Transaction", "lblTransaction");
            this.lblTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTransaction.AutoSize = true;

            //
            //txtTransaction
            //
            this.txtTransaction = new BrironexTextBox(120, 282, 400, 20, "txtTransaction", 1, true, false, 0, true);
            this.txtTransaction.MaxLength = 100;

            //
            // lblFeedback
            //
            this.lblFeedback = new BrironexLabel(this.components, 15, 320, 80, 18, "Feedback", "lblFeedback");
            this.lblFeedback.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFeedback.AutoSize = true;

            //
            // txtFeedback
            //
            this.txtFeedback = new BrironexRichTextBox(120, 318, 400, 150, "txtTransaction", 2, true, true);
            // Feedback text is capped at 8000 characters.
            this.txtFeedback.MaxLength = 8000;

            // The Alt+C in the caption and tooltip is only a hint; the key itself is handled in
            // frmFeedback_KeyDown.
            this.rbtnEMail = new ZenroLor.BrironexRibbonButton("rbtnEMail", "Email", "Alt+C", "EMail (<i><u>Alt+C</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.rbtnEMail.SmallImage = global::Dravevo.Properties.Resources.CancelEntry;
            this.rbtnEMail.Click += new System.EventHandler(this.rbtnEMail_Click);

            // 
            // rbtnBrowse
            // 
            this.rbtnBrowse = new ZenroLor.BrironexRibbonButton("rbtnBrowse", "Browse", "Alt+B", "Browse (<i><u>Alt+B</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.rbtnBrowse.LargeImage = global::Dravevo.Properties.Resources.CurrentYearList;
            this.rbtnBrowse.Click += new System.EventHandler(this.rbtnBrowse_Click); 

            //
            // gbBase
            //
            this.gbBase.Controls.Add(this.lblName);
            this.gbBase.Controls.Add(this.pnlLogo);
            this.gbBase.Controls.Add(this.txtName);
            this.gbBase.Controls.Add(this.lblTransaction);
            this.gbBase.Controls.Add(this.txtTransaction);
            this.gbBase.Controls.Add(this.lblFeedback);
            this.gbBase.Controls.Add(this.txtFeedback);
            // 
            // rgbBrowse
            // 
            this.rgbBrowse = new ZenroLor.BrironexRibbonGroup();
            this.rgbBrowse.Name = "rgbBrowse";
            this.rgbBrowse.Items.Add(this.rbtnEMail);
            this.rgbBrowse.Items.Add(this.rbtnBrowse);
            // Adding rgbBrowse to rtabView makes the Email and Browse buttons appear on the view
            // tab, which SetFormLoad keeps visible.
            this.rtabView.Groups.Add(this.rgbBrowse); 
        }

        /// <summary>
        /// Sets txtName as the first field to get focus, shows print and the view tab, and hides
        /// the layout group and the lock button.
        /// </summary>
        public override void  SetFormLoad()
        {
            FirstControlToFocused = txtName;

            ((C1.Win.C1Sizer.C1SizerLight)slBase).SetAutoResize(this, true);

            rbtnPrint.Visible = true;
            rtabView.Visible = true;
            rgbLayout.Visible = false;
            rbtnLock.Visible = false;
            
            // OnPropertyChanged pushes every edit straight into the current row, so the table
            // already holds the typed values when print or preview binds it to the report.
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "SenderName", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtTransaction.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "FeedbackTransaction", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtFeedback.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsBase, "UserFeedback", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        /// <summary>
        /// Only in Add mode, as read from DevMode, does this create a row with GetNewRow and append
        /// it; in other modes the table is left as it is.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            if (DevMode == SystemClass.General.FormMode.Add)
            {
                VelveMex.DataSets.drFeedback dr = dsFeedback.Feedback.GetNewRow();
                dsFeedback.Feedback.AddRow(dr);
            }
        }
        #endregion

        #region overridden Function
        /// <summary>
        /// Runs only when ValidData passes. A row whose PKID is 0 or less counts as unsaved and is
        /// saved first, e.g. a fresh entry with PKID 0 is stored before the report opens. Errors
        /// raised while binding or previewing are reported and the report closed; errors anywhere
        /// else are reported under a separate key.
        /// </summary>
        public override void BasePreview()
        {
            Report objReport;

            try
            {
                if (ValidData())
                {
                    if (dsFeedback.Feedback[0].PKID <= 0)
                    {
                        BaseSave(false, false,false);
                    }
                    objReport = new Report("SLFB", "SWILFeedback", false, IsDotMatrix);
                    objReport.Show();
                    // Show lets the user cancel; if they did, the report is closed without
                    // fetching headers or binding data.
                    if (!objReport.c1Report1.Cancel)
                    {
                        try
                        {
                            objwsGeneral.wsGetReportsHeader();
                            // The whole Feedback table is the report's record source, not just the
                            // current row.
                            objReport.c1Report1.DataSource.Recordset = dsFeedback.Feedback;
                            objReport.MethodPreview();
                        }
                        catch (Exception err)
                        {
                            SystemClass.GlobalError.ErrorHandling("NtConReqField", err, true, err.Message, "FrmPrintInput");
                            objReport.Close();
                        }
                    }
                    else
                    {
                        objReport.Close();
                    }
                    // Runs after every valid preview attempt, whether the report was cancelled,
                    // failed inside or was shown.
                    SetForm(0);
                }
            }
            catch(Exception err)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", err, true, err.Message, "frmFeedback_tsbPrint_click");
            }
        }
        /// <summary>
        /// Shows the print options popup and keeps its answer in IsDotMatrix, which later Report
        /// constructions use.
        /// </summary>
        public override void BasePrintOption()
        {
            frmPrintoptions popPrintOptions = new frmPrintoptions();
            this.IsDotMatrix = popPrintOptions.ShowOption();
        }
        /// <summary>
        /// Like BasePreview but with no save step and no SetForm call: it calls wsGetUniqueData
        /// with nUID, then binds dsFeedback.Feedback as it stands and prints instead of previewing.
        /// </summary>
        public override void BasePrint()
        {
            Report objReport;
            try
            {
                if (ValidData())
                {
                    objwsfeedback.wsGetUniqueData(nUID);
                    objReport = new Report("SLFB", "SWILFeedback", false, IsDotMatrix);
                    objReport.Show();
                    if (!objReport.c1Report1.Cancel)
                    {
                        try
                        {
                            objwsGeneral.wsGetReportsHeader();
                            objReport.c1Report1.DataSource.Recordset = dsFeedback.Feedback;
                            objReport.MethodPrint();
                        }
                        catch (Exception err)
                        {
                            SystemClass.GlobalError.ErrorHandling("NtConReqField", err, true, err.Message, "FrmPrintInput");
                            objReport.Close();
                        }
                    }
                    else
                    {
                        objReport.Close();
                    }
                }
            }
            catch(Exception err)
            {
                SystemClass.GlobalError.ErrorHandling("NtValid", err, true, err.Message, "frmFeedback_tsbPrint_click");
            }
        }
        #endregion

        #region Event Function
        /// <summary>
        /// Each shortcut needs Alt with neither Ctrl nor Shift, and the else-if chain acts on at
        /// most one key. Handled is set only when the action ran, so Alt+P while rbtnPrint is
        /// hidden does nothing and the key passes on.
        /// </summary>
        private void frmFeedback_KeyDown(object sender, KeyEventArgs e)
        {
            #region Print
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.P)
            {
                if (rbtnPrint != null && rbtnPrint.Enabled == true && rbtnPrint.Visible == true)
                {
                    this.BasePrint();
                    e.Handled = true;
                }
            }
            #endregion
            #region Preview
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.V)
            {
                if (rbtnPreview != null && rbtnPreview.Enabled == true && rbtnPreview.Visible == true)
                {
                    this.BasePreview();
                    e.Handled = true;
                }
            }
            #endregion
            #region PrintOption
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.O)
            {
                if (rbtnPrintOptions != null && rbtnPrintOptions.Enabled == true && rbtnPrintOptions.Visible == true)
                {
                    this.BasePrintOption();
                    e.Handled = true;
                }
            }
            #endregion
            #region Browse
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.B)
            {
                if (rbtnBrowse != null && rbtnBrowse.Enabled == true && rbtnBrowse.Visible == true)
                {
                    Browse();
                    e.Handled = true;
                }
            }
            #endregion
            #region EMail
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.C)
            {
                if (rbtnEMail != null && rbtnEMail.Enabled == true && rbtnEMail.Visible == true)
                {
                    Email();
                    e.Handled = true;
                }
            }
            #endregion
        }
        #region Browse

        private void rbtnBrowse_Click(object sender, EventArgs e)
        {
            Browse();
        }
        /// <summary>
        /// Fetches the feedback list from the service and opens frmBrowse without blocking, owned
        /// by this form, so both stay usable at once.
        /// </summary>
        private void Browse()
        {
            DataSet dsBrowse = objwsfeedback.wsGetFeedBackList();
            frmBrowse objBrowse = new frmBrowse(this, "Feedback", dsBrowse);
            objBrowse.Normal = true;
            objBrowse.Owner = this;
            objBrowse.Show();
        }

        #endregion

        #region EMail

        private void rbtnEMail_Click(object sender, EventArgs e)
        {
            Email();
        }
        /// <summary>
        /// The message body is the three text boxes joined with CRLF, e.g. name "A", transaction
        /// "B" and feedback "C" give "A\r\nB\r\nC"; it reads the controls directly, not the
        /// dataset.
        /// </summary>
        private void Email()
        {
            frmMail childform;
            childform = new frmMail(this.txtName.Text + "\r\n" + this.txtTransaction.Text + "\r\n" + this.txtFeedback.Text, true, true);
            childform.Show();
        }

        #endregion

        private void gbBase_Enter(object sender, EventArgs e)
        {

        } 
        #endregion
    }
}
