/*
 * Reads an indent number and two series choices, asks the sales order service to build an order
 * from that indent, and opens a new sales invoice filled with its header and the detail rows whose
 * Status is true. On load the two series dropdowns are filled and their last choices restored from
 * report parameters stored under the form's Text. A successful OK saves the current choices back
 * under that same key, so both sides must keep Text unchanged.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;

namespace Dravevo.Sale
{
    public partial class frmReadIndent : ZenroLor.BrironexForm
    {
        wsSalesOrder objwsSalesOrder = new wsSalesOrder();
        wsGeneralService objwsGeneral = new wsGeneralService();
        public frmReadIndent()
        {

            InitializeComponent();
        }

        public frmReadIndent(object Tag)
        {
            InitializeComponent();
            // InitializeComponent sets Tag to "6793" first; a Tag passed here replaces it, and
            // btnOK sends Tag, as an Int32, to the service.
            this.Tag = Tag;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Int64 intSrID = 0;
            // Only a fully empty box is rejected; blank spaces still reach the service.
            if (txtIndentNo.Text == "")
            {
                SystemClass.GlobalError.Show("IndentNo");
                return;
            }

            // The results come back through the service object's dsPurOrder and dsInvoice
            // properties, so they must be read after this call.
            objwsSalesOrder.wsSetOrdFromIndent(GeneralClass.SwilConvert.ToInt32(Tag), txtIndentNo.Text, SwilConvert.ToInt64(cboOrderSeries.SelectedValue), SwilConvert.ToInt64(cboOrderSeries.Columns["FKLocationID"].Value));
            dsPurOrder = objwsSalesOrder.dsPurOrder;
            dsOrder = objwsSalesOrder.dsInvoice;
            // An empty or missing result shows NoDataFound and opens no invoice.
            if (dsPurOrder != null && dsPurOrder.Tables.Count > 0 && dsPurOrder.Tables[0].Rows.Count > 0)
            {

                objSalesInvoice = new SalesInvoice(SystemClass.General.Transactions.SalesInvoice);
                objSalesInvoice.IsFromCopyToNew = true;
                objSalesInvoice.Show();
                objSalesInvoice.ucHeader.txtRefNo.Text = dsOrder.Transaction[0].RefNo;
                objSalesInvoice.ucHeader.dtpRefDate.Value = dsOrder.Transaction[0].RefDate;
                objSalesInvoice.ucHeader.txtRegNo.Text = dsOrder.Transaction[0].PartyAlias;
                objSalesInvoice.ucHeader.dtpEntryDate.Value = dsOrder.Transaction[0].EntryDate;
                objSalesInvoice.ucHeader.cboParty.Text = dsOrder.Transaction[0].Party;
                objSalesInvoice.ucHeader.txtAddress.Text = dsOrder.Transaction[0].Address;
                objSalesInvoice.Remarks = SwilConvert.ToString(dsOrder.Transaction[0]["Remarks"]);
                // intSrID starts at 0 and is passed by ref, so each wsSetData call sees the value
                // left by the previous one.
                foreach (drDetail dr in dsPurOrder.InvList.Rows)
                {
                    if (SwilConvert.ToBoolean(dr["Status"]))
                    {
                        objwsSalesOrder.wsSetData((dtDetail)objSalesInvoice.dsBase.Tables["Detail"], dr, "FKOrderID", "FKOrderSrID", "OrderSrNo", ref intSrID, 0, "", false);
                    }
                }

                // Expressions are evaluated over the whole invoice dataset, and only then is
                // SetTotalForGrid called, once all chosen rows are in.
                objwsGeneral.wsCalculateExpression(objSalesInvoice.dsBase, 'S');
                objSalesInvoice.SetTotalForGrid();
                txtIndentNo.Text = "";
                string[] strName = { "IndentOrderSeries", "IndentInvoiceSeries" };
                string[] values = { SwilConvert.ToString(cboOrderSeries.SelectedValue), SwilConvert.ToString(cboInvoiceSeries.SelectedValue) };
                // The keys match the names that frmReadIndent_Load looks for.
                objwsGeneral.wsSetRptParameter(strName, values, this.Text, false);
            }
            else
            {
                SystemClass.GlobalError.Show("NoDataFound");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmReadIndent_Load(object sender, EventArgs e)
        {
            // Each series list is keyed by its transaction enum's numeric value as text.
            cboOrderSeries.SetDropDown(((int)SystemClass.General.Transactions.SalesOrder).ToString(), 0, "SORD");
            cboInvoiceSeries.SetDropDown(((int)SystemClass.General.Transactions.SalesInvoice).ToString(), 0, "SINV");


            dsParameter dsRptParameter = objwsGeneral.GetRptParameter(this.Text);
            if (dsRptParameter.Tables[0].Rows.Count > 0)
            {
                // Rows with other names are skipped; if a name repeats, the last row wins.
                for (int i = 0; i < dsRptParameter.Tables[0].Rows.Count; i++)
                {
                    if (dsRptParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IndentOrderSeries")
                        cboOrderSeries.SelectedValue = SwilConvert.ToInt64(dsRptParameter.Tables[0].Rows[i]["ParameterValue"]);
                    else if (dsRptParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "IndentInvoiceSeries")
                        cboInvoiceSeries.SelectedValue = SwilConvert.ToInt64(dsRptParameter.Tables[0].Rows[i]["ParameterValue"]);
                }
            }
        }
    }
}
