using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// List of the invoices a return or a price difference line refers to. The caller fills the
    /// invoice list and hands it over; the list shows and returns the invoice number.
    /// </summary>
    public class ddInvoice : SwilDropDown
    {
        /// <summary>
        /// Transaction type of the screen the list belongs to.
        /// </summary>
        public char TranType;

        public ddInvoice()
        {
            this.Name = "ddInvoice";
            this.Size = new System.Drawing.Size(300, 118);
            this.IsNewRequired = false;
        }

        /// <summary>
        /// Binds TableName of dsInvoiceList; the grid cell takes the InvoiceNo of the chosen row.
        /// </summary>
        public void SetDropDown(DataSet dsInvoiceList, string TableName)
        {
            this.SetDataBinding(dsInvoiceList, TableName, true);
            this.DisplayMember = "InvoiceNo";
            this.ValueMember = "InvoiceNo";
            for (int i = 0; i < this.DisplayColumns.Count; i++)
            {
                if (this.DisplayColumns[i].DataColumn.DataField.Contains("ID")) this.DisplayColumns[i].Visible = false;
            }
        }
    }
}
