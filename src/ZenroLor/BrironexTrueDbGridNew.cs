using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace ZenroLor
{
    /// <summary>
    /// Entry grid of the data screens. It passes the grid's edit events on under its own names,
    /// asks the screen before a reference column is updated (CheckRefrence) and before a row is
    /// deleted (DeleteCheck), and moves on Enter as EnterKeyAction says.
    /// </summary>
    public class BrironexTrueDbGridNew : C1.Win.C1TrueDBGrid.C1TrueDBGrid
    {
        public enum EnterKeyEnum
        {
            ActionNextCell,
            CellAction,
            FieldExit,
            GoToNextCell,
            GoToNextWithTab,
            GoToNextWitnEnter,
            LeftMovement,
            MoveToNextCell,
            MoveToNextField,
            NextCell,
            StopAtLastColumn,
            row
        }

        public delegate void MyEventHandlerOnAfterColUpdate(ColEventArgs e);
        public event MyEventHandlerOnAfterColUpdate AfterColumnUpdate;
        public delegate void MyEventHandlerOnBeforeColEdit(object sender, BeforeColEditEventArgs e);
        public event MyEventHandlerOnBeforeColEdit BeforeColumnEdit;
        public delegate void MyEventHandlerOnBeforeColUpdate(object sender, BeforeColUpdateEventArgs e);
        public event MyEventHandlerOnBeforeColUpdate BeforeColumnUpdate;
        public delegate void MyEventHandlerOnRowColChange(object sender, RowColChangeEventArgs e);
        public event MyEventHandlerOnRowColChange RowColumnChange;
        public delegate void MyEventHandlerOnAddNew(object sender, EventArgs e);
        public event MyEventHandlerOnAddNew OnAddNewRow;
        /// <summary>
        /// Answers whether the value chosen in the RefField column is a valid reference; false
        /// cancels the update.
        /// </summary>
        public delegate bool MyEventHandlerOnCheckRefrence();
        public event MyEventHandlerOnCheckRefrence CheckRefrence;
        /// <summary>
        /// Answers whether the current row may be deleted; false cancels the delete.
        /// </summary>
        public delegate bool MyEventHandlerOnDeleteCheck(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e);
        public event MyEventHandlerOnDeleteCheck DeleteCheck;
        public delegate void MyEventHandlerSetFooter();
        public event MyEventHandlerSetFooter SetFooter;
        public delegate void MyEventHandlerBeforeFillDropDown();
        public event MyEventHandlerBeforeFillDropDown BeforeFillDropDown;
        public delegate void MyEventHandlerAutoCompleteFilter(object sender, EventArgs e, string FilterText, int RecordCount);
        public event MyEventHandlerAutoCompleteFilter AutoCompleteFilter;

        public EnterKeyEnum EnterKeyAction = EnterKeyEnum.MoveToNextCell;
        /// <summary>
        /// The column whose updates are checked through CheckRefrence.
        /// </summary>
        public string RefField = "";
        public bool IsExtraFeature = true;
        public bool IsFilter = true;
        public bool IsProductMendatory = false;
        public bool IsDeductFromTax = false;
        public bool IsSaveLayout = true;
        public bool IsUpdateBarcode = true;
        public bool OverrideDelete = false;
        public bool AllowEditActive = true;
        /// <summary>
        /// The row a screen last placed the grid on (for example the searched product); -1 when none.
        /// </summary>
        public int RowIndex = -1;
        /// <summary>Whether the grid offers printing the barcodes of its lines (off for grids without products).</summary>
        public bool IsPrintBarcode = true;
        /// <summary>Whether the rate of a line may be changed from the grid (Change Rate).</summary>
        public bool IsChangeRate;
        /// <summary>Whether typing in the grid's filter row narrows the list as it is typed (AutoCompleteFilter).</summary>
        public bool IsAutoComplete;
        /// <summary>The product list setting (General.gblcharProdListOptOn) the product drop-down of the grid follows.</summary>
        public char ProdListOptOn;
        /// <summary>The column that keys a parent grid's rows for its child grid (dynamic forms).</summary>
        public string DataKeyField = "";

        /// <summary>
        /// Context menu of the grid; screens add their own items to it.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip CTMSGrid;

        private System.ComponentModel.IContainer components = null;

        public BrironexTrueDbGridNew()
        {
            InitializeComponent();
        }

        public BrironexTrueDbGridNew(int x, int y, int width, int height, string Name, string Caption, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.Location = new Point(x, y);
            this.Size = new Size(width, height);
            this.Name = Name;
            this.Caption = Caption;
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
        }

        /// <summary>
        /// Binds to DataMember of the data set, keeping the columns already laid out when
        /// HoldFields is set.
        /// </summary>
        public virtual void SetBinding(object DataSource, string DataMember, bool HoldFields)
        {
            this.SetDataBinding(DataSource, DataMember, HoldFields);
        }

        /// <summary>
        /// Opens DropDown as the list of the column named ColumnName.
        /// </summary>
        public void SetDropDown(C1TrueDBDropdown DropDown, string ColumnName)
        {
            this.Columns[ColumnName].DropDown = DropDown;
        }

        public bool ContainsColumn(string ColumnName)
        {
            foreach (C1DataColumn col in this.Columns)
            {
                if (col.DataField == ColumnName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Empties every column's filter text and turns the filter off.
        /// </summary>
        public void ClearFilter()
        {
            foreach (C1DataColumn col in this.Columns)
            {
                col.FilterText = "";
            }
            this.FilterActive = false;
        }

        /// <summary>
        /// Writes the total of each numeric column into its footer, then lets the screen add its
        /// own figures through SetFooter.
        /// </summary>
        /// <summary>
        /// The table the grid is bound to: DataMember of the bound data set, or the bound table.
        /// </summary>
        public DataTable dtGrid
        {
            get
            {
                DataSet ds = this.DataSource as DataSet;
                if (ds != null) return ds.Tables[this.DataMember];
                return this.DataSource as DataTable;
            }
        }

        public void SetFooterText()
        {
            if (this.ColumnFooters)
            {
                for (int c = 0; c < this.Columns.Count; c++)
                {
                    Type t = this.Columns[c].DataType;
                    if (t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(long))
                    {
                        decimal Total = 0;
                        for (int r = 0; r < this.RowCount; r++)
                        {
                            object Value = this.Columns[c].CellValue(r);
                            if (Value != null && Value != DBNull.Value)
                                Total += Convert.ToDecimal(Value);
                        }
                        this.Columns[c].FooterText = Total.ToString();
                    }
                }
            }
            if (SetFooter != null)
                SetFooter();
        }

        /// <summary>
        /// Raised by screens that filter the rows of the grid as the user types.
        /// </summary>
        public void OnAutoCompleteFilter(string FilterText, int RecordCount)
        {
            if (AutoCompleteFilter != null)
                AutoCompleteFilter(this, EventArgs.Empty, FilterText, RecordCount);
        }

        private void BrironexTrueDbGridNew_AfterColUpdate(object sender, ColEventArgs e)
        {
            if (AfterColumnUpdate != null)
                AfterColumnUpdate(e);
            if (this.ColumnFooters)
                SetFooterText();
        }

        /// <summary>
        /// A column with a drop-down lets the screen fill the list for the current row first; one that fills on key press opens
        /// with no text typed yet (the prefix of all its rows).
        /// </summary>
        private void BrironexTrueDbGridNew_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            BrironexDropDown dd = e.ColIndex >= 0 && e.ColIndex < this.Columns.Count ? this.Columns[e.ColIndex].DropDown as BrironexDropDown : null;
            if (dd != null && dd.FillOnKeyPress && !dd.DroppedDown)
                dd.Prefix = "%";
            if (BeforeFillDropDown != null && e.ColIndex >= 0 && e.ColIndex < this.Columns.Count && this.Columns[e.ColIndex].DropDown != null)
                BeforeFillDropDown();
            if (BeforeColumnEdit != null)
                BeforeColumnEdit(sender, e);
        }

        /// <summary>
        /// A key that types (a letter, digit, space or Backspace) in a cell whose column's open drop-down fills on key press
        /// reads its list anew: the rows starting with the cell's text (its Prefix).
        /// </summary>
        private void BrironexTrueDbGridNew_KeyUp(object sender, KeyEventArgs e)
        {
            BrironexDropDown dd = this.Col < this.Columns.Count ? this.Columns[this.Col].DropDown as BrironexDropDown : null;
            if (dd != null && dd.FillOnKeyPress && dd.DroppedDown && !e.Control && !e.Alt && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Space || e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                dd.Prefix = this.Columns[this.Col].Text + "%";
                dd.SetDropDown();
            }
        }

        private void BrironexTrueDbGridNew_BeforeColUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            // The "--New--" row (ID -1) picked in a drop-down with a master form opens that master, as a combo's "--New--" does:
            // the cell takes the record saved there (the list read anew, its rows starting with the record's name, and placed on it), or is left empty.
            BrironexDropDown dd = e.Column == null ? null : e.Column.DataColumn.DropDown as BrironexDropDown;
            if (dd != null && dd.OpenMasterOnNew && dd.FormInfo != "" && Convert.ToString(dd.Columns[dd.IDColumn].Value) == "-1")
            {
                dd.NewValue = "";
                dd.OpenMasterForm();
                e.Column.DataColumn.Value = dd.NewValue;
                if (dd.NewValue != "")
                {
                    dd.Prefix = dd.NewValue + "%";
                    dd.SetDropDown();
                    for (int r = 0; r < dd.RowCount; r++) if (Convert.ToString(dd.Columns[dd.ValueMember].CellValue(r)) == dd.NewValue) dd.Row = r;
                }
            }
            if (CheckRefrence != null && RefField != "" && e.Column != null && e.Column.DataColumn.DataField == RefField)
            {
                if (!CheckRefrence())
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (BeforeColumnUpdate != null)
                BeforeColumnUpdate(sender, e);
        }

        private void BrironexTrueDbGridNew_RowColChange(object sender, RowColChangeEventArgs e)
        {
            if (RowColumnChange != null)
                RowColumnChange(sender, e);
        }

        private void BrironexTrueDbGridNew_OnAddNew(object sender, EventArgs e)
        {
            if (OnAddNewRow != null)
                OnAddNewRow(sender, e);
        }

        private void BrironexTrueDbGridNew_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (DeleteCheck != null && !DeleteCheck(sender, e))
                e.Cancel = true;
        }

        /// <summary>
        /// Enter moves to the next visible column, wrapping to the next row, or, for the field
        /// actions, leaves the grid for the next control.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && this.Columns.Count > 0)
            {
                if (EnterKeyAction == EnterKeyEnum.MoveToNextField || EnterKeyAction == EnterKeyEnum.FieldExit || EnterKeyAction == EnterKeyEnum.GoToNextWithTab)
                {
                    Form frm = this.FindForm();
                    if (frm != null)
                        frm.SelectNextControl(this, true, true, true, true);
                    return true;
                }
                int Col = this.Col + 1;
                while (Col < this.Columns.Count && !this.Splits[0].DisplayColumns[Col].Visible)
                    Col++;
                if (Col < this.Columns.Count)
                {
                    this.Col = Col;
                    return true;
                }
                if (EnterKeyAction != EnterKeyEnum.StopAtLastColumn && this.Row + 1 < this.Rows.Count)
                {
                    Col = 0;
                    while (Col < this.Columns.Count - 1 && !this.Splits[0].DisplayColumns[Col].Visible)
                        Col++;
                    this.Row = this.Row + 1;
                    this.Col = Col;
                }
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The grid's own menu (right click): find, delete row, layouts, Excel and clipboard,
        /// barcodes, rate and tax changes. Each item calls the form's hook of that name (the
        /// screens override them); the grid's flags enable them when the menu opens. Screens add
        /// items of their own or hide these by name (mnuItemFind, mnuItemDelete, ...).
        /// </summary>
        private void CreateContextMenu()
        {
            string[,] Items = {
                { "mnuItemFind", "Find" },
                { "mnuItemDelete", "Delete Row" },
                { "mnuItemSetGridLayout", "Set Grid Layout" },
                { "mnuItemSaveLayout", "Save Layout" },
                { "mnuItemExportToExcel", "Export To Excel" },
                { "mnuItemImportFromExcel", "Import From Excel" },
                { "mnuItemExportToClipboard", "Export To Clipboard" },
                { "mnuItemImportFromClipboard", "Import From Clipboard" },
                { "mnuItemUpdateBarcode", "Update Barcode" },
                { "mnuItemPrintBarcode", "Print Barcode" },
                { "mnuItemChangeRate", "Change Rate" },
                { "mnuItemDeductTax", "Deduct Tax From Rate" },
                { "mnuItemDeductTaxAll", "Deduct Tax From Rate (All Items)" } };
            for (int i = 0; i < Items.GetLength(0); i++)
            {
                ToolStripMenuItem mnuItem = new ToolStripMenuItem(Items[i, 1]);
                mnuItem.Name = Items[i, 0];
                mnuItem.Click += new EventHandler(this.mnuItem_Click);
                this.CTMSGrid.Items.Add(mnuItem);
            }
            this.CTMSGrid.Opening += new System.ComponentModel.CancelEventHandler(this.CTMSGrid_Opening);
        }

        private void CTMSGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetMenuEnabled("mnuItemFind", IsFilter);
            SetMenuEnabled("mnuItemDelete", AllowDelete && this.RowCount > this.Row);
            SetMenuEnabled("mnuItemSetGridLayout", IsSaveLayout);
            SetMenuEnabled("mnuItemSaveLayout", IsSaveLayout);
            SetMenuEnabled("mnuItemExportToExcel", IsExtraFeature);
            SetMenuEnabled("mnuItemImportFromExcel", IsExtraFeature && AllowAddNew);
            SetMenuEnabled("mnuItemExportToClipboard", IsExtraFeature);
            SetMenuEnabled("mnuItemImportFromClipboard", IsExtraFeature && AllowAddNew);
            SetMenuEnabled("mnuItemUpdateBarcode", IsUpdateBarcode);
            SetMenuEnabled("mnuItemPrintBarcode", IsPrintBarcode);
            SetMenuEnabled("mnuItemChangeRate", IsChangeRate);
            SetMenuEnabled("mnuItemDeductTax", IsDeductFromTax);
            SetMenuEnabled("mnuItemDeductTaxAll", IsDeductFromTax);
        }

        private void SetMenuEnabled(string ItemName, bool Enabled)
        {
            ToolStripItem mnuItem = this.CTMSGrid.Items[ItemName];
            if (mnuItem != null)
            {
                mnuItem.Enabled = Enabled;
            }
        }

        private void mnuItem_Click(object sender, EventArgs e)
        {
            string ItemName = ((ToolStripItem)sender).Name;
            Form frm = this.FindForm();
            BrironexC1Form frmC1 = frm as BrironexC1Form;
            BrironexForm frmBase = frm as BrironexForm;
            switch (ItemName)
            {
                case "mnuItemFind":
                    if (frmC1 != null) frmC1.FindData(this);
                    else if (frmBase != null) frmBase.FindData(this);
                    break;
                case "mnuItemDelete":
                    // With OverrideDelete the screen deletes the row itself (its own ItemClicked).
                    if (!OverrideDelete)
                    {
                        DeleteCurrentRow();
                    }
                    break;
                case "mnuItemSetGridLayout":
                    if (frmC1 != null) frmC1.SetGridLayout(this);
                    else if (frmBase != null) frmBase.SetGridLayout(this);
                    break;
                case "mnuItemSaveLayout":
                    if (frmC1 != null) frmC1.SaveLayout(frmC1.Controls);
                    else if (frmBase != null) frmBase.SaveLayout(frmBase.Controls);
                    break;
                case "mnuItemExportToExcel":
                    if (frmC1 != null) frmC1.ExportToExcel();
                    else if (frmBase != null) frmBase.ExportToExcel(this);
                    break;
                case "mnuItemImportFromExcel":
                    if (frmC1 != null) frmC1.ImportFromExcel();
                    else if (frmBase != null) frmBase.ImportFromExcel();
                    break;
                case "mnuItemExportToClipboard":
                    if (frmC1 != null) frmC1.ExportToClipboard();
                    else if (frmBase != null) frmBase.ExportToClipboard();
                    break;
                case "mnuItemImportFromClipboard":
                    if (frmC1 != null) frmC1.ImportFromClipboard();
                    else if (frmBase != null) frmBase.ImportFromClipboard();
                    break;
                case "mnuItemUpdateBarcode":
                    if (frmC1 != null) frmC1.UpdateBarcode();
                    else if (frmBase != null) frmBase.UpdateBarcode(this);
                    break;
                case "mnuItemPrintBarcode":
                    if (frmC1 != null) frmC1.PrintBarcode();
                    else if (frmBase != null) frmBase.PrintBarcode();
                    break;
                case "mnuItemChangeRate":
                    if (frmC1 != null) frmC1.ChangeRate();
                    break;
                case "mnuItemDeductTax":
                case "mnuItemDeductTaxAll":
                    bool AllItems = ItemName == "mnuItemDeductTaxAll";
                    if (frmC1 != null) frmC1.DeductTaxFromRate(AllItems);
                    else if (frmBase != null) frmBase.DeductTaxFromRate(this, AllItems);
                    break;
            }
        }

        /// <summary>
        /// Deletes the current row as the Delete key does: the BeforeDelete handlers (DeleteCheck)
        /// may refuse it.
        /// </summary>
        private void DeleteCurrentRow()
        {
            int DeleteRow = this.Row;
            if (!AllowDelete || DeleteRow < 0 || DeleteRow >= this.Rows.Count || this.Rows[DeleteRow].IsNewRow)
            {
                return;
            }
            C1.Win.C1TrueDBGrid.CancelEventArgs a = new C1.Win.C1TrueDBGrid.CancelEventArgs();
            OnBeforeDelete(a);
            if (!a.Cancel)
            {
                // A bound line is deleted in its table; an unbound one from the grid.
                System.Data.DataRowView drv = this.Rows[DeleteRow].DataBoundItem as System.Data.DataRowView;
                if (drv != null)
                {
                    drv.Delete();
                }
                else
                {
                    this.Rows.RemoveAt(DeleteRow);
                }
            }
        }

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
            this.CTMSGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ContextMenuStrip = this.CTMSGrid;
            this.AfterColUpdate += new ColEventHandler(this.BrironexTrueDbGridNew_AfterColUpdate);
            this.BeforeColEdit += new BeforeColEditEventHandler(this.BrironexTrueDbGridNew_BeforeColEdit);
            this.BeforeColUpdate += new BeforeColUpdateEventHandler(this.BrironexTrueDbGridNew_BeforeColUpdate);
            this.KeyUp += new KeyEventHandler(this.BrironexTrueDbGridNew_KeyUp);
            this.RowColChange += new RowColChangeEventHandler(this.BrironexTrueDbGridNew_RowColChange);
            this.OnAddNew += new EventHandler(this.BrironexTrueDbGridNew_OnAddNew);
            this.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.BrironexTrueDbGridNew_BeforeDelete);
            this.CreateContextMenu();
        }
    }
}
