/*
 * Lets the user pick one transaction from a grid and sends it to print preview. The internal
 * constructor binds the grid to the first table of the passed data set, hides its key columns and
 * sets captions for vouchers or other entries. A double-click calls Preview, which loads the
 * chosen transaction through the passed wsTran object. It then hands the transaction to a
 * FrmPrintInput along with the alias, transaction name and print file name kept from construction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using wsTrekkerWinServices;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using SystemClass;
using C1.Win.C1TrueDBGrid;
using System.Drawing.Printing;
using Dravevo;
namespace Dravevo.Utilities
{
    public class frmPrintPrvSelect : Dravevo.Custom_Controls.BrironexForm
    {
        wsTrekkerWinServices.wsReceiptEntry objRcptEntry = new wsReceiptEntry();
        dsPurchase dsPritPrevData = new dsPurchase();
        DataSet dsTemp = new DataSet();
        wsTran objwsTran;
        string PrevTransaction;
        /// <summary>
        /// Read once when the form is created, so a later change to the global dot-matrix setting
        /// does not reach a form that is already open.
        /// </summary>
        bool IsDotMatrix = General.gblboolDotMatrixPrinter;
        long nUID;
        string Alias = "";
        string TransactionPrintFileName;
        public frmPrintPrvSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first table of dsTran must have ID, FKSeriesID, InvoiceNo and EntryDate columns,
        /// because the lines below look them up by name.
        /// </summary>
        internal frmPrintPrvSelect(DataSet dsTran, string Transaction, string Alias, string TransactionPrintFileName, wsTran objwsTran)
        {
            InitializeComponent();
            PrevTransaction = Transaction;
            this.Alias = Alias;
            this.objwsTran = objwsTran;
            this.TransactionPrintFileName = TransactionPrintFileName;
            dgTranList.SetDataBinding(dsTran, dsTran.Tables[0].TableName, false);

            // change formatting of display and grid control appropriately
            this.Text = "Print Preview Selection" + " (" + Transaction + ")";


            dgTranList.Splits[0].DisplayColumns["ID"].Visible = false;
            dgTranList.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            // This is a case-sensitive string compare: only the exact value "Voucher" gets the
            // voucher captions, and those keep the grid's default column widths.
            if (Transaction !="Voucher")
            {
                dgTranList.Columns["InvoiceNo"].Caption = "Entry No.";
                dgTranList.Splits[0].DisplayColumns["InvoiceNo"].Width = 75;

                dgTranList.Columns["EntryDate"].Caption = "Entry Date";
                dgTranList.Splits[0].DisplayColumns["EntryDate"].Width = 75;
            }
            else
            {
                dgTranList.Columns["InvoiceNo"].Caption = "Voucher No.";
                
                dgTranList.Columns["EntryDate"].Caption = "Voucher Date";
            }
            dgTranList.Columns["EntryDate"].NumberFormat = General.gblstrDateFormat;
        }

        public void Preview()
        {
            FrmPrintInput printInput = new FrmPrintInput();
            // ID and FKSeriesID are hidden but still bound, so these reads return the values of
            // the grid's current row. This needs objwsTran, which only the internal constructor
            // sets.
            nUID = SwilConvert.ToInt64(dgTranList.Columns["ID"].Value);
            long nSeriesId = SwilConvert.ToInt64(dgTranList.Columns["FKSeriesID"].Value);

            printInput.dsPrint = new dsPurchase();
            
            objwsTran.wsGetData(nSeriesId, nUID);
            // wsGetData fills dsInvoice on the same wsTran object, so this read must come after
            // that call; the result is merged into printInput's own fresh data set.
            dsPritPrevData = objwsTran.dsInvoice;
            printInput.dsPrint.Merge(dsPritPrevData);
            // Fill  parameters needed for print inputs like Alias, Transcation etc.
            printInput.TranAlias = Alias;
            printInput.Transaction = PrevTransaction;
            printInput.IsFromPrintPrvForm = true;
            printInput.SetPrnt(TransactionPrintFileName, true, IsDotMatrix, 1);
        }

        private void dgTranList_DoubleClick(object sender, EventArgs e)
        {
            Preview();
        }

        #region Designer Code
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTrueDbGridNew dgTranList;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPrvSelect));
            this.dgTranList = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgTranList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgTranList
            // 
            this.dgTranList.AllowAddNew = true;
            this.dgTranList.AllowDelete = true;
            this.dgTranList.FilterBar = true;
            this.dgTranList.GroupByCaption = "Drag a column header here to group by that column";
            this.dgTranList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgTranList.Images"))));
            this.dgTranList.Location = new System.Drawing.Point(3, 2);
            this.dgTranList.Name = "dgTranList";
            this.dgTranList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTranList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTranList.PreviewInfo.ZoomFactor = 75D;
            this.dgTranList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTranList.PrintInfo.PageSettings")));
            this.dgTranList.Size = new System.Drawing.Size(515, 308);
            this.dgTranList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgTranList.TabIndex = 16;
            this.dgTranList.Text = "c1TrueDBGrid1";
            this.dgTranList.WrapCellPointer = true;
            this.dgTranList.DoubleClick += new System.EventHandler(this.dgTranList_DoubleClick);
            this.dgTranList.PropBag = resources.GetString("dgTranList.PropBag");
            // 
            // frmPrintPrvSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(523, 314);
            this.Controls.Add(this.dgTranList);
            this.Name = "frmPrintPrvSelect";
            this.Text = "Print Preview Selection";
            ((System.ComponentModel.ISupportInitialize)(this.dgTranList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
