/*
 * Shows a modal message window whose body is a grid bound to a table from a DataSet, with an OK
 * button or a Yes/No pair below it. A caller either builds the form with one of the constructors
 * and shows it, or calls one of the Show overloads. The Show overloads store the data, set up the
 * buttons, run SetFormLoad and return the bool that ButtonClick leaves in retValue. SetFormLoad
 * picks the table, binds it, hides key columns, sets captions and widths, and decides which
 * checkbox columns are editable. Grid clicks keep the option checkboxes in each row mutually
 * exclusive, and FormClosing blocks closing while the OK button is visible and any row has no
 * option checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GeneralClass;
using SystemClass;
using ZenroLor;
using ErrorClass;
using ReportDesigner;
using C1.Win.C1FlexGrid;
using System.Linq;
using System.Drawing.Printing;


namespace Dravevo
{    
    public partial class frmDetailGridmsg : Form
    {                      
        /// <summary>
        /// Chooses the button layout in Show: OK shows btnOK only, and YesNo shows btn1 and btn2
        /// and hides btnOK.
        /// </summary>
        public enum BrironexMessageBoxButtons
        {
            OK,
            YesNo
        }
        /// <summary>
        /// The names of these values are stored as button Tag strings, and ButtonClick compares
        /// them after upper-casing them.
        /// </summary>
        public enum BrironexDialogResult
        {
            None,
            OK,
            Yes,
            No
        }
        /// <summary>
        /// The table bound to the grid, chosen in SetFormLoad; the select-all, validation and
        /// option handlers read and write its rows.
        /// </summary>
        DataTable dtMessage;
        /// <summary>
        /// Stays false until ButtonClick sets it; the Show overloads return it once ShowDialog
        /// comes back.
        /// </summary>
        bool retValue;

        /// <summary>
        /// Starts as an empty set, so with the parameterless constructor the Tables.Count checks in
        /// SetFormLoad fail and nothing is bound.
        /// </summary>
        DataSet dsGrid = new DataSet();
        /// <summary>
        /// Empty means the designer's label text is left in place.
        /// </summary>
        String DisplayMess = "";
        /// <summary>
        /// Defaults to true, so the AlreadyPurchased column is hidden only by the global setting
        /// unless a constructor passes false.
        /// </summary>
        bool IsAlreadyPurchased = true;
        /// <summary>
        /// Empty means SetFormLoad binds the first table in the set; otherwise it looks the table
        /// up by this name.
        /// </summary>
        string TableName = "";
        bool IsIssueAvailable = true;
        public frmDetailGridmsg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores the data. Binding happens in SetFormLoad, which the Load handler runs when
        /// the form is shown, and only btnOK is left visible.
        /// </summary>
        public frmDetailGridmsg(DataSet ds, String messege)
        {
            InitializeComponent();
            dsGrid = ds;
            DisplayMess = messege;
            btn1.Visible = false;
            btn2.Visible = false;
            btnOK.Visible = true;
        }
        public frmDetailGridmsg(DataSet ds, String messege,bool IsAlreadyPurchased)
        {
            InitializeComponent();
            dsGrid = ds;
            DisplayMess = messege;
            this.IsAlreadyPurchased = IsAlreadyPurchased ;
            btn1.Visible = false;
            btn2.Visible = false;
            btnOK.Visible = true;
        }
        public frmDetailGridmsg(DataSet ds, String messege, bool IsAlreadyPurchased,bool IsIssueAvailable)
        {
            InitializeComponent();
            dsGrid = ds;
            DisplayMess = messege;
            this.IsAlreadyPurchased = IsAlreadyPurchased;
            this.IsIssueAvailable = IsIssueAvailable;
            btn1.Visible = false;
            btn2.Visible = false;
            btnOK.Visible = true;
        }

        /// <summary>
        /// The table name also turns on the "Select" column editing path in SetFormLoad when it is
        /// "PriceList".
        /// </summary>
        public frmDetailGridmsg(DataSet ds, String messege, bool IsAlreadyPurchased, bool IsIssueAvailable,string TableName)
        {
            InitializeComponent();
            dsGrid = ds;
            DisplayMess = messege;
            this.IsAlreadyPurchased = IsAlreadyPurchased;
            this.IsIssueAvailable = IsIssueAvailable;
            this.TableName = TableName;
            btn1.Visible = false;
            btn2.Visible = false;
            btnOK.Visible = true;
        }

        /// <summary>
        /// Runs from each Show overload and again from the Load handler, so a Show call applies it
        /// twice. Every step only sets grid properties or rebinds, so running it again gives the
        /// same layout.
        /// </summary>
        private void SetFormLoad()
        {
            // With no table name, an empty set yields null here, so the binding block below is
            // skipped.
            if (TableName == "")
            {
                dtMessage = dsGrid.Tables.Count > 0 ? dsGrid.Tables[0] : null;
            }
            else
            {
                // DataTableCollection's string indexer gives null when no table has that name,
                // which the null check below handles.
                dtMessage = dsGrid.Tables[TableName];
            }
            if (DisplayMess != "")
            {
                lblMessege.Text = DisplayMess;
            }
            if (dsGrid.Tables.Count > 0 && dtMessage != null)
            {
                // A table with no rows is not bound. The grid keeps its designer layout and only
                // AutoSizeRows runs at the end.
                if (dtMessage.Rows.Count > 0)
                {
                    fdgMessege.SetDataBinding(dsGrid, dtMessage.TableName);

                    // Any one of the four option columns switches the grid to editable. The loop
                    // then locks every column except those four, so a user can tick options but
                    // cannot change data.
                    if (fdgMessege.Cols.Contains("Continue") || fdgMessege.Cols.Contains("Discard")
                        || fdgMessege.Cols.Contains("IssueAvailable") || fdgMessege.Cols.Contains("AlreadyPurchased"))
                    {
                        fdgMessege.AllowEditing = true;
                        fdgMessege.Cols["Continue"].AllowEditing = true;
                        fdgMessege.Cols["Discard"].AllowEditing = true;
                        fdgMessege.Cols["IssueAvailable"].AllowEditing = true;
                        fdgMessege.Cols["AlreadyPurchased"].AllowEditing = true;

                        // The loop starts at 1, so column 0 keeps whatever setting it had.
                        for (int c = 1; c < fdgMessege.Cols.Count; c++)
                        {
                            fdgMessege.Cols[c].AllowEditing = ((fdgMessege.Cols[c].Name != "Continue" && fdgMessege.Cols[c].Name != "Discard" 
                                && fdgMessege.Cols[c].Name != "IssueAvailable" && fdgMessege.Cols[c].Name != "AlreadyPurchased") ? false : true);
                        }
                    }

                    // The PriceList path leaves only "Select" editable. If the table also has
                    // option columns, this loop runs second and locks them again.
                    if (fdgMessege.Cols.Contains("Select") && TableName == "PriceList") 
                    {
                        fdgMessege.AllowEditing = true;
                        fdgMessege.Cols["Select"].AllowEditing = true;

                        for (int c = 1; c < fdgMessege.Cols.Count; c++)
                        {
                            fdgMessege.Cols[c].AllowEditing =  ((fdgMessege.Cols[c].Name != "Select") ? false : true);
                        }
                    }
                    // Word wrap together with AutoSizeRows at the end lets long message text grow
                    // row height instead of being cut off.
                    fdgMessege.Styles.Normal.WordWrap = true;
                    fdgMessege.AllowAddNew = false;
                    fdgMessege.AllowDelete = false;
                    // Rows cannot be added or deleted, but the user can still filter them.
                    fdgMessege.AllowFiltering = true;

                    // Each column whose name ends in "ID" is hidden, for example "FKProdID" or
                    // "PKVoucherID". The named hides further down repeat some of these and also
                    // cover columns without that suffix, such as "SrNo" and "Seq".
                    foreach (C1.Win.C1FlexGrid.Column c in fdgMessege.Cols)
                    {
                        if (c.Name.EndsWith("ID"))
                        {
                            c.Visible = false;
                        }
                        c.StyleDisplay.Border.Style = BorderStyleEnum.Flat;
                        
                        // DateTime columns get the global date format here. "EntryDate",
                        // "SalesInvDate" and "DueDate" get the same format again below, which also
                        // covers them when their data type is not DateTime.
                        if (c.DataType == typeof(DateTime))
                        {
                            c.Format = SystemClass.General.gblstrDateFormat;
                        }

                        // A column captioned "Message" makes the last column stretch to fill the
                        // grid width.
                        if (c.Caption == "Message")
                        {
                            fdgMessege.ExtendLastCol = true;
                        }
                    }

                    if (fdgMessege.Cols.Contains("Message"))
                    {
                        fdgMessege.Cols["Message"].Width = 380;
                    }
                    if(fdgMessege.Cols.Contains("MessageCenter"))
                    {
                        fdgMessege.Cols["MessageCenter"].Width = 200;
                    }

                    // The checks below test the DataTable's columns rather than the grid's, which
                    // assumes binding created one grid column with the same name for each data
                    // column.
                    if (dtMessage.Columns.Contains("NameToDisplay"))
                    {
                        fdgMessege.Cols["NameToDisplay"].Caption = "Product";
                        fdgMessege.Cols["NameToDisplay"].Width = 155;
                    }

                    if (dtMessage.Columns.Contains("EntryDate"))
                    {
                        fdgMessege.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                    }

                    if (dtMessage.Columns.Contains("RequiredQty"))
                    {
                        fdgMessege.Cols["RequiredQty"].Caption = "Required Qty";
                        fdgMessege.Cols["RequiredQty"].Width = 65;
                    }

                    // Only this column allows merging, and the grid's designer setting restricts
                    // merging to fixed cells.
                    if (dtMessage.Columns.Contains("TranName"))
                    {
                        fdgMessege.Cols["TranName"].AllowMerging = true;
                    }

                    if (dtMessage.Columns.Contains("AvailableQty"))
                    {
                        fdgMessege.Cols["AvailableQty"].Caption = "Available Qty";
                        fdgMessege.Cols["AvailableQty"].Width = 70;
                    }

                    if (dtMessage.Columns.Contains("ProductStock"))
                    {
                        fdgMessege.Cols["ProductStock"].Caption = "Product Stock";
                        fdgMessege.Cols["ProductStock"].Width = 70;
                    }

                    if (dtMessage.Columns.Contains("SalesInvDate"))
                    {
                        fdgMessege.Cols["SalesInvDate"].Caption = "Inv Date";
                        fdgMessege.Cols["SalesInvDate"].Format = SystemClass.General.gblstrDateFormat;
                    }

                    if (dtMessage.Columns.Contains("DueDate"))
                    {
                        fdgMessege.Cols["DueDate"].Format = SystemClass.General.gblstrDateFormat;
                    }

                    if (dtMessage.Columns.Contains("FKProdID"))
                    {
                        fdgMessege.Cols["FKProdID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("ID"))
                    {
                        fdgMessege.Cols["ID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("FKSeriesID"))
                    {
                        fdgMessege.Cols["FKSeriesID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("FKLocationID"))
                    {
                        fdgMessege.Cols["FKLocationID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("PKVoucherID"))
                    {
                        fdgMessege.Cols["PKVoucherID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("FKSalesInvID"))
                    {
                        fdgMessege.Cols["FKSalesInvID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("SalesInvNo"))
                    {
                        fdgMessege.Cols["SalesInvNo"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("FKSalesInvSrID"))
                    {
                        fdgMessege.Cols["FKSalesInvSrID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("FKCustomerID"))
                    {
                        fdgMessege.Cols["FKCustomerID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("AccID"))
                    {
                        fdgMessege.Cols["AccID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("RcptID"))
                    {
                        fdgMessege.Cols["RcptID"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("ProdCatgColor"))
                    {
                        fdgMessege.Cols["ProdCatgColor"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("RowIndex"))
                    {
                        fdgMessege.Cols["RowIndex"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("SrNo"))
                    {
                        fdgMessege.Cols["SrNo"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("Continue"))
                    {
                        fdgMessege.Cols["Continue"].Width = 55;
                    }

                    if (dtMessage.Columns.Contains("Discard"))
                    {
                        fdgMessege.Cols["Discard"].Width = 50;
                    }

                    if (dtMessage.Columns.Contains("Seq"))
                    {
                        fdgMessege.Cols["Seq"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("IsBatchApplied"))
                    {
                        fdgMessege.Cols["IsBatchApplied"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("IsColorApplied"))
                    {
                        fdgMessege.Cols["IsColorApplied"].Visible = false;
                    }

                    if (dtMessage.Columns.Contains("IssueAvailable"))
                    {
                        fdgMessege.Cols["IssueAvailable"].Caption = "Issue Available";
                        fdgMessege.Cols["IssueAvailable"].Width = 70;
                    }

                    if (dtMessage.Columns.Contains("AlreadyPurchased"))
                    {
                        // The column is hidden when the global setting is on or when the caller
                        // passed false. Its caption and width are still set, so it looks right if
                        // shown later.
                        if (SystemClass.General.gblboolShowMsgForAlreadyPurchased || !IsAlreadyPurchased)
                        {
                            fdgMessege.Cols["AlreadyPurchased"].Visible = false ;
                        }
                        fdgMessege.Cols["AlreadyPurchased"].Caption = "Already Purchased";
                        fdgMessege.Cols["AlreadyPurchased"].Width = 70;
                    }

                    if (dtMessage.Columns.Contains("Yes"))
                    {
                        fdgMessege.Cols["Yes"].Width = 40;
                    }

                    if (dtMessage.Columns.Contains("No"))
                    {
                        fdgMessege.Cols["No"].Width = 40;
                    }

                    if (dtMessage.Columns.Contains("Select"))
                    {
                        fdgMessege.Cols["Select"].Width = 40;
                    }

                    if (dtMessage.Columns.Contains("EntryNo"))
                    {
                        fdgMessege.Cols["EntryNo"].Width = 50;
                    }

                    if (dtMessage.Columns.Contains("Batch"))
                    {
                        fdgMessege.Cols["Batch"].Width = 45;
                    }

                    if (dtMessage.Columns.Contains("Color"))
                    {
                        fdgMessege.Cols["Color"].Width = 45;
                    }

                    if (dtMessage.Columns.Contains("FromDate"))
                    {
                        fdgMessege.Cols["FromDate"].Width = 65;
                    }

                    if (dtMessage.Columns.Contains("ToDate"))
                    {
                        fdgMessege.Cols["ToDate"].Width = 65;
                    }

                    if (dtMessage.Columns.Contains("MRP"))
                    {
                        fdgMessege.Cols["MRP"].Width = 65;
                    }

                    if (dtMessage.Columns.Contains("Rate"))
                    {
                        fdgMessege.Cols["Rate"].Width = 65;
                    }

                    if (dtMessage.Columns.Contains("RateUnit"))
                    {
                        fdgMessege.Cols["RateUnit"].Caption = "RateUnit";
                        fdgMessege.Cols["RateUnit"].Width = 60;
                    }

                    if (dtMessage.Columns.Contains("NameToPrint"))
                    {
                        fdgMessege.Cols["NameToPrint"].Visible = false;
                    }
                }
            }

            // Runs even when nothing was bound, so the row heights always match the current
            // content.
            fdgMessege.AutoSizeRows();
        }
        /// <summary>
        /// Overwrites the data and message stored by any constructor. Each layout hides the other
        /// layout's buttons, and the Tag values set here are what btn1_Click and btn2_Click pass on
        /// to ButtonClick.
        /// </summary>
        public bool Show(DataSet ds, String messege, String Caption, BrironexMessageBoxButtons buttons)
        {
            dsGrid = ds;
            DisplayMess = messege;
            this.Text = Caption;
            switch (buttons)
            {
                case BrironexMessageBoxButtons.OK:
                    btnOK.Text = "O&K";
                    btnOK.Tag = BrironexDialogResult.OK.ToString();
                    btnOK.Visible = true ;
                    btn2.Visible = false ;
                    btn1.Visible = false ;
                    break;
                case BrironexMessageBoxButtons.YesNo:
                    btn1.Text = "&Yes";
                    btn1.Tag = BrironexDialogResult.Yes.ToString();
                    btn2.Text = "&No";
                    btn2.Tag = BrironexDialogResult.No.ToString();
                    btn1.Visible = true ;
                    btn2.Visible = true ;
                    btnOK.Visible = false ;
                    break;
            }
            // Called before ShowDialog, which blocks until the form closes; the Load handler then
            // runs SetFormLoad a second time.
            SetFormLoad();
            this.ShowDialog();
            // Gives the value ButtonClick stored, or the earlier value of retValue if the window
            // was closed another way.
            return retValue;
        }
        /// <summary>
        /// Same as the captioned overload with the caption "Alert".
        /// </summary>
        public bool Show(DataSet ds, String messege, BrironexMessageBoxButtons buttons)
        {
            retValue = Show(ds, messege, "Alert", buttons);
            return retValue;
        }

        public bool Show(DataTable dt, String messege, BrironexMessageBoxButtons buttons)
        {
            retValue = Show(dt, messege, "Alert", buttons);
            return retValue;
        }

        /// <summary>
        /// dsGrid.Clear removes rows but keeps any tables already in the set. With TableName empty,
        /// SetFormLoad binds Tables[0], which is this copy only when the set had no tables before.
        /// </summary>
        public bool Show(DataTable dt, String messege, String Caption, BrironexMessageBoxButtons buttons)
        {
            dsGrid.Clear();
            // A copy is added, so checkbox edits made in the grid change the copy and not the
            // caller's table.
            dsGrid.Tables.Add(dt.Copy());
            DisplayMess = messege;
            this.Text = Caption;
            switch (buttons)
            {
                case BrironexMessageBoxButtons.OK:
                    btnOK.Text = "O&K";
                    btnOK.Tag = BrironexDialogResult.OK.ToString();
                    btnOK.Visible = true;
                    btn2.Visible = false;
                    btn1.Visible = false;
                    break;
                case BrironexMessageBoxButtons.YesNo:
                    btn1.Text = "&Yes";
                    btn1.Tag = BrironexDialogResult.Yes.ToString();
                    btn2.Text = "&No";
                    btn2.Tag = BrironexDialogResult.No.ToString();
                    btn1.Visible = true;
                    btn2.Visible = true;
                    btnOK.Visible = false;
                    break;
            }
            SetFormLoad();
            this.ShowDialog();
            return retValue;
        }
        private void frmDetailGridmsg_Load(object sender, EventArgs e)
        {
            SetFormLoad();
        }

        /// <summary>
        /// The check runs only while btnOK is visible, that is, in the OK layout. It blocks every
        /// way of closing, including the title-bar close box, until ValidData passes; in the Yes/No
        /// layout nothing is checked.
        /// </summary>
        private void frmDetailGridmsg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnOK.Visible)
            {
                if (ValidData() == false)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Focus on btnOK also makes Enter, which the designer maps to this button, act on it at
        /// once.
        /// </summary>
        private void frmDetailGridmsg_Shown(object sender, EventArgs e)
        {
            btnOK.Focus();
        }
        /// <summary>
        /// The same validation runs again in FormClosing when Close is called, so an invalid grid
        /// never closes through this path. retValue is not changed here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidData() == true)
            {
                this.Close();
            }
        }
        /// <summary>
        /// The Tag is set only by the Show overloads. btn1 is visible only in the Yes/No layout,
        /// where its Tag is "Yes".
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            ButtonClick(btn1.Tag.ToString().ToUpper());
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            ButtonClick(btn2.Tag.ToString().ToUpper());
        }
        /// <summary>
        /// A click fires after the checkbox toggles, so SetGridCheck sees the new value and clears
        /// the other options in that row.
        /// </summary>
        private void fdgMessege_Click(object sender, EventArgs e)
        {
            SetGridCheck();
        }

        /// <summary>
        /// Double-clicking a column or row header sets the same option on every row. The choice
        /// uses the grid's current column, fdgMessege.Col, not the column under the mouse.
        /// </summary>
        private void fdgMessege_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hTest = fdgMessege.HitTest(e.X, e.Y);
            if (hTest.Type == HitTestTypeEnum.ColumnHeader || hTest.Type == HitTestTypeEnum.RowHeader)
            {
                // Setting one of the four options on all rows clears the other three on each row.
                // This keeps the same one-choice-per-row rule that SetGridCheck enforces for
                // single clicks.
                if (fdgMessege.Cols[fdgMessege.Col].Name == "Continue")
                {
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["Continue"] = true;
                        dr["Discard"] = false;
                        dr["IssueAvailable"] = false;
                        dr["AlreadyPurchased"] = false;
                    }
                }
                else if (fdgMessege.Cols[fdgMessege.Col].Name == "Discard")
                {
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["Continue"] = false;
                        dr["Discard"] = true;
                        dr["IssueAvailable"] = false;
                        dr["AlreadyPurchased"] = false;
                    }
                }
                else if (fdgMessege.Cols[fdgMessege.Col].Name == "IssueAvailable")
                {
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["Continue"] = false;
                        dr["Discard"] = false;
                        dr["IssueAvailable"] = true;
                        dr["AlreadyPurchased"] = false;
                    }
                }
                else if (fdgMessege.Cols[fdgMessege.Col].Name == "AlreadyPurchased")
                {
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["Continue"] = false;
                        dr["Discard"] = false;
                        dr["IssueAvailable"] = false;
                        dr["AlreadyPurchased"] = true;
                    }
                }
                else if (fdgMessege.Cols[fdgMessege.Col].Name == "Yes")
                {
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["Yes"] = true;
                        dr["No"] = false;
                    }
                }
                else if (fdgMessege.Cols[fdgMessege.Col].Name == "No")
                {
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["No"] = true;
                        dr["Yes"] = false;
                    }
                }
                else if (fdgMessege.Cols[fdgMessege.Col].Name == "Select" && dtMessage.Rows.Count > 0)
                {
                    bool ischecked = !(SwilConvert.ToBoolean(dtMessage.Rows[0]["Select"]));
                    foreach (DataRow dr in dtMessage.Rows)
                    {
                        dr["Select"] = ischecked;
                    }
                }
                // AcceptChanges commits the bulk edit, so afterwards the rows' RowState no longer
                // marks these values as changed.
                if (dtMessage != null)
                    dtMessage.AcceptChanges();
            }
        }

        /// <summary>
        /// Opens the document for the double-clicked row using its TranName, FKSeriesID and ID
        /// columns, then closes this dialog.
        /// </summary>
        private void fdgMessege_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string strCode = "";
                // The order of checks matters because "Contains" matches parts of a name. For
                // example, "Sales Return 12" becomes "Sales Return", while a name matching none of
                // the checks is passed on unchanged.
                if (SwilConvert.ToString(fdgMessege.Rows[fdgMessege.Row]["TranName"]).Contains("Sales Return"))
                {
                    strCode = "Sales Return";
                }else if (SwilConvert.ToString(fdgMessege.Rows[fdgMessege.Row]["TranName"]).Contains("Purchase Debit Note"))
                {
                    strCode = "Purchase Debit Note";
                }
                else if (SwilConvert.ToString(fdgMessege.Rows[fdgMessege.Row]["TranName"]).Contains("Purchase Credit Note"))
                {
                    strCode = "Purchase Credit Note";
                }
                else if (SwilConvert.ToString(fdgMessege.Rows[fdgMessege.Row]["TranName"]).Contains("Sales Debit Note"))
                {
                    strCode = "Sales Debit Note";
                }
                else if (SwilConvert.ToString(fdgMessege.Rows[fdgMessege.Row]["TranName"]).Contains("Sales Credit Note"))
                {
                    strCode = "Sales Credit Note";
                }
                else 
                {
                    strCode  = SwilConvert.ToString(fdgMessege.Rows[fdgMessege.Row]["TranName"]);
                }
                // Close runs only if opening succeeds. Any exception, such as a missing column in
                // a message table, is swallowed and the dialog stays open.
                UIGeneral.OpenFormFromMainPage(strCode, SwilConvert.ToInt64(fdgMessege.Rows[fdgMessege.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgMessege.Rows[fdgMessege.Row]["ID"]), 0, false);
                Close();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Applies only to tables with an "AlreadyPurchased" column; any other table is always
        /// valid. Each row must have at least one of the four options ticked. The first row with
        /// none ticked shows a message and stops the check.
        /// </summary>
        private bool ValidData()
        {
            if (dtMessage != null && dtMessage.Columns.Contains("AlreadyPurchased"))
            {
                foreach (DataRow dr in dtMessage.Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Continue"]) == false &&
                        SwilConvert.ToBoolean(dr["Discard"]) == false && SwilConvert.ToBoolean(dr["IssueAvailable"]) == false &&
                         SwilConvert.ToBoolean(dr["AlreadyPurchased"]) == false)
                    {
                        MessageBox.Show("Please Check Atleast One Option");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Makes the option checkboxes behave like radio buttons for the current row. Ticking one
        /// of Continue, Discard, IssueAvailable or AlreadyPurchased clears the other three, while
        /// unticking one leaves the rest unchanged.
        /// </summary>
        private void SetGridCheck()
        {
            if (fdgMessege.Cols[fdgMessege.Col].Name == "Continue")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["Continue"]) == true)
                {
                    fdgMessege.Rows[fdgMessege.Row]["Discard"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["Issueavailable"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["AlreadyPurchased"] = false;
                }
            }
            if (fdgMessege.Cols[fdgMessege.Col].Name == "Discard")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["Discard"]) == true)
                {
                    fdgMessege.Rows[fdgMessege.Row]["Continue"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["Issueavailable"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["AlreadyPurchased"] = false;
                }
            }

            if (fdgMessege.Cols[fdgMessege.Col].Name == "IssueAvailable")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["IssueAvailable"]) == true)
                {
                    fdgMessege.Rows[fdgMessege.Row]["Continue"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["Discard"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["AlreadyPurchased"] = false;
                }
            }

            if (fdgMessege.Cols[fdgMessege.Col].Name == "AlreadyPurchased")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["AlreadyPurchased"]) == true)
                {
                    fdgMessege.Rows[fdgMessege.Row]["Continue"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["Discard"] = false;
                    fdgMessege.Rows[fdgMessege.Row]["IssueAvailable"] = false;
                }
            }

            // Yes and No are handled in two passes. The first clears the opposite box when one is
            // ticked, and the second ticks the opposite box when one is unticked, so after each
            // click exactly one of the pair stays set.
            if (fdgMessege.Cols[fdgMessege.Col].Name == "Yes")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["Yes"]) == true)
                {
                    fdgMessege.Rows[fdgMessege.Row]["No"] = false;
                }
            }
            if (fdgMessege.Cols[fdgMessege.Col].Name == "No")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["No"]) == true)
                {
                    fdgMessege.Rows[fdgMessege.Row]["Yes"] = false;
                }
            }

            // For example, unticking "Yes" leaves Yes false, and this block then sets No to true.
            if (fdgMessege.Cols[fdgMessege.Col].Name == "Yes")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["Yes"]) == false)
                {
                    fdgMessege.Rows[fdgMessege.Row]["No"] = true;
                }
            }

            if (fdgMessege.Cols[fdgMessege.Col].Name == "No")
            {
                if (SwilConvert.ToBoolean(fdgMessege.Rows[fdgMessege.Row]["No"]) == false)
                {
                    fdgMessege.Rows[fdgMessege.Row]["Yes"] = true;
                }
            }
        }
        /// <summary>
        /// Maps the button text to the value returned by Show: OK and YES give true, NO gives
        /// false, and any other text leaves retValue unchanged. The form is closed in every case,
        /// which raises FormClosing; in the Yes/No layout btnOK is hidden, so no validation runs
        /// then.
        /// </summary>
        public void ButtonClick(string text)
        {
            switch (text.ToUpper())
            {
                case "OK":
                    retValue = true;
                    break;
                case "YES":
                    retValue = true;
                    break;
                case "NO":
                    retValue = false;
                    break;
                default:
                    break;
            }
            this.Close();
        }
    }
}
