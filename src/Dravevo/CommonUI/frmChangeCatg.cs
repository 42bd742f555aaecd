/*
 * Lets the user move ticked products from one product category to another. Picking a present
 * category in cboPrevCatg loads that category's products into dgProduct, which has a checkbox
 * Select column, and Select All ticks or unticks every row. The Change button validates both
 * categories and joins the ticked product IDs into one string. It sends that string to
 * wsUpdateCatgInTran with the new category ID and the transaction checkbox state, then resets both
 * combos and empties the grid's data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;


namespace Dravevo.CommonUI
{
    public partial class frmChangeCatg : Dravevo.Custom_Controls.BrironexForm
    {
        wsProdCategoryServices objWsProdCatg = new wsProdCategoryServices();
        /// <summary>
        /// Service used both to fetch a category's products and to apply the change.
        /// </summary>
        wsCatgChange objCatgChange = new wsCatgChange();
        /// <summary>
        /// Holds the comma-joined product IDs for the current Change click; it is reset at the top
        /// of btnChange_Click so earlier selections never carry over.
        /// </summary>
        string StrProduct = "";
        /// <summary>
        /// Replaced with a new result on each present-category change; the grid binds to its first
        /// table.
        /// </summary>
        DataSet dsProduct = new DataSet();
        SwilMessageBox BrironexMsgBox = new SwilMessageBox();

        public frmChangeCatg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but also stores the caller's object in the form's Tag.
        /// </summary>
        public frmChangeCatg(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Reloads the grid for the newly chosen present category. The setup below expects the
        /// first result table to have Select, PKProdId and NameToDisplay columns: Select is drawn
        /// as a checkbox and the ID column is hidden.
        /// </summary>
        private void cboPrevCatg_ValueChange(object sender, EventArgs e)
        {
            dsProduct = objCatgChange.wsGetProdbyCatg(GeneralClass.SwilConvert.ToInt64(cboPrevCatg.SelectedValue));

            this.dgProduct.SetDataBinding(dsProduct, dsProduct.Tables[0].TableName, false);

            this.dgProduct.Columns["Select"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
            this.dgProduct.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgProduct.Splits[0].DisplayColumns["PKProdId"].Visible = false;
            this.dgProduct.Splits[0].DisplayColumns["NameToDisplay"].AutoSize();

        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            StrProduct = "";

            // Three checks come first, and each stops with its own message: no present category,
            // no new category (an ID of 0 counts as none), and the same category on both sides.
            if (GeneralClass.SwilConvert.ToInt64(cboPrevCatg.SelectedValue) == 0)
            {
                GlobalError.Show("PresentCatg", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            
            if (GeneralClass.SwilConvert.ToInt64(cboNewValue.SelectedValue) == 0)
            {
                GlobalError.Show("NewCatg", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            if (GeneralClass.SwilConvert.ToInt64(cboPrevCatg.SelectedValue) == GeneralClass.SwilConvert.ToInt64(cboNewValue.SelectedValue))
            {
                GlobalError.Show("CatgValSame", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            // Each ticked row adds a comma and its ID padded to 12 characters. For example, IDs 5
            // and 17 give ',5           ,17          ', and the leading comma is dropped below. If
            // no row is ticked, the string stays empty and is still sent.
            for (int i = 0; i < this.dgProduct.RowCount; i++)
            {
                if (GeneralClass.SwilConvert.ToBoolean(this.dgProduct.Columns["Select"].CellValue(i)))
                    StrProduct += "," + (this.dgProduct.Columns["PKProdID"].CellValue(i)).ToString().PadRight(12, ' ');
            }
            if (StrProduct != "" && StrProduct.Substring(0, 1) == ",")
                StrProduct = StrProduct.Substring(1, StrProduct.Length - 1);

            try
            {
                objCatgChange.wsUpdateCatgInTran(GeneralClass.SwilConvert.ToInt64(cboNewValue.SelectedValue), StrProduct, this.chkUpdInTran.Checked);
                string strDesc = "";
                if (this.chkUpdInTran.Checked)
                {
                    // Only when transactions are also updated: if the STaxCode or the PTaxCode of
                    // the two selected category rows differs, a warning is appended to the success
                    // message.
                    if (GeneralClass.SwilConvert.ToString(cboPrevCatg.Columns["STaxCode"].Value) != GeneralClass.SwilConvert.ToString(cboNewValue.Columns["STaxCode"].Value)
                        || GeneralClass.SwilConvert.ToString(cboPrevCatg.Columns["PTaxCode"].Value) != GeneralClass.SwilConvert.ToString(cboNewValue.Columns["PTaxCode"].Value))
                    {
                        strDesc = "\r\n Tax is Different in Previous & New Category. \r\n The Tax will not be Changed in Transactions and Accounts \r\n Please Contact to BRIRONEX";
                    }
                }
                GlobalError.Show("CatgChanged", strDesc, this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                // Clearing both selections and the dataset readies the form for another change.
                cboNewValue.SelectedIndex = -1;
                cboPrevCatg.SelectedIndex = -1;
                dsProduct.Clear();
            }
            catch
            {
                // Any exception from the update or the message steps ends here, with one generic
                // message.
                GlobalError.Show("ErrUpdQry", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets Select on every row by moving the grid's current row through each one; UpdateData
        /// then commits the last pending edit to the bound data.
        /// </summary>
        private void chlSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int iLoop = 0; iLoop < this.dgProduct.RowCount; iLoop++)
            {
                this.dgProduct.Row = iLoop;
                this.dgProduct.Columns["Select"].Value = this.chlSelectAll.Checked;
            }
            this.dgProduct.UpdateData();
        }

    }
}
