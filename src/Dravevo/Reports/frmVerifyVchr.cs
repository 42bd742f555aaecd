/*
 * Lists vouchers for verification in a grid, with ribbon buttons and Alt-key shortcuts to edit a
 * voucher, open its source transaction, or post the vouchers ticked in the DraftMode column. The
 * wsVerifyVchr service object serves as the base objRpt. After each base ViewData the fetched
 * dsReport replaces dsVoucherList, and PostViewData rebinds through SetGrid, which moves DraftMode
 * first, binds, then hides and captions columns. Posting checks for ticked rows, stamps the
 * current user ID onto every row through a column expression, sends the list to the journal
 * voucher final save and clears it. SetFormLoad must run before the handlers, since it creates the
 * buttons they toggle.
 */
using Dravevo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using SystemClass;
using C1.Win.C1FlexGrid;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using Dravevo.Account;

namespace Dravevo.Reports
{
    public partial class frmVerifyVchr : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in SetFormLoad and used as the first dsVoucherList, so SetGrid has a table to
        /// bind before anything is fetched.
        /// </summary>
        private VelveMex.DataSets.dsVoucherList dslist;
        /// <summary>
        /// The Ctrl+Alt+S shortcut calls SetFilter on this only when it is not null.
        /// </summary>
        private Dravevo.Custom_Controls.btnTransactionFilterHost btnFilterTransaction;
        /// <summary>
        /// Created in SetFormLoad; each action disables its own button while it runs and enables it
        /// again afterwards.
        /// </summary>
        private ZenroLor.BrironexRibbonButton btnOpenTransaction;
        private ZenroLor.BrironexRibbonButton btnEdit;
        private ZenroLor.BrironexRibbonButton btnPost;
        /// <summary>
        /// Inserted at index 2 of the selected tab's groups, with rgbEdit at index 3 after it.
        /// </summary>
        public ZenroLor.BrironexRibbonGroup rgbPost;
        public ZenroLor.BrironexRibbonGroup rgbEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion

        public frmVerifyVchr()
        {
            InitializeComponent();
            // The base objRpt and the typed field end up holding the same instance.
            this.objRpt = objwsVerifyVchr = new wsTrekkerWinServices.Reports.wsVerifyVchr();
            this.IsAnalysisTab = false;
        }

        public frmVerifyVchr(object Tag)
        {
            InitializeComponent();
            this.objRpt = objwsVerifyVchr = new wsTrekkerWinServices.Reports.wsVerifyVchr();
            this.Tag = Tag;
            this.IsAnalysisTab = false;
        }
        wsTrekkerWinServices.Reports.wsVerifyVchr objwsVerifyVchr = new wsTrekkerWinServices.Reports.wsVerifyVchr();
        /// <summary>
        /// Starts with no tables; SetFormLoad replaces it before SetGrid indexes Tables[0].
        /// </summary>
        private DataSet dsVoucherList = new DataSet();

