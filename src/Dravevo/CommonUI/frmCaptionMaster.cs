/*
 * Shows the system captions in a read-only grid and saves new English and alternate text for the
 * caption picked there. ReadData loads every caption from the general service into dsCaption and
 * sets up the grid columns, and in View mode it only copies the current row into the two text
 * boxes. A double-click stores that row's PKCaptionID in nUID. ValidData then requires that id and
 * both texts before SaveData sends them to the service. Undo and double-click both call SetForm
 * with nUID, which is the state the save and reload paths share.
 */
using System;
using GeneralClass;
using System.Text;
using wsTrekkerWinServices;
using C1.Win.C1TrueDBGrid;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1Input;
using SystemClass;
using VelveMex;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Lists system captions and edits the English and alternate text of the caption picked from
    /// the grid; there is no new or delete.
    /// </summary>
    public class frmCaptionMaster : frmBaseMaster
    {
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTextBox txtEnglish;
        private ZenroLor.BrironexTextBox txtAlternate;
        private ZenroLor.BrironexLabel lblAlternative;
        private ZenroLor.BrironexLabel lblEnglish;

        #region Defining and Initialising Variable
        /// <summary>
        /// Service proxies are created per form instance; objMessage only supplies the validation
        /// message texts in ValidData.
        /// </summary>
        wsMessageService objMessage = new wsMessageService();
        wsGeneralService objwsGeneral = new wsGeneralService();
        /// <summary>
        /// Starts empty and is replaced by the DataSet returned from wsGetSysCaptions on each
        /// non-View ReadData, after which the grid is rebound to the new instance.
        /// </summary>
        DataSet dsCaption = new DataSet();
        #endregion

        #region Constructor
        public frmCaptionMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag is assigned after InitializeComponent because the designer sets Tag to "621"; the
        /// other order would lose the caller's value.
        /// </summary>
        public frmCaptionMaster(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
        }
        #endregion



        #region OverRidden Methods
        /// <summary>
        /// New and Delete are turned off before SetControls runs, so captions can only be edited,
        /// never added or removed.
        /// </summary>
        public override void SetFormLoad()
        {
            try
            {
                IsNewButton = false;
                IsDeleteButton = false;
                SetControls();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmCaptionMaster_SetFormLoad()");
            }
        }

        /// <summary>
        /// NormalView only copies the current grid row into the text boxes; any other mode reloads
        /// every caption from the service and rebinds the grid.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            try
            {
                // View mode skips the service call, so the grid keeps whatever rows were last
                // loaded.
                if (nMode == General.FormMode.View)
                {
                    FillDataInControls();
                }
                else
                {
                    // Each reload fetches the full caption list again, so edits saved earlier show
                    // up only after a non-View ReadData.
                    dsCaption = objwsGeneral.wsGetSysCaptions();
                    // Columns are configured after binding because they are looked up by name in
                    // the bound table.
                    this.dgName.SetDataBinding(dsCaption, dsCaption.Tables[0].TableName, false);
                    // Every column lookup is by name, so if the service table lacks any of these
                    // columns the indexer throws and the handler stops the remaining grid setup.
                    dgName.Splits[0].DisplayColumns["PKCaptionID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["ControlName"].Visible = false;
                    dgName.Splits[0].DisplayColumns["CaptionName"].Visible = false;
                    dgName.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                    dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Visible = false;

                    //Columns should only appear 
                    dgName.Splits[0].DisplayColumns["DefaultName"].Locked = true;
                    dgName.Splits[0].DisplayColumns["EnglishName"].Locked = true;
                    dgName.Splits[0].DisplayColumns["AlternateName"].Locked = true;
                    // FKUserID and DATE_MODIFIED are hidden above, so locking, captions and widths
                    // for them take effect only if they are shown again.
                    dgName.Splits[0].DisplayColumns["FKUserID"].Locked = true;
                    dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Locked = true;

                    //Columns captin setting 
                    dgName.Columns["DefaultName"].Caption = "Default Name";
                    dgName.Columns["EnglishName"].Caption = "English Name";
                    dgName.Columns["AlternateName"].Caption = "Alternate Name";
                    dgName.Columns["FKUserID"].Caption = "User ID";
                    dgName.Columns["DATE_MODIFIED"].Caption = "Date Modified";

                    // Assisgning Grid Column width
                    dgName.Splits[0].DisplayColumns["DefaultName"].Width = 150;
                    dgName.Splits[0].DisplayColumns["EnglishName"].Width = 150;
                    dgName.Splits[0].DisplayColumns["AlternateName"].Width = 150;
                    dgName.Splits[0].DisplayColumns["FKUserID"].Width = 100;
                    dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Width = 100;

                    // Assign User Name Column
                    dgName.Splits[0].DisplayColumns["UserName"].Locked = true;
                    // UserName stays visible and locked, unlike FKUserID, so the grid shows the
                    // user's name rather than the id.
                    dgName.Splits[0].DisplayColumns["UserName"].DataColumn.Caption = "User";

                    // DATE_MODIFIED uses the global date format, though the column stays hidden
                    // unless it is shown again.
                    dgName.Columns["DATE_MODIFIED"].NumberFormat = General.gblstrDateFormat;

                    Headername = "Caption Master";
                }
                // Tag is set to "621" by the designer and may be replaced by the Tag constructor.
                FormID = SwilConvert.ToInt64(Tag);
                // Focus moves to the English box after both a view and a reload, ready for typing.
                this.txtEnglish.Focus();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmCaptionMaster_ReadData()");
            }
        }

        /// <summary>
        /// Uses dgName.Row, the grid's current row index, so it shows whichever caption the grid
        /// cursor is on. That may differ from nUID when the cursor moves without a double-click.
        /// </summary>
        public override void FillDataInControls()
        {
            try
            {
                // Reads the grid's current row; a null cell throws on ToString and ends in the
                // error handler, leaving the boxes partly filled.
                txtEnglish.Text = dgName.Columns["EnglishName"].CellValue(dgName.Row).ToString();
                txtAlternate.Text = dgName.Columns["AlternateName"].CellValue(dgName.Row).ToString();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmCaptionMaster_FillDataInControls()");
            }
        }

        /// <summary>
        /// nUID stays 0 until a row is double-clicked, so saving without choosing a caption is
        /// refused first.
        /// </summary>
        public override bool ValidData()
        {
            try
            {
                // Checks run in order and stop at the first failure, so only one message shows at
                // a time.
                if (nUID == 0)
                {
                    // The message box title is the form text cut to at most 30 characters.
                    BrironexMsgBox.show(objMessage.GetMessage(217), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                    dgName.Focus();
                    return false;
                }

                // Trim means text of only spaces counts as empty.
                if (txtEnglish.Text.Trim().Length == 0)
                {
                    BrironexMsgBox.show(objMessage.GetMessage(218), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                    txtEnglish.Focus();
                    return false;
                }
                // The alternate text is required as well, so a caption cannot be saved with only
                // its English text.
                if (txtAlternate.Text.Trim().Length == 0)
                {
                    BrironexMsgBox.show(objMessage.GetMessage(219), this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                    txtAlternate.Focus();
                    return false;
                }
                return true;
            }
            catch
            {
                // An exception during checking lets the save go ahead.
                return true;
            }
        }

        /// <summary>
        /// Has no try/catch, so a failing service call propagates to the base form's caller instead
        /// of going through GlobalError.
        /// </summary>
        public override void SaveData()
        {
            // Saves the untrimmed text for the caption id chosen by double-click; both boxes allow
            // at most 30 characters.
            objwsGeneral.wsSetSysCaptions(txtEnglish.Text,txtAlternate.Text ,nUID);
        }

        /// <summary>
        /// Undo reloads the form for the same caption id, discarding edits in the text boxes.
        /// </summary>
        public override void UndoData(Object sender, EventArgs e)
        {
            try
            {
                SetForm(nUID);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmCaptionMaster_CancelData()");
            }
        }

        public override void OnDoubleClick(Object sender, EventArgs e)
        {
            // A double-click on the grid picks the caption to edit by its hidden PKCaptionID.
            nUID = SwilConvert.ToInt64(dgName.Columns["PKCaptionID"].CellValue(dgName.Row));
            SetForm(nUID);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container that owns the components created in InitializeComponent,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid add, delete, sort and update are turned off here, so edits reach the data only
        /// through the text boxes and SaveData. Both boxes get MaxLength 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaptionMaster));
            this.txtEnglish = new ZenroLor.BrironexTextBox();
            this.txtAlternate = new ZenroLor.BrironexTextBox();
            this.lblAlternative = new ZenroLor.BrironexLabel(this.components);
            this.lblEnglish = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowSort = false;
            this.dgName.AllowUpdate = false;
            this.dgName.Location = new System.Drawing.Point(3, 79);
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(451, 397);
            this.dgName.TabIndex = 2;
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // dispHelp
            // 
            this.dispHelp.Location = new System.Drawing.Point(456, 25);
            this.dispHelp.Size = new System.Drawing.Size(1, 455);
            // 
            // txtEnglish
            // 
            this.txtEnglish.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEnglish.DecimalPlace = 0;
            this.txtEnglish.IsInteger = false;
            this.txtEnglish.IsMandatory = false;
            this.txtEnglish.IsNegative = true;
            this.txtEnglish.IsNumeric = false;
            this.txtEnglish.IsPercentage = false;
            this.txtEnglish.Location = new System.Drawing.Point(50, 47);
            this.txtEnglish.MaxLength = 30;
            this.txtEnglish.Name = "txtEnglish";
            this.txtEnglish.Size = new System.Drawing.Size(137, 20);
            this.txtEnglish.TabIndex = 0;
            // 
            // txtAlternate
            // 
            this.txtAlternate.DecimalPlace = 0;
            this.txtAlternate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.txtAlternate.IsInteger = false;
            this.txtAlternate.IsMandatory = false;
            this.txtAlternate.IsNegative = true;
            this.txtAlternate.IsNumeric = false;
            this.txtAlternate.IsPercentage = false;
            this.txtAlternate.Location = new System.Drawing.Point(248, 40);
            this.txtAlternate.MaxLength = 30;
            this.txtAlternate.Name = "txtAlternate";
            this.txtAlternate.Size = new System.Drawing.Size(197, 31);
            this.txtAlternate.TabIndex = 1;
            // 
            // lblAlternative
            // 
            this.lblAlternative.AutoSize = true;
            this.lblAlternative.Location = new System.Drawing.Point(193, 51);
            this.lblAlternative.Name = "lblAlternative";
            this.lblAlternative.Size = new System.Drawing.Size(49, 13);
            this.lblAlternative.TabIndex = 12;
            this.lblAlternative.Text = "Alternate";
            // 
            // lblEnglish
            // 
            this.lblEnglish.AutoSize = true;
            this.lblEnglish.Location = new System.Drawing.Point(3, 51);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size(41, 13);
            this.lblEnglish.TabIndex = 13;
            this.lblEnglish.Text = "Engilsh";
            // 
            // frmCaptionMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 480);
            this.Controls.Add(this.lblEnglish);
            this.Controls.Add(this.lblAlternative);
            this.Controls.Add(this.txtAlternate);
            this.Controls.Add(this.txtEnglish);
            this.Name = "frmCaptionMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "621";
            this.Text = "Caption Master";
            this.Controls.SetChildIndex(this.dispHelp, 0);
            this.Controls.SetChildIndex(this.dgName, 0);
            this.Controls.SetChildIndex(this.txtEnglish, 0);
            this.Controls.SetChildIndex(this.txtAlternate, 0);
            this.Controls.SetChildIndex(this.lblAlternative, 0);
            this.Controls.SetChildIndex(this.lblEnglish, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }

}
