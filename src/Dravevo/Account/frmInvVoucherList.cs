/*
 * Lists the current user's draft vouchers for a date range in a grid, lets the user tick rows and
 * post them, and opens a chosen row for editing or as its source transaction. SetFormLoad adds the
 * ribbon buttons and binds an empty typed dataset, so the grid has its columns before any fetch.
 * ViewData checks the dates and replaces dsVoucherList with the service result. PostViewData then
 * rebinds the grid through SetGrid. Posting stamps the user ID on every row, sends the whole
 * dataset to the service and empties it. The edit, post and open actions each disable their own
 * button while they run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Chart;
using System.Drawing;
using VelveMex.DataSets;
using System.Data;
using Dravevo.Custom_Controls;
using GeneralClass;
using SystemClass;


namespace Dravevo.Account
{
    public class frmInvVoucherList : Dravevo.frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxy shared by the list fetch in ViewData and the final save in PostVoucher.
        /// </summary>
        private wsTrekkerWinServices.wsJournalVoucher objWsVoucher = new wsTrekkerWinServices.wsJournalVoucher();
        private dsVoucherList dslist;
        /// <summary>
        /// Holds the rows the grid shows. SetFormLoad sets it to the empty typed dataset, each
        /// ViewData replaces it, and PostVoucher clears it after saving.
        /// </summary>
        private DataSet dsVoucherList = new DataSet();
        btnTransactionFilterNew btnFilterTransaction;
        ZenroLor.BrironexRibbonButton btnOpenTransaction;
        ZenroLor.BrironexRibbonButton btnEdit;
        ZenroLor.BrironexRibbonButton btnPost;

        public frmInvVoucherList(object Tag)
        {
            InitializeComponent();

            this.Tag = Tag;
            IsLblVisible = false;
        }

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
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // frmInvVoucherList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmInvVoucherList";
            this.Text = "Voucher List";
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public override void SetFormLoad()
        {
            // Starts from an empty typed dataset so that SetGrid at the end of this method finds
            // Tables[0] and its DraftMode column before any data is fetched.
            dsVoucherList = dslist = new dsVoucherList();

           

                rgbDateRange.Visible = true;
                ISGraphBtn = false;
                IsRemoveRow = false;
           
     
                tsbPrintTemplate.Visible = false;

            // Create Button
            btnFilterTransaction = new btnTransactionFilterNew();
            btnFilterTransaction.Width = 100;
            btnFilterTransaction.LargeImage = Dravevo.Properties.Resources.TransactionSeries;
            btnFilterTransaction.Name = "btnFilterTransaction";
            btnFilterTransaction.SmallImage = Dravevo.Properties.Resources.TransactionSeries;
            btnFilterTransaction.Text = "Transaction";
            btnFilterTransaction.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            btnFilterTransaction.ToolTip = "Transaction(<i><u>Ctrl+Alt+S</u></i>)";

            // Edit Button
            btnEdit = new ZenroLor.BrironexRibbonButton("btnEdit", "Edit", "Alt+E", "Edit (<i><u>Alt+E</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            btnEdit.LargeImage = Dravevo.Properties.Resources.EntryWiselist;
            btnEdit.SmallImage = Dravevo.Properties.Resources.EntryWiselist;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            
            //Post Button
            btnPost = new ZenroLor.BrironexRibbonButton("btnPost", "Post", "Alt+S", "Post (<i><u>Alt+S</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            btnPost.AllowSelection = true;
            btnPost.FontPadding = C1.Win.C1Ribbon.FontPadding.Office12;
            btnPost.LargeImage = Dravevo.Properties.Resources.Save1;
            btnPost.SmallImage = Dravevo.Properties.Resources.Save1;
            btnPost.Click += new EventHandler(btnPost_Click);

            //OpenTransaction Button
            btnOpenTransaction = new ZenroLor.BrironexRibbonButton("btnOpenTransaction", "Open Transaction", "Alt+N", "Open Transaction (<i><u>Alt+N</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            btnOpenTransaction.LargeImage = Dravevo.Properties.Resources.New21;
            btnOpenTransaction.SmallImage = Dravevo.Properties.Resources.New21;
            btnOpenTransaction.Click += new EventHandler(btnOpenTransaction_Click);

            btnView.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;

            rgb1.Items.Add(btnPost);
            rgb2.Items.Add(btnEdit);
            rgb2.Items.Add(btnOpenTransaction);
            rgb3.Items.Add(btnFilterTransaction);

            rgb1.Visible = true;
            rgb2.Visible = true;
            rgb3.Visible = true;
        
            ReportName = RptName = this.Text;

            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;

            // Double-clicking a grid row opens it for editing, the same as the Edit button.
            fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            this.KeyDown += new KeyEventHandler(this_KeyDown);
            SetGrid();
        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        public override void ViewData()
        {

            // Rejects a reversed range: a from date of the 10th with a to date of the 5th stops
            // here and fetches nothing.
            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) > GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))
            {
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");

                return;
            }
            // Both ends must lie inside the global gbldtFRDate to gbldtTODate window. Each end has
            // its own message.
            if ((GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) < SystemClass.General.gbldtFRDate) || (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value) > SystemClass.General.gbldtTODate))
            {
                SystemClass.GlobalError.Show("FrmDtFinYr", this.Text, MessageBoxButtons.OK);
                return;
            }
            if ((GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value) < SystemClass.General.gbldtFRDate) || (GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value) > SystemClass.General.gbldtTODate))
            {
                SystemClass.GlobalError.Show("ToDtFinYr", this.Text, MessageBoxButtons.OK);
                return;
            }

            // The two arrays are matched by position. ShowOnlyDraft is always true, and FKUserID
            // limits the list to the logged-in user. The dates are passed with their time part
            // removed.
            string[] strParam = { "TranAlias","FromDate","ToDate","ShowOnlyDraft","FKUserID" };
            object[] strValue = {  btnFilterTransaction.strFilterTranAlias,SwilConvert.ToDateTime(dtpFromDate.Value).Date, 
                                 SwilConvert.ToDateTime(dtpToDate.Value).Date,true, General.gblstrUserID};
            // Replaces the dataset outright. The grid keeps showing the old binding until
            // PostViewData calls SetGrid.
            dsVoucherList = objWsVoucher.wsGetList(strParam, strValue);
        }

        public override void PostViewData()
        {
            base.PostViewData();

            SetGrid();
        }

        /// <summary>
        /// Binds the grid to the first table, using that table's own name as the data member.
        /// </summary>
        private void SetDataToGrid()
        {
            fdgRpt.BindData(dsVoucherList, dsVoucherList.Tables[0].TableName);
        }

        private void SetGridProperties()
        {
            fdgRpt.ExtendLastCol = true;
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            // Editing is on for the grid as a whole, but the loop below locks every column except
            // DraftMode. The tick box is therefore the only thing the user can change.
            fdgRpt.AllowEditing = true;

            for (int i = 0; i < fdgRpt.Cols.Count; i++)
            {
                if (fdgRpt.Cols[i].Name != "DraftMode")
                {
                    fdgRpt.Cols[i].AllowEditing = false;
                }
            }

            // Sizes the columns before the hide calls that follow, so the widths are worked out
            // over every column, hidden ones included.
            fdgRpt.AutoSizeCols();

            fdgRpt.Cols["PKInvID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["TranAlias"].Visible = false;
            fdgRpt.Cols["FKUserID"].Visible = false;
            fdgRpt.Cols["Print_Count"].Visible = false;
            fdgRpt.Cols["EntryTime"].Visible = false;
            fdgRpt.Cols["UserName"].Visible = false;
            fdgRpt.Cols["Date_Modified"].Visible = false;
            // GrNo, PKVoucherID and VoucherAmt are hidden only when the fetched table has them.
            // The result can carry different column sets, while the columns hidden above are
            // expected in every result. GrDate is hidden together with GrNo.
            if (dsVoucherList.Tables[0].Columns.Contains("GrNo"))
            {
                fdgRpt.Cols["GrNo"].Visible = false;
                fdgRpt.Cols["GrDate"].Visible = false;
            }

            if (dsVoucherList.Tables[0].Columns.Contains("PKVoucherID"))
            {
                fdgRpt.Cols["PKVoucherID"].Visible = false;
            }

            if (dsVoucherList.Tables[0].Columns.Contains("VoucherAmt"))
            {
                fdgRpt.Cols["VoucherAmt"].Visible = false;
            }

            fdgRpt.Cols["VoucherType"].Caption = "Voucher";
            fdgRpt.Cols["EntryNo"].Caption = "Voucher No";
            fdgRpt.Cols["EntryDate"].Caption = "Voucher Date";
            fdgRpt.Cols["UserName"].Caption = "User";
            fdgRpt.Cols["NetAmt"].Caption = "Voucher Amount";
            fdgRpt.Cols["Series"].Caption = "Voucher Series"; 
        }

        private void SetGrid()
        {
            // Moves DraftMode to the first position in the table before binding, so the tick box
            // appears as the leftmost grid column.
            dsVoucherList.Tables[0].Columns["DraftMode"].SetOrdinal(0);
            SetDataToGrid();
            SetGridProperties();
            // Runs after the local settings, so the shared per-report column settings for
            // ReportName are applied last.
            setGridColProperties(fdgRpt,ReportName);
        }

        void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            EditVoucher(); 
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            EditVoucher(); 
        }

        void this_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+S posts, Alt+E edits and Ctrl+Alt+S opens the transaction filter. Because these
            // checks form one if/else chain, only one of them runs per key press.
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.S)
            {
                PostVoucher(); 
               
            }
            else if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.E)
            {
                EditVoucher(); 
            }
            else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.S)
            {
                btnFilterTransaction.SetClick();
            }
            // This check stands apart from the chain above, but its Alt+N combination cannot match
            // any of the earlier ones.
            if (e.Control == false && e.Alt == true && e.Shift == false && e.KeyCode == Keys.N)
            {
                OpenTransaction();
            }
            

        }

        private void EditVoucher()
        {
            // The button stays disabled while the modal voucher form is open. It is enabled again
            // below whether or not an exception was caught.
            btnEdit.Enabled = false;
            try
            {
                // A row index above Rows.Fixed - 1 means a data row is selected rather than a
                // header row. The row count check covers an empty result.
                if (fdgRpt.Row > fdgRpt.Rows.Fixed - 1 && dsVoucherList.Tables[0].Rows.Count > 0)
                {
                    // Keys are read from the hidden grid columns at the current row, not from the
                    // table, so they match the row as displayed.
                    Int64 nUID = SwilConvert.ToInt64(fdgRpt.Cols["PKInvID"][fdgRpt.Row]);
                    Int64 FKSeriesID = SwilConvert.ToInt64(fdgRpt.Cols["FKSeriesID"][fdgRpt.Row]);
                    string alias = SwilConvert.ToString(fdgRpt.Cols["TranAlias"][fdgRpt.Row]);
                    frmVouchers vouchers = new frmVouchers(367, alias )
                    {
                        nUID = nUID,
                        FKSeriesID = FKSeriesID,
                        IsBrowseButton = false
                    };
                    // ShowDialog blocks until the voucher form closes. The list is not refreshed
                    // afterwards.
                    vouchers.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvVoucherList_EditVoucher");
            }

            btnEdit.Enabled = true;
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            PostVoucher();
        }

        private void PostVoucher()
        {
                btnPost.Enabled = false;
                try
                {
                    // Counts the ticked rows. If none are ticked, only a message is shown and
                    // nothing is sent.
                    if (dsVoucherList.Tables[0].Select("DraftMode = 'True'").Length == 0)
                    {
                        SystemClass.GlobalError.Show("NoDataPost", "Voucher List", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // The user ID is stamped before the save, and the whole dataset is passed,
                        // ticked and unticked rows alike.
                        FillDataTable();
                        objWsVoucher.wsVoucherMasFinalSave(dsVoucherList);
                        // Empties the dataset after a successful save, so the grid shows no rows
                        // until the next ViewData.
                        dsVoucherList.Clear();
                        this.fdgRpt.Update();
                    }

                }
                catch (Exception ex)
                {
                    SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvVoucherList_tsbSave_Click");
                }

                btnPost.Enabled = true;
            
        }

        private void btnOpenTransaction_Click(object sender, EventArgs e)
        {
            OpenTransaction();
        }

        private void OpenTransaction()
        {
            btnOpenTransaction.Enabled = false;
            try
            {
                // Checks more than EditVoucher does: dsVoucherList must not be null and must have
                // a table. PKVoucherID, which is hidden only when present, supplies the record ID
                // to open.
                if (fdgRpt.Row > fdgRpt.Rows.Fixed - 1 && dsVoucherList != null && dsVoucherList.Tables.Count > 0 && dsVoucherList.Tables[0].Rows.Count > 0)
                {
                    // Keys are read from the grid columns, so they follow the row as shown even
                    // after sorting.
                    UIGeneral.OpenFormFromMainPage(
                           SwilConvert.ToString(fdgRpt.Cols["TranAlias"][fdgRpt.Row])
                         , SwilConvert.ToInt64(fdgRpt.Cols["FKSeriesID"][fdgRpt.Row])
                         , SwilConvert.ToInt64(fdgRpt.Cols["PKVoucherID"][fdgRpt.Row]), 0, false);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvVoucherList_OpenTransaction");
            }
            btnOpenTransaction.Enabled = true;
        }

        private void FillDataTable()
        {
            // Turns FKUserID into a computed column whose expression is the current user's ID, so
            // every row reports that ID. For example, with user ID 5 every row yields 5.
            dsVoucherList.Tables[0].Columns["FKUserID"].Expression = General.gblstrUserID.ToString();
            // Marks all rows as Unchanged after the expression is set and before the dataset is
            // handed to the final save.
            dsVoucherList.Tables[0].AcceptChanges();
        }
    }
}
