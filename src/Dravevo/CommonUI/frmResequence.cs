/*
 * Offers a fixed list of transaction types and asks the reports web service to resequence the
 * chosen one. Load fills the combo with rows of four ';'-separated columns (caption, table, key
 * column, posting table name) and shows only the caption. The selection handlers copy the three
 * hidden columns into the form's fields, so they must fire before the button is pressed. The
 * button sends the caption, those fields and the checkbox state to wsReSequence.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    public partial class frmResequence : BrironexForm
    {
        public frmResequence()
        {
            InitializeComponent();
        }

        public frmResequence(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        private void frmRequence_Load(object sender, EventArgs e)
        {
            cboTransaction.ClearItems();
            cboTransaction.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Each string splits on the ';' separator set in the designer into four columns; only
            // some entries carry a posting table name, and the rest carry '' in that column.
            cboTransaction.AddItem("Purchase Invoice" + ";" + "tblPurchaseInv_trn" + ";" + "PKPurchaseInvID" + ";" + (SystemClass.General.postingTableName.Purchase).ToString());
            cboTransaction.AddItem("Purchase Challan" + ";" + "tblPurchaseInv_trn" + ";" + "PKPurchaseInvID" + ";''");
            cboTransaction.AddItem("Purchase Replacement" + ";" + "tblPurchaseInv_trn" + ";" + "PKPurchaseInvID" + ";''");
            cboTransaction.AddItem("Purchase Order" + ";" + "tblPurchaseOrd_trn" + ";" + "PKPurchaseOrdID" + ";''");
            cboTransaction.AddItem("Purchase Return" + ";" + "tblPurCrNote_trn" + ";" + "PKPurCrNoteID" + ";''");
            cboTransaction.AddItem("Purchase Debit Note" + ";" + "tblPurCrNote_Trn" + ";" + "PKPurCrNoteID" + ";" + (SystemClass.General.postingTableName.PurchaseCRDR).ToString());
            cboTransaction.AddItem("Purchase Credit Note" + ";" + "tblPurCrNote_Trn" + ";" + "PKPurCrNoteID" + ";" + (SystemClass.General.postingTableName.PurchaseReplacementCR).ToString());
            cboTransaction.AddItem("Make Payment" + ";" + "tblPay_Trn" + ";" + "PKPayID" + ";" + (SystemClass.General.postingTableName.Payment).ToString());
            cboTransaction.AddItem("Product Conversion" + ";" + "tblProdConv_Trn" + ";" + "PKProdConvID" + ";''");
            cboTransaction.AddItem("Shortage Surplus" + ";" + "tblShrtSurp_Trn" + ";" + "PKShrtSurpID" + ";''");
            cboTransaction.AddItem("Issue Location Transfer" + ";" + "tblStockTransfer_Trn" + ";" + "PKSTID" + ";''");
            cboTransaction.AddItem("Vouchers" + ";" + "tblVoucher_Trn" + ";" + "PKVoucherID" + ";''");
            // Only column 0 stays visible; columns 1 to 3 remain readable through Columns[n].Value
            // for the handlers below.
            this.cboTransaction.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTransaction.Splits[0].DisplayColumns[0].AutoSize();
            this.cboTransaction.Splits[0].DisplayColumns[1].Visible = false;
            this.cboTransaction.Splits[0].DisplayColumns[2].Visible = false;
            this.cboTransaction.Splits[0].DisplayColumns[3].Visible = false;
        }

        private void btnResequence_Click(object sender, EventArgs e)
        {
            // The caption text is what the service receives as the transaction name, next to the
            // table and key column taken from the hidden columns.
            TranName = cboTransaction.Text;
            if (TranName == "")
            {
                SwilMsgBox.show("Please Select One Transaction To Resequence", "Alert", SwilMessageBox.SwilMessageBoxButtons.OK);
                return;
            }
            // No message appears when the call returns false.
            if (objReports.wsReSequence(TranName,TableName,ColName,chkDelCancelEntry.Checked,PostingTableName) == true)
            {
                // The title is cut to at most 30 characters; "Resequence Entry No." has 20, so it
                // is shown whole.
                SwilMsgBox.show("Resequencing Done Successfully", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
                // Only the text is cleared here; TableName, ColName and PostingTableName keep the
                // last selection's values.
                cboTransaction.Text = "";
            }
        }

        private void cboTransaction_ValueChange(object sender, EventArgs e)
        {
            // These reads match the commit handler's, so the fields follow the current row
            // whichever of the two events fires.
            TableName = GeneralClass.SwilConvert.ToString(cboTransaction.Columns[1].Value);
            ColName = GeneralClass.SwilConvert.ToString(cboTransaction.Columns[2].Value);
            PostingTableName = GeneralClass.SwilConvert.ToString(cboTransaction.Columns[3].Value);   
        }

        private void cboTransaction_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TableName = GeneralClass.SwilConvert.ToString(cboTransaction.Columns[1].Value);
            ColName = GeneralClass.SwilConvert.ToString(cboTransaction.Columns[2].Value);
            PostingTableName = GeneralClass.SwilConvert.ToString(cboTransaction.Columns[3].Value);
            // This matches the visible caption text, so renaming a caption above changes this
            // rule. Hiding the checkbox also clears Checked, so false is sent.
            if (cboTransaction.SelectedText == "Make Payment" || cboTransaction.SelectedText == "Shortage Surplus")
            {
                chkDelCancelEntry.Visible = false;
                chkDelCancelEntry.Checked = false;
                return;
            }
            else
            {
                // For every other transaction the checkbox comes back with the checked state it
                // was left in.
                chkDelCancelEntry.Visible = true;
            }
        }

        SwilMessageBox SwilMsgBox = new SwilMessageBox();
    }
}
