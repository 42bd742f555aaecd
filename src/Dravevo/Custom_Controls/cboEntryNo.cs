/*
 * A combo box offering recent documents for one form, taken from the global gbldsRecentDocument
 * "Recents" table. Before each drop-down, BeforeDropDown calls SetDropDown. That method copies the
 * rows whose FKFormID equals TagName, newest first, binds them, and shows only the Series and
 * EntryNo columns. FetchRowStyle then draws rows with Status "I" in red, underlined and struck
 * out. Typed text outside the list is accepted.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GeneralClass;
using System.Drawing;
using System.Data;
using ZenroLor;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    public partial class cboEntryNo : BrironexComboBox
    {
        private System.ComponentModel.IContainer components = null;
        private BrironexToolTip ttEntryNo;
        DataSet dsEntryNo = new DataSet();
        public string FormName = "";
        /// <summary>
        /// Form ID inserted as-is into the filter expression in SetDropDown; for example "12" gives
        /// "IsNull(FKFormID,0)=12". If it is empty, the expression is incomplete, Select throws,
        /// and the catch shows the message.
        /// </summary>
        public string TagName = "";
        #region user defined constructor declaration
        public cboEntryNo()
        {
            InitializeComponent();
            SetExtraProperties();
        }
        public cboEntryNo(int x, int y, int width, int height,
                            string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetExtraProperties();
        }
        public cboEntryNo(int x, int y, int width, int height,
                          string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            SetExtraProperties();
        }
        #endregion

        private void SetExtraProperties()
        {
            // FetchRowStyles turns on the per-row FetchRowStyle callback; LimitToList false lets
            // the user type an entry number that is not in the list.
            FetchRowStyles = true;
            LimitToList = false;
        }

        private void cboEntryNo_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetDropDown();
        }

        public override void SetDropDown()
        {
            try
            {
                FetchRowStyles = true;
                AutoCompletion = false;
                AutoDropDown = false;
                // Clone copies only the schema, so matching rows are added by value and the global
                // Recents table is left untouched.
                DataTable dtEntryNo = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Clone();
                // IsNull maps a missing FKFormID to 0, and the sort puts the newest EntryDateTime
                // first.
                DataRow[] drEntry = SystemClass.General.gbldsRecentDocument.Tables["Recents"].Select("IsNull(FKFormID,0)=" + TagName, "EntryDateTime Desc");
                foreach (DataRow dr in drEntry)
                {
                    dtEntryNo.Rows.Add(dr.ItemArray);
                }
                this.DataSource = dtEntryNo;
                DisplayMember = "EntryNo";
                ValueMember = "Series";
                // Hides every column except Series and EntryNo; each named column must exist in
                // Recents or the catch below reports the error.
                Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
                Splits[0].DisplayColumns["FKFormID"].Visible = false;
                Splits[0].DisplayColumns["TransactionName"].Visible = false;
                Splits[0].DisplayColumns["Status"].Visible = false;
                Splits[0].DisplayColumns["EntryDateTime"].Visible = false;
                Splits[0].DisplayColumns["ID"].Visible = false;
                Splits[0].DisplayColumns["Series"].AllowSizing = true;
                Splits[0].DisplayColumns["Series"].AutoSize();
                Splits[0].DisplayColumns["EntryNo"].AllowSizing = true;
                Splits[0].DisplayColumns["EntryNo"].AutoSize();
                Splits[0].DisplayColumns["EntryNo"].ColumnDivider.Style = LineStyleEnum.None;                
                Splits[0].DisplayColumns["Series"].ColumnDivider.Style = LineStyleEnum.None;
                // Starts with no selection, so opening the list does not pick a document.
                SelectedIndex = -1;
                // Width is the sum of the two visible auto-sized columns plus 30 pixels of
                // padding.
                this.DropDownWidth = (Splits[0].DisplayColumns["EntryNo"].Width + Splits[0].DisplayColumns["Series"].Width) + 30;
                SelectedValueIsInt = false;
                AfterSetDropDown();
            }
            catch (Exception exc)
            {
                SwilMessageBox msg = new SwilMessageBox();
                // The message caption is the control's text cut to at most 30 characters.
                msg.show(exc.Message, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
            }
        }

        private void cboEntryNo_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            // Called once per displayed row; only Status "I" changes the style, and other rows
            // keep the default.
            string strStatus = Columns["Status"].CellText(e.Row).ToString();
            if (strStatus == "I")
            {
                // Font family and size come from the global label font settings, with the size
                // parsed from text.
                e.CellStyle.Font = new Font(SystemClass.General.gblstrLBLFont, (float)GeneralClass.SwilConvert.ToDecimal(SystemClass.General.gblstrLBLFontSize), FontStyle.Underline | FontStyle.Strikeout);
                e.CellStyle.ForeColor = Color.Red;            
            }
        }
        #region Dispose and Designer Code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboEntryNo));
            this.ttEntryNo = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.FetchRowStyles = true;
            this._dropDownList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dropDownList.Images.Add(((System.Drawing.Image)(resources.GetObject("_dropDownList.Images"))));
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            // 
            // ttEntryNo
            // 
            this.ttEntryNo.IsBalloon = true;
            // 
            // cboEntryNo
            // 
            this.FetchRowStyles = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.LimitToList = false;
            this.FetchRowStyle += new C1.Win.C1List.FetchRowStyleEventHandler(this.cboEntryNo_FetchRowStyle);
            this.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboEntryNo_BeforeDropDown);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
