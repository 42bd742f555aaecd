/*
 * Edits CSV import format definitions held in dsFormDef. Tables[0] holds one master row
 * (separator, heading flags, marker values, file path) and Tables[1] holds the mapping rows bound
 * to the grid. Load and format selection replace dsFormDef with a web-service result, then
 * SetFormLoad rebinds the grid to it. Save copies the controls back into the master row before
 * sending the whole dataset; save and delete both clear the form and refill the format list
 * afterwards. A chosen CSV file is scanned into dsColumnHeading and handed to ddMapField, whose
 * list the grid's MapField editor then uses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using VelveMex;
using Dravevo;
using ZenroLor;
using C1.Win.C1TrueDBGrid;
/// <summary>
/// Dravevo.Utilities
/// </summary>

namespace Dravevo.Utilities
{
    public partial class frmCSVFormatDef : ZenroLor.BrironexUserControl 
    {
        #region Class Declarations
        /// <summary>
        /// Shared by every handler and replaced wholesale by wsGetCSVFormatDef. Later code indexes
        /// Tables[0] and Tables[1], so any dataset stored here must carry both tables.
        /// </summary>
        private System.Data.DataSet dsFormDef = new System.Data.DataSet();
        wsTrekkerWinServices.wsCSVFormatDef obj = new wsTrekkerWinServices.wsCSVFormatDef();
        #endregion

        #region Constructor

        public frmCSVFormatDef()
        {
            InitializeComponent();
        }

        
        #endregion

        #region Form Controls Events

        /// <summary>
        /// The fetch must come before SetFormLoad, which binds the grid to Tables[1] of whatever
        /// dsFormDef holds at that moment.
        /// </summary>
        private void frmFormatDef_Load(object sender, EventArgs e)
        {
            dsFormDef = obj.wsGetCSVFormatDef(0);
            SetFormLoad();
            SetCboFormats();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so the last grid change reaches the dataset
            // before it is saved.
            dgFormatDef.UpdateData();
            FillDataTable();
            // When the save returns false, nothing is cleared, so the user's entries stay on
            // screen.
            if (obj.wsSaveCSVFormatDef(dsFormDef))
            {
                RefreshData();
                SetCboFormats();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The result of the delete is not checked; the form is cleared and the list refilled
            // either way.
            obj.wsDeleteCSVFormatDef(GeneralClass.SwilConvert.ToInt64(cboFomatDef.SelectedValue));
            RefreshData();
            SetCboFormats();
        }

        #endregion

        #region Custom Methods

        private void RefreshData()
        {
            // Clear removes rows but keeps both tables and their columns, which FillDataTable and
            // the grid binding still need.
            dsFormDef.Clear();
            cboFomatDef.Focus();
            cboFomatDef.SelectedValue = -1;
            cboFomatDef.Text = "";
            txtSepratedBy.Text = "";
            chkIsColHeading.Checked = false;
            chkIsDetailHeading.Checked = false;
            chkIsFooterHeading.Checked = false;
            dsColumnHeading = null;
            txtImportFilePath.Text = "";
            txtHeaderColID.Text = "";
            txtFooterColID.Text = "";
            txtDetailColID.Text = "";
            txtHeaderID.Text = "";
            txtFooterID.Text = "";
            txtDetailID.Text = "";
        }

        private void FillDataTable()
        {
            DataRow dr;
            // Row 0 is updated in place when a format is loaded; otherwise exactly one new row is
            // added. For example, a new name typed into the combo gives a fresh row whose Format
            // is that text.
            if (dsFormDef.Tables[0].Rows.Count > 0)
                dr = dsFormDef.Tables[0].Rows[0];
            else
            {
                dr = dsFormDef.Tables[0].NewRow();
                dsFormDef.Tables[0].Rows.Add(dr);
            }

            dr["PKCSVFormatDefID"] = GeneralClass.SwilConvert.ToInt64(cboFomatDef.SelectedValue);
            dr["Format"] = GeneralClass.SwilConvert.ToString(cboFomatDef.Text);
            dr["SepratedBy"] = GeneralClass.SwilConvert.ToString(txtSepratedBy.Text);
            dr["IsColumnHeading"] = chkIsColHeading.Checked;
            dr["IsFooterHeading"] = chkIsFooterHeading.Checked;
            dr["IsDetailHeading"] = chkIsDetailHeading.Checked;
            dr["HeaderColLineID"] = GeneralClass.SwilConvert.ToString(txtHeaderColID.Text);
            dr["FooterColLineID"] = GeneralClass.SwilConvert.ToString(txtFooterColID.Text);
            dr["DetailColLineID"] = GeneralClass.SwilConvert.ToString(txtDetailColID.Text);
            dr["HeaderLineID"] = GeneralClass.SwilConvert.ToString(txtHeaderID.Text);
            dr["FooterLineID"] = GeneralClass.SwilConvert.ToString(txtFooterID.Text);
            dr["DetailLineID"] = GeneralClass.SwilConvert.ToString(txtDetailID.Text);
            dr["ImportFilePath"] = GeneralClass.SwilConvert.ToString(txtImportFilePath.Text);
            // Records the current global user ID as the owner of the definition.
            dr["FKUserID"] = GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrUserID);
        
        }

        private void FillDataInControl()
        {
            // Expects the fetched Tables[0] to hold at least one row; it is only called for a
            // positive selected id.
            DataRow dr = dsFormDef.Tables[0].Rows[0];
            
            cboFomatDef.SelectedValue = GeneralClass.SwilConvert.ToInt64(dr["PKCSVFormatDefID"]);
            // Text is set after SelectedValue, so the box shows the stored Format name.
            cboFomatDef.Text = GeneralClass.SwilConvert.ToString(dr["Format"]);
            txtSepratedBy.Text = GeneralClass.SwilConvert.ToString(dr["SepratedBy"]);
            chkIsColHeading.Checked = GeneralClass.SwilConvert.ToBoolean(dr["IsColumnHeading"]);
            chkIsDetailHeading.Checked = GeneralClass.SwilConvert.ToBoolean(dr["IsDetailHeading"]);
            chkIsFooterHeading.Checked = GeneralClass.SwilConvert.ToBoolean(dr["IsFooterHeading"]);
            txtImportFilePath.Text = GeneralClass.SwilConvert.ToString(dr["ImportFilePath"]);
            txtHeaderColID.Text = GeneralClass.SwilConvert.ToString(dr["HeaderColLineID"]);
            txtFooterColID.Text = GeneralClass.SwilConvert.ToString(dr["FooterColLineID"]);
            txtDetailColID.Text = GeneralClass.SwilConvert.ToString(dr["DetailColLineID"]);
            txtHeaderID.Text = GeneralClass.SwilConvert.ToString(dr["HeaderLineID"]);
            txtFooterID.Text = GeneralClass.SwilConvert.ToString(dr["FooterLineID"]);
            txtDetailID.Text = GeneralClass.SwilConvert.ToString(dr["DetailLineID"]);

            // Rebuilds the column-heading list from the stored file path. This reads the file from
            // disk and is skipped when the file no longer exists at that path.
            if (GeneralClass.SwilConvert.ToString(dr["ImportFilePath"]).Length > 0 && System.IO.File.Exists(GeneralClass.SwilConvert.ToString(dr["ImportFilePath"])))
                GetDataFieldDataset(GeneralClass.SwilConvert.ToString(dr["ImportFilePath"]));
        }

        /// <summary>
        /// Runs on load and after every format change, because each fetch swaps in a new dataset
        /// instance that the grid must be rebound to.
        /// </summary>
        private void SetFormLoad()
        {
            cboFomatDef.Focus();

            dgFormatDef.FetchRowStyles = true;
            dgFormatDef.AllowDelete = true;

            // These columns show names; the matching IDs are written separately into SwilFieldID
            // and MapFieldID in dgFormatDef_AfterColumnUpdate.
            dgFormatDef.Columns["SwilField"].DataField = "SwilField";
            dgFormatDef.Columns["MapField"].DataField = "MapField";

            dgFormatDef.SetDropDown(ddLineID, "LineID");
            dgFormatDef.SetDropDown(ddSwilField, "SwilField");
            dgFormatDef.SetDropDown(ddMapField, "MapField");
            
            ddLineID.SetDropDown();
            ddMapField.SetDropDown();
            ddSwilField.SetDropDown();
            
            
            // Binds the grid to Tables[1] by table name; the true argument keeps the grid's
            // designed columns instead of regenerating them from the table.
            dgFormatDef.SetDataBinding(dsFormDef, dsFormDef.Tables[1].TableName, true);
            ddSwilField.SetDropDown();
            ddMapField.SetDropDown();
            cboFomatDef.LimitToList = false;
            cboFomatDef.FilterOnKeyPress = false;
            dgFormatDef.AllowAddNew = true;
            dgFormatDef.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            dgFormatDef.AllowDelete = true;
        }

        private void SetCboFormats()
        {
            // Lists formats from tblCSVFormatDef_Mas, with PKCSVFormatDefID as value and Format as
            // display text.
            UIGeneral.FillCombo(cboFomatDef, "tblCSVFormatDef_Mas", "PKCSVFormatDefID", "Format", false);
        }

        /// <summary>
        /// Each edit to any of the three column-marker boxes triggers a full re-read of the import
        /// file.
        /// </summary>
        private void txtFooterColID_TextChanged(object sender, EventArgs e)
        {
            GetDataToMapField();
        }
        
        private void txtDetailColID_TextChanged(object sender, EventArgs e)
        {
            GetDataToMapField();
        }

        private void txtHeaderColID_TextChanged(object sender, EventArgs e)
        {
            GetDataToMapField();
        }

        /// <summary>
        /// Re-reads the file whenever a column marker changes, because the H/F/T tagging depends on
        /// those markers. A path whose file no longer exists is skipped.
        /// </summary>
        private void GetDataToMapField()
        {
            string strFilePath = txtImportFilePath.Text;

            if (strFilePath.Length > 0 && System.IO.File.Exists(strFilePath))
                GetDataFieldDataset(strFilePath);

        }
        /// <summary>
        /// Runs after a grid cell is committed. Each branch reads the row of Tables[1]'s default view
        /// at the grid's current index, so the grid rows must stay in the same order as that view.
        /// </summary>
        private void dgFormatDef_AfterColumnUpdate(ColEventArgs e)
        {
            // Commits the edit first, so dr below already holds the new value.
            dgFormatDef.UpdateData();
            DataRow dr = dsFormDef.Tables[1].DefaultView[dgFormatDef.Row].Row;

            if (e.Column.Name == "LineID")
            {
                // Both dropdowns are filtered by the row's type; a LineID of "H" sets RowType to
                // 'H'.
                char LineID = GeneralClass.SwilConvert.ToChar(dr["LineID"]);
                ddSwilField.RowType = LineID;
                ddMapField.RowType = LineID;
            }
            if (e.Column.Name == "SwilField")
            {
                string ColHeaderText = GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Text);
                // The selected dropdown row is looked up by position in its DataSource, so the
                // dropdown's row order must match that table.
                if (((DataTable)ddSwilField.DataSource).Rows.Count > ddSwilField.Row)
                {
                    DataRow dsrow = ((DataTable)ddSwilField.DataSource).Rows[ddSwilField.Row];
                    // Stores the ID beside the displayed name, which is what the SwilField column
                    // is bound to.
                    dr["SwilFieldID"] = GeneralClass.SwilConvert.ToInt64(dsrow["SwilFieldID"]);

                    // For example, "Invoice Date" upper-cases to contain "DATE". Both branches
                    // attach the same dropdown; which list it shows is chosen in BeforeColumnEdit.
                    if (ColHeaderText.ToUpper().Contains("DATE"))
                        dgFormatDef.SetDropDown(ddDateFormat, "ColFormat");
                    else if (ColHeaderText == "Payment" || ColHeaderText == "Calculation Method of Invoice" || ColHeaderText == "VAT applied on" || ColHeaderText == "VAT on Free Quantity" || ColHeaderText == "MRP inclusive of Taxes or LTE")
                        dgFormatDef.SetDropDown(ddDateFormat, "ColFormat");
                }
            }
            if (e.Column.Name == "MapField")
            {
                string ColText = GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Text);
                if (((DataTable)ddMapField.DataSource).Rows.Count > ddMapField.Row)
                {
                    DataRow dsrow = ((DataTable)ddMapField.DataSource).Rows[ddMapField.Row];
                    // The map field ID comes from the dropdown table's Value column.
                    dr["MapFieldID"] = GeneralClass.SwilConvert.ToInt64(dsrow["Value"]);
                }
            }
        }
        /// <summary>
        /// Prepares each dropdown just before its column is edited, using the LineID of the current
        /// row in Tables[1]'s default view.
        /// </summary>
        private void dgFormatDef_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.Name == "SwilField")
            {
                ddSwilField.RowType = GeneralClass.SwilConvert.ToChar(dsFormDef.Tables[1].DefaultView[dgFormatDef.Row]["LineID"]);
                ddSwilField.SetDropDown();
            }
            if (e.Column.Name == "MapField")
            {
                ddMapField.RowType = GeneralClass.SwilConvert.ToChar(dsFormDef.Tables[1].DefaultView[dgFormatDef.Row]["LineID"]);
                // The mapping list depends on which heading checkboxes are ticked, so they are
                // copied across on every edit.
                ddMapField.IsColumnHeading = chkIsColHeading.Checked;
                ddMapField.IsFooterHeading = chkIsFooterHeading.Checked;
                ddMapField.IsDetailHeading = chkIsDetailHeading.Checked;
                ddMapField.SetDropDown();
            }
            if (e.Column.Name == "ColFormat")
            {
                // One dropdown serves three lists. It uses 'D' when the field name contains "DATE"
                // in any case (e.g. "Due date"), 'B' for the five named fields, and ' ' for
                // anything else.
                string ColHeaderText = GeneralClass.SwilConvert.ToString(dsFormDef.Tables[1].DefaultView[dgFormatDef.Row]["SwilField"]);

                if (ColHeaderText.ToUpper().Contains("DATE"))
                {
                    ddDateFormat.Type = 'D';
                    ddDateFormat.SetDropDown();
                    dgFormatDef.SetDropDown(ddDateFormat, "ColFormat");
                }
                else if (ColHeaderText == "Payment" || ColHeaderText == "Calculation Method of Invoice" || ColHeaderText == "VAT applied on" || ColHeaderText == "VAT on Free Quantity" || ColHeaderText == "MRP inclusive of Taxes or LTE")
                {
                    ddDateFormat.Type = 'B';
                    ddDateFormat.SetDropDown();
                    dgFormatDef.SetDropDown(ddDateFormat, "ColFormat");
                }
                else
                {
                    ddDateFormat.Type = ' ';
                    ddDateFormat.SetDropDown();
                    dgFormatDef.SetDropDown(ddDateFormat, "ColFormat");
                }

            }  
        }

        private void cboFomatDef_SelectedValueChanged(object sender, EventArgs e)
        {
            // A positive id loads that format, e.g. id 5 calls wsGetCSVFormatDef(5). Any other
            // value clears the form. SetFormLoad runs in both cases to rebind the grid.
            if (GeneralClass.SwilConvert.ToInt64(cboFomatDef.SelectedValue) > 0)
            {
                dsFormDef = obj.wsGetCSVFormatDef(GeneralClass.SwilConvert.ToInt64(cboFomatDef.SelectedValue));
                FillDataInControl();
            }
            else
                RefreshData();
            SetFormLoad();
        }

        private void btnFileDialog_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so even a cancelled dialog leaves no column
            // headings.
            dsColumnHeading = null;
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Title = "Select An CSV File";
            if (dlgOpenFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Setting Text fires txtImportFilePath_TextChanged, which nulls dsColumnHeading.
                // It must therefore come before GetDataFieldDataset, or the rebuilt headings would
                // be discarded.
                txtImportFilePath.Text = dlgOpenFile.FileName;
                string FileName = dlgOpenFile.FileName;
                GetDataFieldDataset(FileName);
            }
            dlgOpenFile.Dispose();
        }

        /// <summary>
        /// Builds a one-table list of column headings from every line whose first comma-separated
        /// field equals a marker box. The header marker is tested first, then footer, then detail.
        /// With header marker "HDR", the line "HDR,Inv No,Date" adds the rows (HDR,H), (Inv No,H)
        /// and (Date,H); the marker itself becomes a row too. Lines matching no marker are skipped.
        /// </summary>
        private void GetDataFieldDataset(string FileName)
        {
            System.IO.StreamReader myFile = System.IO.File.OpenText(FileName);
            string contents = myFile.ReadLine();

            DataTable dt = new DataTable();// for column heading names
            dsColumnHeading = new DataSet();
            dsColumnHeading.Tables.Add(dt);

            dt.Columns.Add("Column1", typeof(string));
            dt.Columns.Add("RowType", typeof(string));
            string RowHeader = "";
            while (contents != null)
            {
                // Splits on commas only; the separator entered in txtSepratedBy is not used here.
                string[] fields = contents.Split(',');

                if (fields.Length > 0 && fields[0] == txtHeaderColID.Text)
                    RowHeader = "H";
                else if (fields.Length > 0 && fields[0] == txtFooterColID.Text)
                    RowHeader = "F";
                else if (fields.Length > 0 && fields[0] == txtDetailColID.Text)
                    RowHeader = "T";
                else
                    RowHeader = "";

                if (RowHeader != "")
                {
                    foreach (string element in fields)
                    {
                        DataRow drow = dt.NewRow();
                        drow["Column1"] = element;
                        drow["RowType"] = RowHeader;
                        dt.Rows.Add(drow);
                    }
                }
                contents = myFile.ReadLine();
            }
            myFile.Close();
             
            // Hands the rebuilt headings to the mapping dropdown, which reads them when its list
            // is next built.
            ddMapField.dsColumnHeading = dsColumnHeading; 
        }

        private void txtImportFilePath_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the path discards the headings. They are rebuilt only through the file
            // dialog, a marker change, or loading a format whose file exists.
            dsColumnHeading = null;
        }
        #endregion
    }
}
