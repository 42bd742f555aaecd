/*
 * Dialog that changes the tax code per category row and writes the choice back into an invoice's
 * Detail rows. On load it adds NewTaxCode and NewTaxID columns to the first table of dsCategoryTax
 * and seeds them from Code and TaxID. It then shows that table in a grid where only NewTaxCode can
 * be edited, through a tax drop-down set up for the transaction type. Picking a code copies the
 * drop-down's PKTaxID into NewTaxID of the current row. Update rewrites FKTaxID, Code and TaxRate
 * on each Detail row whose category and old tax id match a category row, then closes. Cancel
 * closes without touching dsInvoice, but any picks stay in dsCategoryTax.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    public partial class frmChangeTaxType : BrironexForm
    {
        DataSet dsInvoice;
        DataSet dsCategoryTax;
        string TrnType;
        /// <summary>
        /// Sets only the caption; the fields that the Load handler reads stay unset, so the form
        /// must be opened through the other constructor.
        /// </summary>
        public frmChangeTaxType()
        {
            InitializeComponent();
            this.Text = "Modify Tax";
            
        }
        public frmChangeTaxType(DataSet dsInvoice, DataSet dsCategoryTax, string TrnType)
        {
            // InitializeComponent runs afterwards and sets Text to the designer caption, which
            // replaces this one.
            this.Text = "Modify Tax";
            // Holds the caller's DataSet objects themselves, so rows changed here are the caller's
            // rows.
            this.dsInvoice = dsInvoice;
            this.dsCategoryTax = dsCategoryTax;
            this.TrnType = TrnType;
            InitializeComponent();
          
        }

        private void frmChangeTaxType_Load(object sender, EventArgs e)
        {

            // The drop-down gets its transaction type before SetDropDown runs.
            ddTax.TransactonType = GeneralClass.SwilConvert.ToChar(TrnType);
            ddTax.SetDropDown();
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxID"].DropDownList = true;
           
            // The guards let the same dataset pass through this dialog more than once, because
            // adding a column whose name already exists throws DuplicateNameException.
            if (!dsCategoryTax.Tables[0].Columns.Contains("NewTaxCode"))
            {
                dsCategoryTax.Tables[0].Columns.Add("NewTaxCode", typeof(string));
            }
            if (!dsCategoryTax.Tables[0].Columns.Contains("NewTaxID"))
            {
                dsCategoryTax.Tables[0].Columns.Add("NewTaxID", typeof(Int64));
            }
            // Seeding keeps untouched rows unchanged. For example, a row with Code X and TaxID 5
            // starts with NewTaxCode X and NewTaxID 5, so Update writes 5 and X back.
            for (int i = 0; i < dsCategoryTax.Tables[0].Rows.Count; i++)
            {
                dsCategoryTax.Tables[0].Rows[i]["NewTaxCode"] = dsCategoryTax.Tables[0].Rows[i]["Code"];
                dsCategoryTax.Tables[0].Rows[i]["NewTaxID"] = dsCategoryTax.Tables[0].Rows[i]["TaxID"];
            }
            // Binding happens after the new columns exist, so the grid builds columns for them.
            this.dgTaxDetail.SetDataBinding(dsCategoryTax, dsCategoryTax.Tables[0].TableName, false);
            // Every column is hidden and locked first; only the ones named below are shown again,
            // and only NewTaxCode is unlocked.
            for (int i = 0; i < this.dgTaxDetail.Columns.Count; i++)
            {
                this.dgTaxDetail.Splits[0].DisplayColumns[i].Visible = false;
                this.dgTaxDetail.Splits[0].DisplayColumns[i].Locked = true;
            }
            this.dgTaxDetail.Columns["NewTaxCode"].DropDown = ddTax;            
            this.dgTaxDetail.Splits[0].DisplayColumns["NewTaxCode"].Visible = true;
            this.dgTaxDetail.Splits[0].DisplayColumns["NewTaxCode"].Locked = false;
            this.dgTaxDetail.Splits[0].DisplayColumns["CatgName"].Visible = true;
            this.dgTaxDetail.Splits[0].DisplayColumns["InvoiceAmt"].Visible = true;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxableAmt"].Visible = true;
            this.dgTaxDetail.Splits[0].DisplayColumns["Code"].Visible = true;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxPer"].Visible = true;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxAmt"].Visible = true;
            // NewTaxID stays hidden and read-only, and is filled only by the AfterColumnUpdate
            // handler.
            this.dgTaxDetail.Splits[0].DisplayColumns["NewTaxID"].Visible = false;
            this.dgTaxDetail.Splits[0].DisplayColumns["NewTaxID"].Locked = true;
            this.dgTaxDetail.Columns["Code"].Caption = "Tax Code";
            this.dgTaxDetail.Columns["NewTaxCode"].Caption = "New Tax Code";
            this.dgTaxDetail.Columns["CatgName"].Caption = "Catg Name";
            this.dgTaxDetail.Columns["TaxableAmt"].Caption = "Taxable Amount";
            this.dgTaxDetail.Columns["InvoiceAmt"].Caption = "Invoice Amount";
            this.dgTaxDetail.Columns["TaxPer"].Caption = "Tax(%)";
            this.dgTaxDetail.Columns["TaxAmt"].Caption = "Tax Amount";
            var ColumnTaxID = this.dgTaxDetail.Splits[0].DisplayColumns["TaxID"];
            var ColumnTaxAmt = this.dgTaxDetail.Splits[0].DisplayColumns["TaxAmt"];
            // Moves TaxID to just after TaxAmt. IndexOf is called again after RemoveAt because the
            // removal shifts later positions down by one.
            var index = this.dgTaxDetail.Splits[0].DisplayColumns.IndexOf(ColumnTaxID);
            this.dgTaxDetail.Splits[0].DisplayColumns.RemoveAt(index);
            index = this.dgTaxDetail.Splits[0].DisplayColumns.IndexOf(ColumnTaxAmt);
            this.dgTaxDetail.Splits[0].DisplayColumns.Insert(index + 1, ColumnTaxID);
            // Widths are in pixels and sum to 600 for the six visible fixed columns.
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxPer"].Width = 50;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxableAmt"].Width = 100;
            this.dgTaxDetail.Splits[0].DisplayColumns["InvoiceAmt"].Width = 100;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxAmt"].Width = 80;
            this.dgTaxDetail.Splits[0].DisplayColumns["Code"].Width = 80;
            this.dgTaxDetail.Splits[0].DisplayColumns["CatgName"].Width = 190;
            // Far alignment right-aligns the amount headings and cells, while the percentage is
            // centred.
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxableAmt"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxAmt"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            this.dgTaxDetail.Splits[0].DisplayColumns["InvoiceAmt"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxPer"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxableAmt"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxAmt"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            this.dgTaxDetail.Splits[0].DisplayColumns["InvoiceAmt"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            this.dgTaxDetail.Splits[0].DisplayColumns["TaxPer"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                        
        }
        #region Update Invoice Detail

        void UpdateInvoiceDetail()
        {
            // Detail rows with no matching category row are left unchanged.
            for (int i = 0; i < dsInvoice.Tables["Detail"].Rows.Count; i++)
            {
                Int64 FKCatgID = GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[i]["FKProdCatgID"]);
                Int64 FKTaxID  = GeneralClass.SwilConvert.ToInt64(dsInvoice.Tables["Detail"].Rows[i]["FKTaxID"]);
                // Both values are Int64, so the filter holds plain numbers. For example, category
                // 3 with tax 5 gives "FKProdCatgID = 3 and TaxID = 5", and the first match is
                // used.
                DataRow[] rows = dsCategoryTax.Tables[0].Select("FKProdCatgID = " + FKCatgID + " and TaxID = " + FKTaxID);
                if (rows.Length > 0)
                {
                    dsInvoice.Tables["Detail"].Rows[i]["FKTaxID"] = rows[0]["NewTaxID"];
                    dsInvoice.Tables["Detail"].Rows[i]["Code"] = rows[0]["NewTaxCode"];
                    // The rate is the new tax's, from the drop-down's list the code was picked from.
                    DataRow drTax = ((DataSet)ddTax.DataSource).Tables[0].Rows.Find(rows[0]["NewTaxID"]);
                    // Rows.Find needs a primary key on the drop-down's table. When no row is
                    // found, the category row's TaxPer is written instead.
                    dsInvoice.Tables["Detail"].Rows[i]["TaxRate"] = drTax != null ? drTax["TaxRate"] : rows[0]["TaxPer"];
                     
                }
            }
        }
        #endregion
        
        /// <summary>
        /// The changes are applied to dsInvoice before the form closes; no DialogResult is set.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateInvoiceDetail();
            Close();
        }

        /// <summary>
        /// Closes without calling UpdateInvoiceDetail, so dsInvoice keeps its old tax values.
        /// </summary>
        private void btlCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgTaxDetail_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Only NewTaxCode is unlocked, and this check keeps edits to any other column from
            // overwriting NewTaxID.
            if (e.Column.DataColumn.DataField == "NewTaxCode")
            {
                // The id goes to the grid's current row, whose code was just picked, however the
                // grid is sorted or filtered. It is read from the drop-down's current PKTaxID, so
                // it matches the code the user just picked.
                dgTaxDetail.Columns["NewTaxID"].Value = GeneralClass.SwilConvert.ToInt64(ddTax.Columns["PKTaxID"].Value);
            }
        }
    }
}
