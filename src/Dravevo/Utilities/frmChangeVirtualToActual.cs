/*
 * Lets the user pick a product, shows its per-location stock in the grid with its rates read-only,
 * and saves a corrected current stock for each location. Choosing a product in the combo loads
 * dsStockDetail from the service and binds it to the grid. Editing a CurStock cell recomputes that
 * row's OpeningStock in place. SaveData checks the rows for negative values and sends the whole
 * dataset back. A product must be chosen first, since the grid handler and the save loop both read
 * dsStockDetail.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    public partial class frmChangeVirtualToActual : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// The designer turns on adding and deleting grid rows; both are switched off here so the
        /// grid keeps exactly the rows the service returned.
        /// </summary>
        public frmChangeVirtualToActual()
        {
            InitializeComponent();
            dgStock.AllowAddNew = false;
            dgStock.AllowDelete = false;
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but keeps the caller's object in Tag.
        /// </summary>
        public frmChangeVirtualToActual(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            dgStock.AllowAddNew = false;
            dgStock.AllowDelete = false;
        }

        /// <summary>
        /// Replaced on each product change, edited in place by the grid handler, then submitted and
        /// cleared by SaveData.
        /// </summary>
        DataSet dsStockDetail;
        DataSet dsTempProd;
        wsProductMaster objwsProduct = new wsProductMaster();
        wsChangeVirtualToActual objwsVirtual = new wsChangeVirtualToActual();
        SwilMessageBox BrironexMsg = new SwilMessageBox();

        /// <summary>
        /// The product list is fetched again each time the dropdown opens. The key column stays
        /// hidden so only display names are shown.
        /// </summary>
        private void cboProduct_BeforeOpen(object sender, CancelEventArgs e)
        {
            DataSet dsTemp = new DataSet();
            dsTemp = objwsProduct.wsGetVirtaulProductList();
            cboProduct.DataSource = dsTemp.Tables[0];
            cboProduct.DisplayMember = "NameToDisplay";
            cboProduct.ValueMember = "PKProdID";

            cboProduct.Splits[0].DisplayColumns["PKProdID"].Visible = false;
            cboProduct.Splits[0].DisplayColumns["NameToDisplay"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            cboProduct.ExtendRightColumn = true;
        }

        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            try
            {
                // The stock fetch and rebinding run before the id check, so they happen for any
                // selected value; only the rate lookup below is guarded.
                dsStockDetail = objwsVirtual.wsGetVirtualStockAsOn(GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue));
                dgStock.SetDataBinding(dsStockDetail, "StockDetail", false);
                SetGridControl();

                if (GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue) > 0)
                {
                    // This call returns nothing here; its result is read from
                    // objwsProduct.dsProduct on the next line.
                    objwsProduct.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue));
                    dsTempProd = objwsProduct.dsProduct;

                    if (dsTempProd.Tables.Count > 0 && dsTempProd.Tables[0].Rows.Count > 0)
                    {
                        txtMRP.Text = GeneralClass.SwilConvert.ToString(dsTempProd.Tables[0].Rows[0]["MRP"]);
                        txtCostRate.Text = GeneralClass.SwilConvert.ToString(dsTempProd.Tables[0].Rows[0]["CostRate"]);
                        txtDistRate.Text = GeneralClass.SwilConvert.ToString(dsTempProd.Tables[0].Rows[0]["DistributionRate"]);
                        txtPurchaseRate.Text = GeneralClass.SwilConvert.ToString(dsTempProd.Tables[0].Rows[0]["PurchaseRate"]);
                        txtSalesRate.Text = GeneralClass.SwilConvert.ToString(dsTempProd.Tables[0].Rows[0]["SaleRate"]);
                        txtTradeRate.Text = GeneralClass.SwilConvert.ToString(dsTempProd.Tables[0].Rows[0]["TradeRate"]);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmChangeVirtualToActual()");
            }
        }

        /// <summary>
        /// Relies on the StockDetail column names. A missing column throws into the handler and
        /// leaves the remaining setup undone. Every visible column except CurStock is locked, and
        /// the cursor is moved to CurStock.
        /// </summary>
        private void SetGridControl()
        {
            try
            {
                dgStock.Columns["StockLocation"].Caption = "Stock Location";
                dgStock.Columns["OpeningStock"].Caption = "Opening Stock";
                dgStock.Columns["InStock"].Caption = "In Stock";
                dgStock.Columns["OutStock"].Caption = "Out Stock";
                dgStock.Columns["CurStock"].Caption = "Current Stock";

                dgStock.Splits[0].DisplayColumns["PKLocationID"].Visible = false;
                dgStock.Splits[0].DisplayColumns["StockLocation"].Locked = true;
                dgStock.Splits[0].DisplayColumns["OpeningStock"].Locked = true;
                dgStock.Splits[0].DisplayColumns["InStock"].Locked = true;
                dgStock.Splits[0].DisplayColumns["OutStock"].Locked = true;

                dgStock.Col = dgStock.Splits[0].DisplayColumns.IndexOf(dgStock.Columns["CurStock"]);
                dgStock.Focus();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmChangeVirtualToActual()");
            }
        }

        private void dgStock_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                // Opening stock is worked back from the entered current stock. With In 10, Out 4
                // and Cur 20, Opening is 20 - (10 - 4) = 14. dgStock.Row is used as the table row
                // index, so grid row order is taken to match the DataTable.
                if (e.Column.DataColumn.DataField == "CurStock")
                {
                    decimal OpStk = 0;
                    decimal InStk = 0;
                    decimal OutStk = 0;
                    decimal CurStk = 0;

                    InStk = SwilConvert.ToDecimal(this.dsStockDetail.Tables["StockDetail"].Rows[dgStock.Row]["InStock"]);
                    OutStk = SwilConvert.ToDecimal(this.dsStockDetail.Tables["StockDetail"].Rows[dgStock.Row]["OutStock"]);
                    CurStk = SwilConvert.ToDecimal(this.dsStockDetail.Tables["StockDetail"].Rows[dgStock.Row]["CurStock"]);
                    OpStk = CurStk - (InStk - OutStk);

                    this.dsStockDetail.Tables["StockDetail"].Rows[dgStock.Row]["OpeningStock"] = OpStk;
                }

                // Runs after every column update, not only CurStock, so the edit is committed to
                // the bound data.
                dgStock.UpdateData();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmChangeVirtualToActual()");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Focus goes back to the product combo whether the save succeeded or not.
            SaveData();
            cboProduct.Focus();
        }

        public void SaveData()
        {
            // Commits any cell still being edited, so the checks below read the latest values.
            dgStock.UpdateData();
            errRemark.Clear();

            if (cboProduct.SelectedIndex == -1)
            {
                errRemark.SetError(lblProduct, "Please Select A Product");
                return;
            }

            // Stops at the first negative row. A low current stock can give a negative opening:
            // with In 10, Out 2 and Cur 5, Opening is -3.
            foreach (DataRow dr in dsStockDetail.Tables["StockDetail"].Rows)
            {
                if (GeneralClass.SwilConvert.ToDecimal(dr["CurStock"]) < 0)
                {
                    GlobalError.Show("CurStkNtZero", "Change Virtual to Actual", MessageBoxButtons.OK);
                    return;
                }

                if (GeneralClass.SwilConvert.ToDecimal(dr["OpeningStock"]) < 0)
                {
                    GlobalError.Show("OpStkNtZero", "Change Virtual to Actual", MessageBoxButtons.OK);
                    return;
                }
            }
            try
            {
                Int64 ProdID = SwilConvert.ToInt64(cboProduct.SelectedValue);
                long Pass = 0;
                // A return of 0 counts as failure, and the form is kept as it is so the user can
                // retry. Any other value counts as success.
                Pass = objwsVirtual.wsVirtualProductStockAddUpd(dsStockDetail,ProdID);

                if (Pass == 0)
                {
                    GlobalError.Show("ProbSaveData", "Save Data", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    // Clears the selection and the stock rows. Only TextBox controls directly in
                    // the form's Controls collection are blanked; nested controls are not visited.
                    cboProduct.SelectedIndex = -1;
                    dsStockDetail.Clear();

                    foreach (Control ctrl in this.Controls)
                    {
                        if (ctrl is TextBox)
                        {
                            ctrl.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmStockEntryDtl_SaveData()");
            }
        }
    }
}
