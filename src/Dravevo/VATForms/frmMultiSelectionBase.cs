/*
 * Shows a checkable grid over a copy of a caller's DataSet and hands the result back through
 * static members. The constructor copies the data, puts a boolean CheckIt column first, sizes the
 * form and centres the buttons. Load binds the grid, shows only the columns the caller lists, and
 * restores earlier ticks from the static dsList or ticks every row by default. OK publishes the
 * working copy as dsList with a CheckIt=True view filter, and FormClosing then joins one column of
 * the ticked rows into the static strFilter. In "Rights" mode the bulk buttons are hidden and a
 * live counter caps the ticks at 30.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using SystemClass;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
using VelveMex;
using ZenroLor;

namespace Dravevo.VATForms
{
    public partial class frmMultiSelectionBase : BrironexForm
    {
        /// <summary>
        /// Used as the title prefix and to choose whether rows start ticked; emptied in "Rights"
        /// mode.
        /// </summary>
        private string Trans;
        /// <summary>
        /// One row per visible column: [i,0] column name, [i,1] caption, [i,2] width in pixels as
        /// text.
        /// </summary>
        private string[,] ArrColBaseList;
        DataSet dsgrid = new DataSet();
        /// <summary>
        /// True only in "Rights" mode; turns on the tick counter and the 30-row cap on OK.
        /// </summary>
        private bool TextVisible;
        /// <summary>
        /// Static, so it outlives the form and is shared by every instance; holds the comma-joined
        /// values built at close.
        /// </summary>
        public static string strFilter;

        public frmMultiSelectionBase()
        {
            InitializeComponent();
        }

        public frmMultiSelectionBase(DataSet ds, string[,] ArrColBase, string Transaction,int Width, int Height, Point Origion)
        {
            // Works on a copy so ticking never changes the caller's DataSet until OK hands it back
            // through dsList.
            dsgrid = ds.Copy();
            // The CheckIt column is added only when the first table has rows; Load and the bulk
            // buttons all treat column 0 as the tick column.
            if (dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > 0)
            {
                if (!dsgrid.Tables[0].Columns.Contains("CheckIt"))
                {
                    dsgrid.Tables[0].Columns.Add("CheckIt", typeof(bool));
                }
                dsgrid.Tables[0].Columns["CheckIt"].SetOrdinal(0);
            }
            InitializeComponent();
            dgBaseList.AllowFilter = true;
            if (Transaction == "Rights")
            {
                Transaction = "";
                TextVisible = true;
                lblNoOfChecked.Visible = true;
                txtNoOfChecked.Visible = true;
                btnInvertAll.Visible = false;
                btnSelectAll.Visible = false;
                btnDeselectAll.Visible = false;
            }
            ArrColBaseList = ArrColBase;
            Trans = Transaction;

            this.Width = Width;
            this.Height = Height;
            // With the designer's 23-pixel buttons the grid height is Height - 82, leaving room
            // for two button rows below it.
            this.dgBaseList.Height = this.Height - this.btnCancel.Height * 4 + 10;
            this.dgBaseList.Width = this.Width - 10;

            int btnsellall = this.btnSelectAll.Location.Y;
            int btndesel = this.btnDeselectAll.Location.Y;
            int btninvert = this.btnInvertAll.Location.Y;
            int btnokY = this.btnOk.Location.Y;
            int btnCancelY = this.btnCancel.Location.Y;

            // Centres three 71-pixel buttons: for Width 293 they start at X 40, 111 and 182.
            int btnsellallX = (this.Width - this.btnSelectAll.Width * 3) / 2;
            int btndeselX = ((this.Width - this.btnSelectAll.Width * 3) / 2) + this.btnSelectAll.Width;
            int btninvertX = ((this.Width - this.btnSelectAll.Width * 3) / 2) + this.btnSelectAll.Width + this.btnSelectAll.Width;
            // Centres the two-button row: for Width 293, OK sits at X 75 and Cancel at X 146.
            int btnOkX = (this.Width - this.btnSelectAll.Width * 2) / 2;
            int btnCancelX = ((this.Width - this.btnSelectAll.Width * 2) / 2) + this.btnSelectAll.Width;

            // The designer Y values read above are replaced: the first row sits just under the
            // grid and OK/Cancel one button height lower.
            btnsellall = this.dgBaseList.Location.Y + this.dgBaseList.Height;
            btndesel = this.dgBaseList.Location.Y + this.dgBaseList.Height;
            btninvert = this.dgBaseList.Location.Y + this.dgBaseList.Height;
            btnokY = this.dgBaseList.Location.Y + this.dgBaseList.Height + this.btnCancel.Height;
            btnCancelY = this.dgBaseList.Location.Y + this.dgBaseList.Height + this.btnCancel.Height;

            Point SelectAll = new Point(btnsellallX, btnsellall);
            Point DeSelectAll = new Point(btndeselX, btndesel);
            Point Invert = new Point(btninvertX, btninvert);
            Point Ok = new Point(btnOkX, btnokY);
            Point Cancel = new Point(btnCancelX, btnCancelY);

            this.btnSelectAll.Location = SelectAll;
            this.btnDeselectAll.Location = DeSelectAll;
            this.btnInvertAll.Location = Invert;
            this.btnOk.Location = Ok;
            this.btnCancel.Location = Cancel;

            // Takes effect because the designer sets StartPosition to Manual.
            this.Location = Origion;
        }

        private void frmMultiListBase_Load(object sender, EventArgs e)
        {
            dgBaseList.BeforeColEdit += new BeforeColEditEventHandler(dgBaseList_BeforeColEdit);
            dgBaseList.FilterBar = true;
            dgBaseList.AllowAddNew = false;
            dgBaseList.AllowDelete = false;
            dgBaseList.ColumnFooters = false;
            dgBaseList.AllowSort = true;
            // In "Rights" mode Trans is empty, so the title is " List"; the title is also part of
            // the layout key.
            this.Text = Trans + " List";
            if (dsgrid.Tables.Count > 0)
            {
                // The layout key is Name + Text, the same key SaveLayout writes under.
                UIGeneral.LoadLayout(dgBaseList, this.Name + this.Text);
                // No display columns after LoadLayout means the grid is set up from scratch here;
                // otherwise it is only rebound.
                if (dgBaseList.Splits[0].DisplayColumns.Count == 0)
                {
                    dgBaseList.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, false);
                    // Starts at 1 so the tick column stays visible and editable while every data
                    // column is hidden, locked and unfocusable until listed.
                    for (int i = 1; i < dsgrid.Tables[0].Columns.Count; i++)
                    {
                        dgBaseList.Splits[0].DisplayColumns[i].Visible = false;
                        dgBaseList.Splits[0].DisplayColumns[i].Locked = true;
                        dgBaseList.Splits[0].DisplayColumns[i].AllowFocus = false;
                    }
                    dgBaseList.Columns[0].Caption = "";
                    dgBaseList.Splits[0].DisplayColumns[0].Width = 20;
                    // Sorts by the first data column; this needs at least one column after
                    // CheckIt.
                    dsgrid.Tables[0].DefaultView.Sort = dsgrid.Tables[0].Columns[1].ColumnName;
                    for (int i = 0; i < ArrColBaseList.GetLength(0); i++)
                    {
                        // DateTime columns get the application's global date format; other types
                        // keep the grid default.
                        if (dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[i, 0]].DataColumn.DataType == System.Type.GetType("System.DateTime"))
                        {
                            dgBaseList.Columns[ArrColBaseList[i, 0]].NumberFormat = SystemClass.General.gblstrDateFormat;
                        }
                        dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[i, 0]].Visible = true;
                        dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[i, 0]].AllowFocus = true;
                        dgBaseList.Columns[ArrColBaseList[i, 0]].Caption = ArrColBaseList[i, 1];
                        dgBaseList.Splits[0].DisplayColumns[ArrColBaseList[i, 0]].Width = GeneralClass.SwilConvert.ToInt16(ArrColBaseList[i, 2]);
                    }
                }
                else
                {
                    dgBaseList.SetDataBinding(dsgrid, dsgrid.Tables[0].TableName, true);
                }
                // dsList is static, so ticks from the last OK are copied back by row position;
                // extra rows in either table are skipped.
                if (dsList.Tables.Count > 0 && dsList.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsList.Tables[0].Rows.Count; i++)
                    {
                        if (dsgrid.Tables[0].Rows.Count > i)
                            dsgrid.Tables[0].Rows[i][0] = dsList.Tables[0].Rows[i][0];
                    }
                }
                else
                {
                    // Without earlier ticks, every row starts ticked unless in "Rights" mode or
                    // Trans is one of the listed names, where rows start unticked.
                    if (!TextVisible && Trans != "Series" && Trans != "Transactions" &&Trans!= "SalesPerson" &&
                        Trans != "Print Transaction" && Trans != "Print Transaction" && Trans!="Order Detail" &&
                        Trans!= "UniqueID" && Trans != "Color" && Trans != "Batch" && Trans != "UniqueID" && Trans != "Location"
                        && Trans != "Billing Head" && Trans!="Product")
                    {
                        for (int i = 0; i < dsgrid.Tables[0].Rows.Count; i++)
                        {
                            dsgrid.Tables[0].Rows[i][0] = true;
                        }
                    }
                }
            }
            UIGeneral.SetPopUpColor(dgBaseList, this);
        }

        private void dgBaseList_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            // Only acts while the filter bar is active and only for the CheckIt column, where the
            // edit is allowed to go ahead.
            if (dgBaseList.FilterActive == true)
            {
                if (e.Column.DataColumn.DataField == "CheckIt")
                {
                    e.Cancel = false;
                }
            }
            
        }

        /// <summary>
        /// Static and shared by every instance; after OK it is the same object as dsgrid, not a
        /// copy.
        /// </summary>
        public static DataSet dsList = new DataSet();

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Each pass moves the current row so Columns[0].Value writes that row; UpdateData then
            // commits the last pending edit.
            for (int i = 0; i < dgBaseList.RowCount; i++)
            {
                dgBaseList.Row = i;
                dgBaseList.Columns[0].Value = true;
            }
            dgBaseList.UpdateData();
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgBaseList.RowCount; i++)
            {
                dgBaseList.Row = i;
                dgBaseList.Columns[0].Value = false;
            }
            dgBaseList.UpdateData();
        }

        private void btnInvertAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgBaseList.RowCount; i++)
            {
                dgBaseList.Row = i;
                // Flips each row's tick; the value is read through SwilConvert.ToBoolean before
                // being negated.
                dgBaseList.Columns[0].Value = !GeneralClass.SwilConvert.ToBoolean(dgBaseList.Columns[0].Value);
            }
            dgBaseList.UpdateData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            this.Close();
        }

        /// <summary>
        /// Starts true, so closing with Escape or the title bar counts as a cancel; only OK sets it
        /// false.
        /// </summary>
        public Boolean IsCancel = true;

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (TextVisible)
            {
                // Blocks OK and keeps the form open when more than 30 rows are ticked; the count
                // comes from the counter text, not the data.
                if (GeneralClass.SwilConvert.ToInt16(this.txtNoOfChecked.Text) > 30)
                {
                    SystemClass.GlobalError.Show("NtMore30", SystemClass.General.gblstrRGProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    DataTable dtbl = dsgrid.Tables[0].Clone();
                    DataRow[] dr = dsgrid.Tables[0].Select("CheckIt = True ");
                    foreach (DataRow item in dr)
                    {
                        dtbl.Rows.Add(item.ItemArray);
                    }
                    dtbl.AcceptChanges();
                    // dsList becomes the working copy itself, with no row filter set in this mode.
                    dsList = dsgrid;
                }
            }
            else
            {
                if (dsgrid.Tables[0].Rows.Count > 0)
                {
                    // Unticked rows that were never touched hold null; setting them false lets the
                    // view filter and later reads treat them as unticked.
                    DataRow[] dra = dsgrid.Tables[0].Select("CheckIt Is Null");
                    foreach (DataRow tt in dra)
                    {
                        tt["CheckIt"] = GeneralClass.SwilConvert.ToBoolean(false);
                    }
                }
                dsList = dsgrid;
                if (dsList.Tables[0].Rows.Count > 0)
                {
                    // Callers reading DefaultView see only ticked rows; the table's Rows still
                    // holds every row.
                    dsList.Tables[0].DefaultView.RowFilter = "CheckIt=True";
                }
            }
            IsCancel = false;
            this.Close();
        }

        /// <summary>
        /// Set by the caller to name the column whose values are joined into strFilter when the
        /// form closes after OK.
        /// </summary>
        public string strFilterColumn = "";

        private void dgBaseList_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Adds one per tick and subtracts one per untick, so the counter only reflects ticks
            // made in the grid during this session.
            if (TextVisible && e.Column.DataColumn.DataField == "CheckIt")
            {
                if (GeneralClass.SwilConvert.ToBoolean(dgBaseList.Columns["CheckIt"].Value))
                {
                    txtNoOfChecked.Text = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToInt16(txtNoOfChecked.Text) + 1);
                }
                else
                {
                    txtNoOfChecked.Text = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToInt16(txtNoOfChecked.Text) - 1);
                }
            }
        }

        private void frmMultiSelectionBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only after OK and only when a filter column was named; rows are read from the
            // table, not the filtered view.
            if (dsList.Tables.Count > 0 && strFilterColumn != "" && IsCancel == false)
            {
                for (int i = 0; i < dsList.Tables[0].Rows.Count; i++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(dsList.Tables[0].Rows[i]["CheckIt"]))
                    {
                        strFilter = strFilter + "," + dsList.Tables[0].Rows[i][strFilterColumn].ToString();
                    }
                }
            }
            // Drops the first character, the leading comma: with values A and B ticked and
            // strFilter initially null, ",A,B" becomes "A,B".
            if (strFilter != "" && strFilter != null)
            {
                strFilter = strFilter.Substring(1, strFilter.Length - 1);
            }      
        }

        private void frmTaxDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Leaves IsCancel as it is, so Escape counts as a cancel unless OK already ran.
                this.Close();
            }
        }

        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            // Saves under the same Name + Text key that Load reads, so the saved layout is skipped
            // in favour of the column setup only while none exists.
            UIGeneral.SaveLayout(dgBaseList, dgBaseList.Name, this.Name + this.Text);
            SwilMessageBox BrironexMessageBox = new SwilMessageBox();
            BrironexMessageBox.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }

        public override void SetGridLayout(BrironexTrueDbGridNew dg)
        {
            UIGeneral.SetGridLayout(dg, this, this.Name + this.Text, false, false, false);
        }
    }
}
