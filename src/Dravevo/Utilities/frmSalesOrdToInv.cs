/*
 * Lets a user pick a customer, choose some of that customer's sales orders in a multi-selection
 * dialog, and convert the chosen orders into an invoice through the sales web service.
 * btnOrderDetail_Click loads the orders, shows the dialog and builds strFilterOrder from the
 * checked rows. btnOK_Click sends that string with the series, date, near-expiry flag and product
 * count. IsRefreshList decides whether the dialog is rebuilt from fresh data or reopened on the
 * static frmMultiSelectionBase.dsList. Order Detail must run before OK, because OK needs rows in
 * dsOrder and a non-empty filter.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;
using C1.Win.C1FlexGrid;
using Dravevo.VATForms;
using Dravevo.Custom_Controls;

namespace Dravevo.Utilities 
{
    public partial class frmSalesOrdToInv  : BrironexForm
    {
        #region ClassFiles
        wsGeneralService objwsGeneral = new wsGeneralService();
        wsSalesInvoice objwsSales = new wsSalesInvoice();
        SwilMessageBox swilMsgBox = new SwilMessageBox(true);
        #endregion CLassFiles
        #region Variable
        Boolean IsRefreshList = true;
        string strFilterOrder = string.Empty;
        System.Data.DataSet dsOrder = new System.Data.DataSet();
        #endregion

        public frmSalesOrdToInv()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load calls Tag.ToString() to fill the series list, so Tag must be non-null by the time
        /// the form loads.
        /// </summary>
        public frmSalesOrdToInv(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #region Events
        private void btnOrderDetail_Click(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboCustomer.SelectedValue) > 0)
            {
                strFilterOrder = "";
                dsOrder = objwsSales.wsSalesOrdNoGet(SwilConvert.ToInt64(cboCustomer.SelectedValue));
                // The boolean CheckIt column is moved to ordinal 0 so the selection dialog shows
                // it as the first column, and the loop below reads it to find the chosen orders.
                dsOrder.Tables[0].Columns.Add("CheckIt", typeof(Boolean));
                dsOrder.Tables[0].Columns[dsOrder.Tables[0].Columns.Count - 1].SetOrdinal(0);
                if (dsOrder.Tables.Count > 0 && dsOrder.Tables[0].Rows.Count > 0)
                {
                    string[,] strHeader = new string[,]{ 
                                                    {
                                                    "OrderNo","OrderNo","200"
                                                    }
                    };
                    // On a refresh, the shared list's rows are cleared and the dialog is built
                    // from the newly fetched orders. IsCancel then decides whether the next click
                    // rebuilds the list or reopens the previous selection through the else branch.
                    if (IsRefreshList)
                    {
                        if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables.Count > 0)
                        {
                            frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                        }
                        frmMultiSelectionBase objfrmMultiSelection = new frmMultiSelectionBase(dsOrder, strHeader, "Order Detail", 270, 300, new System.Drawing.Point(115, 130));
                        objfrmMultiSelection.ShowDialog();
                        IsRefreshList = objfrmMultiSelection.IsCancel;
                    }
                    else
                    {
                        frmMultiSelectionBase objfrmMultiSelection = new frmMultiSelectionBase(frmMultiSelectionBase.dsList, strHeader, "Order Detail", 270, 300, new System.Drawing.Point(115, 130));
                        objfrmMultiSelection.ShowDialog();
                    }

                    // DataSet.Copy gives dsOrder its own copy of the dialog's result, so later
                    // changes to the static dsList do not alter it.
                    dsOrder = frmMultiSelectionBase.dsList.Copy();

                    if (dsOrder.Tables.Count > 0)
                    {
                        for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                        {
                            if (SwilConvert.ToBoolean(dsOrder.Tables[0].Rows[i]["CheckIt"]))
                            {
                                // Each checked order adds a comma, its PKSalesOrdID padded to 20
                                // characters, a colon and its FKSeriesID padded to 20 characters.
                                // For example, order 5 in series 2 gives ",5" plus 19 spaces, then
                                // ":2" plus 19 spaces.
                                strFilterOrder = strFilterOrder + "," +
                                    dsOrder.Tables[0].Rows[i]["PKSalesOrdID"].ToString().PadRight(20, ' ') + ":" +
                                    dsOrder.Tables[0].Rows[i]["FKSeriesID"].ToString().PadRight(20, ' ');
                            }
                        }
                    }

                    if (strFilterOrder != "")
                    {
                        // Removes the leading comma left by the first appended entry.
                        strFilterOrder = strFilterOrder.Substring(1, strFilterOrder.Length - 1);
                    }

                }
            }
            else
            {
                SystemClass.GlobalError.Show("SelCust");
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dsOrder.Tables.Count > 0 && dsOrder.Tables[0].Rows.Count > 0)
            {
                bool bln = false;
                // If no customer or series is selected, or no order is checked, bln stays false
                // and the failure message is shown.
                if (SwilConvert.ToInt64(cboCustomer.SelectedValue) > 0 && SwilConvert.ToInt64(cboInvNo.SelectedValue) > 0 && strFilterOrder.Trim().Length > 0)
                {
                    bln = objwsSales.wsConvertSalesOrdToInv(strFilterOrder, SwilConvert.ToInt64(cboInvNo.SelectedValue), SwilConvert.ToDateTime(dtpEntryDate.Value), SwilConvert.ToInt64(cboCustomer.SelectedValue), chkAllowNearExpProd.Checked, SwilConvert.ToInt64(txtNoOfProdInInv.Text), "Distribution Invoice","","","","","");
                }
                if (bln)
                {
                    // After a successful conversion, the next Order Detail click reloads the
                    // orders from the service instead of reusing the old selection.
                    IsRefreshList = true;
                    strFilterOrder = "";
                    SystemClass.GlobalError.Show("Done");
                }
                else
                {
                    SystemClass.GlobalError.Show("UnSusDone");
                }
            }
            else
            {
                SystemClass.GlobalError.Show("OrdToConv");
            }
        }
        private void frmSalesOrdToInv_Load(object sender, EventArgs e)
        {
            this.cboInvNo.SetDropDown(this.Tag.ToString(), "Distribution Invoice", 1, "SINV");
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cboCustomer_ValueChange(object sender, EventArgs e)
        {
            // DataSet.Clear empties the rows but keeps the tables. OK then finds no rows and asks
            // for orders until Order Detail is run again for the new customer.
            IsRefreshList = true;
            dsOrder.Clear();
        }
        #endregion Events
    }
}