        public override void SetFormLoad()
        {
            this.dsVoucherList = dslist = new VelveMex.DataSets.dsVoucherList();
            this.rgbDateRange.Visible = true;
            this.ISGraphBtn = false;
            this.IsRemoveRow = false;
            this.tsbPrintTemplate.Visible = false;

            this.btnEdit = new BrironexRibbonButton("btnEdit", "Edit", "Alt+E", "Edit (<i><u>Alt+E</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            this.btnEdit.LargeImage = Dravevo.Properties.Resources.EntryWiselist;
            this.btnEdit.SmallImage = Dravevo.Properties.Resources.EntryWiselist;
            this.btnPost = new BrironexRibbonButton("btnPost", "Post", "Alt+S", "Post (<i><u>Alt+S</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            this.btnPost.AllowSelection = true;
            this.btnPost.FontPadding = C1.Win.C1Ribbon.FontPadding.Normal;
            this.btnPost.LargeImage = Dravevo.Properties.Resources.Save1;
            this.btnPost.SmallImage = Dravevo.Properties.Resources.Save1;
            this.btnOpenTransaction = new BrironexRibbonButton("btnOpenTransaction", "Open Transaction", "Alt+N", "Open Transaction (<i><u>Alt+N</u></i>)", C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText);
            this.btnOpenTransaction.LargeImage = Dravevo.Properties.Resources.New21;
            this.btnOpenTransaction.SmallImage = Dravevo.Properties.Resources.New21;
            
            rgbPost = new BrironexRibbonGroup();
            rgbPost.Name = "rgbPost";
            // Inserting at 2 and then at 3 places Post directly before Edit; both groups are then
            // fetched back by name to add their buttons.
            this.rbnBase.SelectedTab.Groups.Insert(2, rgbPost);

            this.rbnBase.SelectedTab.Groups["rgbPost"].Items.Add(this.btnPost);

            rgbEdit = new BrironexRibbonGroup();
            rgbEdit.Name = "rgbEdit";
            this.rbnBase.SelectedTab.Groups.Insert(3, rgbEdit);

            this.rbnBase.SelectedTab.Groups["rgbEdit"].Items.Add(this.btnEdit);
            this.rbnBase.SelectedTab.Groups["rgbEdit"].Items.Add(this.btnOpenTransaction);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnPost.Click += new EventHandler(this.btnPost_Click);
            this.btnOpenTransaction.Click += new EventHandler(this.btnOpenTransaction_Click);

            this.ReportName = "Verify Vouchers";
            // Edit runs on BeforeDoubleClick, so any grid double-click reaches EditVoucher, which
            // itself ignores fixed rows.
            this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(this.fdgRpt_BeforeDoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);

            // Binds the still-empty typed list so the grid layout exists before the first fetch.
            SetGrid();
        }


        public override void PreViewData()
        {
            base.PreViewData();
        }
        public override void ViewData()
        {
            base.ViewData();
            // The base's fetch is the list the grid shows and Post reads (SetGrid binds dsVoucherList).
            dsVoucherList = dsReport;
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // Rebinds because ViewData has replaced dsVoucherList with the freshly fetched
            // dataset.
            SetGrid();
        }

        void SetDataToGrid()
        {
            // Binds to the first table, by its own table name.
            fdgRpt.BindData(dsVoucherList, dsVoucherList.Tables[0].TableName);
        }
        void SetGridProperties()
        {
            fdgRpt.ExtendLastCol = true;
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            // Editing is switched on grid-wide so the DraftMode tick box can be changed.
            fdgRpt.AllowEditing = true;
            // DraftMode is skipped here, so it keeps whatever editing state the grid-wide
            // AllowEditing gives it. Every other column is set read-only explicitly.
            for (int i = 0; i < fdgRpt.Cols.Count; i++)
            {
                if (fdgRpt.Cols[i].Name != "DraftMode")
                {
                    fdgRpt.Cols[i].AllowEditing = false;
                }
            }
            // Columns are sized before the key and audit columns are hidden.
            fdgRpt.AutoSizeCols();
            fdgRpt.Cols["PKInvID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["TranAlias"].Visible = false;
            fdgRpt.Cols["FKUserID"].Visible = false;
            fdgRpt.Cols["Print_Count"].Visible = false;
            fdgRpt.Cols["EntryTime"].Visible = false;
            fdgRpt.Cols["UserName"].Visible = false;
            fdgRpt.Cols["Date_Modified"].Visible = false;

            // GrDate is hidden on the presence of GrNo alone, so it is expected to come with it.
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

            // UserName gets a caption even though it was hidden above.
            fdgRpt.Cols["VoucherType"].Caption = "Voucher";
            fdgRpt.Cols["EntryNo"].Caption = "Voucher No";
            fdgRpt.Cols["EntryDate"].Caption = "Voucher Date";
            fdgRpt.Cols["UserName"].Caption = "User";
            fdgRpt.Cols["NetAmt"].Caption = "Voucher Amount";
            fdgRpt.Cols["Series"].Caption = "Voucher Series";
        }

        private void SetGrid()
        {
            // The table must contain a DraftMode column; moving it to ordinal 0 before binding
            // makes it the grid's first data column.
            this.dsVoucherList.Tables[0].Columns["DraftMode"].SetOrdinal(0);
            this.SetDataToGrid();
            this.SetGridProperties();
        }


        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            this.EditVoucher();
        }
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            this.EditVoucher();
        }
        private void this_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Alt+S posts, Alt+E edits and Ctrl+Alt+S filters, exclusive through else-if; Alt+N is
            // tested separately but cannot overlap, since its key differs.
            if ((!e.Control) && (!e.Shift) && e.Alt && e.KeyCode == Keys.S)
            {
                this.PostVoucher();
            } 
            else if ((!e.Control) && (!e.Shift) && (e.Alt) && (e.KeyCode == Keys.E))
            {
                this.EditVoucher();
            }
            else if ((!e.Shift) && (e.Control) && (e.Alt) && (e.KeyCode == Keys.S) && this.btnFilterTransaction != null)
            {
                this.btnFilterTransaction.SetFilter();
            }

            if ((!e.Control) && (e.Alt) && (!e.Shift) && e.KeyCode == Keys.N)
            {
                this.OpenTransaction();
            }
        }

