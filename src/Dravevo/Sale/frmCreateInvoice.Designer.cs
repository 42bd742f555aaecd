using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
using SystemClass;
using System.Globalization;
namespace Dravevo.Sale
{
    public class frmCreateInvoice : Dravevo.Custom_Controls.BrironexForm
    {
        #region Local Variables
        wsTrekkerWinServices.wsSalesInvoice objwsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();
        VelveMex.DataSets.dsPurchase dsInvoice = new VelveMex.DataSets.dsPurchase();
        DateTime mInvDate;
        long mOldSeriesID;
        #endregion
        #region Constructor
        public frmCreateInvoice(DateTime mDate,long FKSeriesID)
        {
            InitializeComponent();
            mInvDate =mDate;
            mOldSeriesID = FKSeriesID;
        }
        #endregion
        
        #region Form Load Event
        private void frmCreateInvoice_Load(object sender, EventArgs e)
        {
            this.Tag = 383;
            UIGeneral.LoadLayout(dgInvDetail, this.Name);
            UIGeneral.LoadLayout(dgInvTrn, this.Name);
            dgInvDetail.IsSaveLayout = false;
            dgInvTrn.IsSaveLayout = false;
            cboInvNo.FilterGenerateNo = true;
            dtpEntryDate.Value = DateTime.Today;
            cboInvNo.SetDropDown(SwilConvert.ToString(this.Tag), "Sales Invoice", 1, "Counter Sales", 0, "SINV");
            this.Text = "Create Invoice Of Date " + SwilConvert.ToString(mInvDate.GetDateTimeFormats()[10]);
            GetDataAndBinding();
            dgInvTrn.FilterBar = false;

        }
        #endregion
        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateInvoice));
            this.dgInvDetail = new ZenroLor.BrironexTrueDbGridNew();
            this.dgInvTrn = new ZenroLor.BrironexTrueDbGridNew();
            this.lblCash = new ZenroLor.BrironexLabel(this.components);
            this.lblCheque = new ZenroLor.BrironexLabel(this.components);
            this.btnCreateInvoice = new ZenroLor.BrironexButton(this.components);
            this.cboInvNo = new Dravevo.Custom_Controls.cboSeries();
            this.lblseries = new ZenroLor.BrironexLabel(this.components);
            this.dtpEntryDate = new ZenroLor.BrironexDateTimePicker();
            this.lblEntryDate = new ZenroLor.BrironexLabel(this.components);
            this.lblTotal = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgInvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvTrn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEntryDate)).BeginInit();
            this.SuspendLayout();
            // 
            // dgInvDetail
            // 
            this.dgInvDetail.AllowAddNew = false;
            this.dgInvDetail.AllowDelete = false;
            this.dgInvDetail.AllowFilter = false;
            this.dgInvDetail.AllowSort = false;
            this.dgInvDetail.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgInvDetail.CellTipsDelay = 200;
            this.dgInvDetail.ColumnFooters = true;
            this.dgInvDetail.FetchRowStyles = true;
            this.dgInvDetail.FilterBar = false;
            this.dgInvDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("dgInvDetail.Images"))));
            this.dgInvDetail.Location = new System.Drawing.Point(12, 57);
            this.dgInvDetail.Name = "dgInvDetail";
            this.dgInvDetail.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgInvDetail.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgInvDetail.PreviewInfo.ZoomFactor = 75;
            this.dgInvDetail.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgInvDetail.PrintInfo.PageSettings")));
            this.dgInvDetail.Size = new System.Drawing.Size(372, 376);
            this.dgInvDetail.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgInvDetail.TabIndex = 100013;
            this.dgInvDetail.WrapCellPointer = true;
            this.dgInvDetail.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgInvDetail_AfterColumnUpdate);
            this.dgInvDetail.PropBag = resources.GetString("dgInvDetail.PropBag");
            // 
            // dgInvTrn
            // 
            this.dgInvTrn.AllowAddNew = false;
            this.dgInvTrn.AllowDelete = false;
            this.dgInvTrn.AllowFilter = false;
            this.dgInvTrn.AllowSort = false;
            this.dgInvTrn.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgInvTrn.CellTipsDelay = 200;
            this.dgInvTrn.ColumnFooters = true;
            this.dgInvTrn.FetchRowStyles = true;
            this.dgInvTrn.FilterBar = false;
            this.dgInvTrn.Images.Add(((System.Drawing.Image)(resources.GetObject("dgInvTrn.Images"))));
            this.dgInvTrn.Location = new System.Drawing.Point(390, 57);
            this.dgInvTrn.Name = "dgInvTrn";
            this.dgInvTrn.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgInvTrn.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgInvTrn.PreviewInfo.ZoomFactor = 75;
            this.dgInvTrn.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgInvTrn.PrintInfo.PageSettings")));
            this.dgInvTrn.Size = new System.Drawing.Size(383, 376);
            this.dgInvTrn.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgInvTrn.TabIndex = 100014;
            this.dgInvTrn.WrapCellPointer = true;
            this.dgInvTrn.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgInvTrn_AfterColumnUpdate);
            this.dgInvTrn.PropBag = resources.GetString("dgInvTrn.PropBag");
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCash.Location = new System.Drawing.Point(171, 31);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(95, 16);
            this.lblCash.TabIndex = 100015;
            this.lblCash.Text = "Cash Entries";
            // 
            // lblCheque
            // 
            this.lblCheque.AutoSize = true;
            this.lblCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheque.Location = new System.Drawing.Point(504, 31);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(196, 16);
            this.lblCheque.TabIndex = 100016;
            this.lblCheque.Text = "Cheque/Credit Card Entries";
            // 
            // btnCreateInvoice
            // 
            this.btnCreateInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateInvoice.Location = new System.Drawing.Point(650, 441);
            this.btnCreateInvoice.Name = "btnCreateInvoice";
            this.btnCreateInvoice.Size = new System.Drawing.Size(123, 23);
            this.btnCreateInvoice.TabIndex = 100017;
            this.btnCreateInvoice.Text = "Create Invoice";
            this.btnCreateInvoice.UseVisualStyleBackColor = true;
            this.btnCreateInvoice.Click += new System.EventHandler(this.btnCreateInvoice_Click);
            // 
            // cboInvNo
            // 
            this.cboInvNo.AddItemSeparator = ';';
            this.cboInvNo.AutoCompletion = true;
            this.cboInvNo.AutoDropDown = true;
            this.cboInvNo.Caption = "";
            this.cboInvNo.CaptionHeight = 17;
            this.cboInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboInvNo.CheckTextValidation = true;
            this.cboInvNo.ColumnCaptionHeight = 17;
            this.cboInvNo.ColumnFooterHeight = 17;
            this.cboInvNo.ColumnHeaders = false;
            this.cboInvNo.ColumnWidth = 100;
            this.cboInvNo.ContentHeight = 15;
            this.cboInvNo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInvNo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboInvNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboInvNo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInvNo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInvNo.EditorHeight = 15;
            this.cboInvNo.FormattingEnabled = true;
            this.cboInvNo.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInvNo.Images"))));
            this.cboInvNo.IsAlias = false;
            this.cboInvNo.ItemHeight = 15;
            this.cboInvNo.LimitToList = true;
            this.cboInvNo.Location = new System.Drawing.Point(56, 3);
            this.cboInvNo.MatchEntryTimeout = ((long)(2000));
            this.cboInvNo.MaxDropDownItems = ((short)(5));
            this.cboInvNo.MaxLength = 32767;
            this.cboInvNo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInvNo.Name = "cboInvNo";
            this.cboInvNo.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboInvNo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInvNo.SelectedItem = "";
            this.cboInvNo.Size = new System.Drawing.Size(56, 21);
            this.cboInvNo.SuperBack = true;
            this.cboInvNo.TabIndex = 100018;
            this.cboInvNo.PropBag = resources.GetString("cboInvNo.PropBag");
            // 
            // lblseries
            // 
            this.lblseries.AutoSize = true;
            this.lblseries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblseries.Location = new System.Drawing.Point(12, 7);
            this.lblseries.Name = "lblseries";
            this.lblseries.Size = new System.Drawing.Size(36, 13);
            this.lblseries.TabIndex = 100019;
            this.lblseries.Text = "Series";
            // 
            // dtpEntryDate
            // 
            this.dtpEntryDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpEntryDate.Calendar.DayNameLength = 1;
            this.dtpEntryDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpEntryDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEntryDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpEntryDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpEntryDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpEntryDate.CustomFormat = "dd/MM/yyyy";
            this.dtpEntryDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpEntryDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.Formatter | C1.Win.C1Input.FormatInfoInheritFlags.Culture)
                        | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat)
                        | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                        | C1.Win.C1Input.FormatInfoInheritFlags.AlignHorz)
                        | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.dtpEntryDate.EmptyAsNull = true;
            this.dtpEntryDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpEntryDate.Location = new System.Drawing.Point(190, 4);
            this.dtpEntryDate.Name = "dtpEntryDate";
            this.dtpEntryDate.Size = new System.Drawing.Size(91, 20);
            this.dtpEntryDate.TabIndex = 100020;
            this.dtpEntryDate.Tag = null;
            this.dtpEntryDate.Value = new System.DateTime(2008, 12, 20, 11, 36, 48, 522);
            this.dtpEntryDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblEntryDate
            // 
            this.lblEntryDate.AutoSize = true;
            this.lblEntryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntryDate.Location = new System.Drawing.Point(121, 5);
            this.lblEntryDate.Name = "lblEntryDate";
            this.lblEntryDate.Size = new System.Drawing.Size(57, 13);
            this.lblEntryDate.TabIndex = 100021;
            this.lblEntryDate.Text = "Entry Date";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(9, 444);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(337, 17);
            this.lblTotal.TabIndex = 100031;
            this.lblTotal.Text = "Total Amount of Selected Items : 0";
            // 
            // frmCreateInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(785, 470);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblEntryDate);
            this.Controls.Add(this.dtpEntryDate);
            this.Controls.Add(this.lblseries);
            this.Controls.Add(this.cboInvNo);
            this.Controls.Add(this.btnCreateInvoice);
            this.Controls.Add(this.lblCheque);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.dgInvTrn);
            this.Controls.Add(this.dgInvDetail);
            this.Name = "frmCreateInvoice";
            this.Text = "Create Invoice";
            this.Load += new System.EventHandler(this.frmCreateInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgInvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvTrn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEntryDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private ZenroLor.BrironexTrueDbGridNew dgInvDetail;
        private ZenroLor.BrironexTrueDbGridNew dgInvTrn;
        private ZenroLor.BrironexLabel lblCash;
        private ZenroLor.BrironexLabel lblCheque;
        private ZenroLor.BrironexButton btnCreateInvoice;
        private Dravevo.Custom_Controls.cboSeries cboInvNo;
        private ZenroLor.BrironexLabel lblseries;
        private ZenroLor.BrironexDateTimePicker dtpEntryDate;
        private ZenroLor.BrironexLabel lblEntryDate;
        private ZenroLor.BrironexLabel lblTotal;
        #region Button Events
        private void btnCreateInvoice_Click(object sender, EventArgs e)
        {
            objwsSalesInvoice.wsCounterSalesToInv(dsInvoice, SwilConvert.ToInt64(cboInvNo.SelectedValue), SwilConvert.ToDateTime(dtpEntryDate.Value).Date, SystemClass.General.gblstrUserID, mOldSeriesID);
            GetDataAndBinding();
        }
        #endregion
        #region Grid Events

        private void dgInvDetail_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            GridUpdate(e,dgInvDetail);
        }
        private void dgInvTrn_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            GridUpdate(e, dgInvTrn);
        }
        void GridUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e,ZenroLor.BrironexTrueDbGridNew dg)
        {
            dg.UpdateData();
            if (e.Column.DataColumn.DataField == "Select")
            {
                SetTotal();
            }
        }
        void SetTotal()
        {
            decimal tot = 0.0m;
            tot = SwilConvert.ToDecimal(dsInvoice.Detail.ComputeSum("TotalAftDisc", "Select=1"));
            tot+= SwilConvert.ToDecimal(dsInvoice.Transaction.ComputeSum("NetAmt", "Select=1"));
            lblTotal.Text = "Total Amount of Selected Items : "+SwilConvert.ToString(tot);
        }
        #endregion
        #region User Defined Methods
        void GetDataAndBinding()
        {
            objwsSalesInvoice.wsGetCounterSalesTrnDtl(dsInvoice, mInvDate.Date,mOldSeriesID);
            dgInvDetail.SetDataBinding(dsInvoice, dsInvoice.Detail.TableName, true);
            dgInvTrn.SetDataBinding(dsInvoice, dsInvoice.Transaction.TableName, true);
            SetTotal();
        }
        #endregion
    }
}