        private void EditVoucher()
        {
            this.btnEdit.Enabled = false;
            try
            {
                // The row must lie below the fixed header rows and the list must be non-empty.
                // Example: with Rows.Fixed = 1, only Row 1 and above qualify.
                if (this.fdgRpt.Row > this.fdgRpt.Rows.Fixed - 1 && dsVoucherList.Tables[0].Rows.Count >0)
                {
                    Int64 nID;
                    Int64 nFKSeriesID;
                    string sTranAlias;

                    // Key values are read from hidden grid columns at the current row, so the row
                    // as shown in the grid decides the record.
                    nID = SwilConvert.ToInt64(fdgRpt.Cols["PKInvID"][fdgRpt.Row]);
                    nFKSeriesID = SwilConvert.ToInt64(fdgRpt.Cols["FKSeriesID"][fdgRpt.Row]);
                    sTranAlias = SwilConvert.ToString(fdgRpt.Cols["TranAlias"][fdgRpt.Row]);

                    // The voucher form is shown modally and disposed once it closes; the list is
                    // not refreshed afterwards.
                    frmVouchers objfrmVouchers = new frmVouchers(367, sTranAlias);
                    objfrmVouchers.nUID = nID;
                    objfrmVouchers.FKSeriesID = nFKSeriesID;
                    objfrmVouchers.IsBrowseButton = false;
                    objfrmVouchers.ShowDialog(this);
                    objfrmVouchers.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through GlobalError, and because the re-enable follows the
                // try/catch, the button comes back on either path.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvVoucherList_EditVoucher");
            }
            this.btnEdit.Enabled = true;
        }
        private void btnPost_Click(object sender, System.EventArgs e)
        {
            this.PostVoucher();
        }
        private void PostVoucher()
        {
            this.btnPost.Enabled = false;
            try
            {
                // The filter compares DraftMode with the string 'True', matching rows the user has
                // ticked.
                DataRow[] dr = dsVoucherList.Tables[0].Select("DraftMode = 'True'");
                if (dr.Length == 0)
                {
                    // When nothing is ticked, only a message is shown and nothing is sent.
                    GlobalError.Show("NoDataPost", "Voucher List", MessageBoxButtons.OK);
                }
                else
                {
                    // Runs before the save so FKUserID holds the current user on every row.
                    this.FillDataTable();
                    // Passes the whole dsVoucherList; the Select above only decides whether
                    // anything is sent.
                    new wsTrekkerWinServices.wsJournalVoucher().wsVoucherMasFinalSave(dsVoucherList);
                    // After a successful save the rows are cleared and the grid is asked to
                    // refresh.
                    dsVoucherList.Clear();
                    fdgRpt.Update();
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmInvVoucherList_tsbSave_Click");
            }
            this.btnPost.Enabled = true;
        }

        private void btnOpenTransaction_Click(object sender, System.EventArgs e)
        {
            OpenTransaction();
        }

        private void OpenTransaction()
        {
            this.btnOpenTransaction.Enabled = false;
            // Guards against fixed rows, a null list, no tables and an empty table before reading
            // any cell.
            if (this.fdgRpt.Row > this.fdgRpt.Rows.Fixed - 1 && dsVoucherList != null && dsVoucherList.Tables.Count > 0 &&
                dsVoucherList.Tables[0].Rows.Count > 0)
            {
                // The values are read from the grid row, so sorting the grid does not change
                // which record is opened.
                UIFunctions.OpenFormFromMainPage(SwilConvert.ToString(fdgRpt.Cols["TranAlias"][fdgRpt.Row]),
                        SwilConvert.ToInt64(fdgRpt.Cols["FKSeriesID"][fdgRpt.Row]),
                        SwilConvert.ToInt64(fdgRpt.Cols["PKVoucherID"][fdgRpt.Row]), 0, false);
            }
            this.btnOpenTransaction.Enabled = true;
        }

        private void FillDataTable()
        {
            
            // The user ID becomes a column expression, so every row's FKUserID evaluates to that
            // constant; for example, user ID 12 gives expression "12" and every row reads 12.
            dsVoucherList.Tables[0].Columns["FKUserID"].Expression = SystemClass.General.gblstrUserID.ToString();
            // Marks all rows as unchanged once the expression is in place.
            dsVoucherList.Tables[0].AcceptChanges();
        }
    }
}
