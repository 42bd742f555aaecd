/*
 * Lets the user choose branches and products, enter a new MRP and sale rate for each product, and
 * send those rates as an update for the selected branches. Load fetches the branch table and
 * product rows from the web service, binds them to dgBranch and dgProdDtl, and works out vendor
 * and customer margins for the current and new rates on every row. Entering a product passes the
 * cell through UIGeneral.SetBarcodeProduct and rebinds the MRP dropdown to that product's lot
 * rates; picking an MRP copies that lot's rates into the row and recalculates margins. Rows are
 * never removed: a delete sets ModeForm to 2 and Ctrl+Z restores PrevModeForm. Save checks branch
 * credentials, pairs every branch with every live product row into one dataset, and submits it
 * along with the product table.
 */
using System;
using GeneralClass;
using System.Windows.Forms;
using System.Data;
using ZenroLor;
using VelveMex;
using Dravevo.Custom_Controls;

namespace Dravevo.Utilities
{
    public  partial class frmUpdRateAtBranch : ZenroLor.BrironexUserControl    
    {
        /// <summary>
        /// Product id of the row being worked on, shared across handlers. BeforeColumnUpdate can
        /// change it by ref through SetBarcodeProduct, AfterColumnUpdate and RowColumnChange read
        /// it from the grid, and the option handlers rebuild the MRP dropdown for it. It stays 0
        /// until a product row is visited.
        /// </summary>
        private Int64 FKProdID=0;

        /// <summary>
        /// Web service proxies for product lookups, margin calculation, and the branch rate fetch
        /// and save calls.
        /// </summary>
        wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        wsTrekkerWinServices.wsPurchaseInvoice objPurInv = new wsTrekkerWinServices.wsPurchaseInvoice();
        wsTrekkerWinServices.wsUpdRateAtBranch objUpdProdRate = new wsTrekkerWinServices.wsUpdRateAtBranch();
        /// <summary>
        /// Each dataset is replaced on every fetch. dsBranch feeds dgBranch, dsProd feeds
        /// dgProdDtl, and dsMrp feeds ddMRP.
        /// </summary>
        DataSet dsBranch = new DataSet();
        DataSet dsMrp = new DataSet();
        DataSet dsProd = new DataSet();
        /// <summary>
        /// Set by ref in BeforeColumnUpdate through SetBarcodeProduct. When true, AfterColumnUpdate
        /// writes FKProdID back into the product cell.
        /// </summary>
        Boolean IsSetBarcode = false;
        /// <summary>
        /// Passed by ref to SetBarcodeProduct; nothing else in this class reads it.
        /// </summary>
        private Boolean RemainSameCol = true;    

        public frmUpdRateAtBranch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor so the controls exist before Tag replaces the designer
        /// value.
        /// </summary>
        public frmUpdRateAtBranch(Object Tag) : this()
        {
            this.Tag = Tag;
        }

        private void frmUpdRateAtBranch_Load(object sender, EventArgs e)
        {
            dgProdDtl.FetchRowStyles = true;
            dgBranch.AllowAddNew = false;
            dgBranch.AllowDelete = false;
            
            // Unit columns are converted in place through UIGeneral.SetUnitValues before the table
            // is bound to dgBranch.
            dsBranch = objUpdProdRate.wsGetBranchDetail();
            DataTable dt = dsBranch.Tables[0];
            UIGeneral.SetUnitValues(ref dt, "MRPUnit");
            UIGeneral.SetUnitValues(ref dt, "PurRateUnit");

            // Must run before the margin loop, because the loop walks dgProdDtl rows and those
            // only exist once dsProd is bound.
            RefreshControls();

            dgBranch.SetDataBinding(dsBranch,dsBranch.Tables[0].TableName, true);

            //MARGIN CALCULATION
            for (Int32 i = 0; i < dgProdDtl.RowCount; i++)
            {
                decimal vendormargin = 0;
                decimal customermargin = 0;
                decimal vendormarginnew = 0;
                decimal customermarginnew = 0; 
                // Setting Row moves the grid's current row, so every Columns[...].Value read or
                // write below acts on row i.
                dgProdDtl.Row = i;
                // wsMarginCalculation returns both margins through its ref arguments. The inputs
                // are the sale rate, the MRP and purchase units, ProdConv1, the net purchase rate
                // and the MRP, all read from the row.
                objPurInv.wsMarginCalculation(SwilConvert.ToDecimal(dgProdDtl.Columns["SaleRate"].Value),
                                               SwilConvert.ToChar(dgProdDtl.Columns["MRPUnit"].Value), SwilConvert.ToChar(dgProdDtl.Columns["PurRateUnit"].Value),
                                               SwilConvert.ToDecimal(dgProdDtl.Columns["ProdConv1"].Value),
                                               SwilConvert.ToDecimal(dgProdDtl.Columns["NetPurchaseRate"].Value), SwilConvert.ToDecimal(dgProdDtl.Columns["MRP"].Value), ref vendormargin, ref customermargin,1,1);

                dgProdDtl.Columns["VendorMargin"].Value = vendormargin;
                dgProdDtl.Columns["CustomerMargin"].Value = customermargin;

                // Same calculation with NewSaleRate and NewMRP, which fills the New margin
                // columns. The ref variables are separate so the first result is not reused.
                objPurInv.wsMarginCalculation(SwilConvert.ToDecimal(dgProdDtl.Columns["NewSaleRate"].Value),
                                              SwilConvert.ToChar(dgProdDtl.Columns["MRPUnit"].Value), SwilConvert.ToChar(dgProdDtl.Columns["PurRateUnit"].Value),
                                              SwilConvert.ToDecimal(dgProdDtl.Columns["ProdConv1"].Value),
                                              SwilConvert.ToDecimal(dgProdDtl.Columns["NetPurchaseRate"].Value), SwilConvert.ToDecimal(dgProdDtl.Columns["NewMRP"].Value), ref vendormarginnew, ref customermarginnew,1,1);
                dgProdDtl.Columns["NewVendorMargin"].Value = vendormarginnew;
                dgProdDtl.Columns["NewCustomerMargin"].Value = customermarginnew;
            }
            ddProduct.SetDropDown();
            SetGridControls();
            ((RadioButton)optRateInLot).Checked = true; 
            optRateInLot.Focus();
        }

        /// <summary>
        /// Attaches ddProduct to the FKProdID column and ddMRP to the MRP column. It is called
        /// again on every row change because RowColumnChange detaches the MRP dropdown.
        /// </summary>
        private void SetGridControls()
        {
            dgProdDtl.Columns["FKProdID"].DropDown = ddProduct;
            dgProdDtl.Splits[0].DisplayColumns["FKProdID"].AutoComplete = true;
            dgProdDtl.Splits[0].DisplayColumns["FKProdID"].AutoDropDown = true;
            dgProdDtl.Splits[0].DisplayColumns["FKProdID"].DropDownList = false;
            ddProduct.ValueTranslate = true;
            dgProdDtl.Splits[0].DisplayColumns["FKProdID"].FilterButton = true;
            dgProdDtl.Splits[0].DisplayColumns["MRP"].DropDownList = true;
            dgProdDtl.Splits[0].DisplayColumns["MRP"].AutoDropDown = true;
            dgProdDtl.Splits[0].DisplayColumns["MRP"].AutoComplete = true;
            dgProdDtl.Columns["MRP"].DropDown = ddMRP;
            ddMRP.ValueTranslate = true;
        }

        /// <summary>
        /// OptStock is true only when the stock-based option is checked. Under All Lots or In
        /// Stocks it stays false, so lot rates are fetched.
        /// </summary>
        private void SetMRPDropDown(long FKProdID)
        {
            Boolean OptStock = false;
            if (optRateInLot.Checked == true)
                OptStock = false;
            if (optRateInStock.Checked == true)
                OptStock = true;

            dsMrp = objUpdProdRate.wsGetLotratesDtl(FKProdID, OptStock);
            ddMRP.SetDataBinding(dsMrp, dsMrp.Tables[0].TableName.ToString(), true);
            // DisplayMember and ValueMember are both MRP, so the grid cell stores the chosen MRP
            // and ddMRP's current row still holds the other rates of that lot.
            ddMRP.DisplayMember = "MRP";
            ddMRP.ValueMember = "MRP";

            // The AddLT column of the dropdown is shown or hidden according to the global
            // gblboolApplyLT flag.
            if (SystemClass.General.gblboolApplyLT == true)
                ddMRP.DisplayColumns["AddLT"].Visible = true;
            else
                ddMRP.DisplayColumns["AddLT"].Visible = false;
        }

        /// <summary>
        /// Refetches the product rows and rebinds dgProdDtl. Unit values are converted after
        /// binding, in the same table the grid shows. Any exception is logged through GlobalError
        /// and not rethrown.
        /// </summary>
        private void RefreshControls()
        {
            try
            {
                // If this changes the checked state, optRateInLot_CheckedChanged runs and rebuilds
                // the MRP dropdown for the current FKProdID.
                optRateInLot.Checked = true;
                dsProd = objUpdProdRate.wsGetBranchProdDetail();
                dgProdDtl.SetDataBinding(dsProd, dsProd.Tables[0].TableName, true);
                DataTable dt = dsProd.Tables[0];
                UIGeneral.SetUnitValues(ref dt, "MRPUnit");
                UIGeneral.SetUnitValues(ref dt, "PurRateUnit");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "FrmUpdRateAtBranch_RefreshControls()");
            }
        }

        private void ddProduct_DropDownOpen(object sender, EventArgs e)
        {
            // Rebinds the product list each time the dropdown opens, then sizes its second display
            // column to fit.
            ddProduct.SetDropDown();
            ddProduct.DisplayColumns[1].AutoSize();
        }

        private void dgProdDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "FKProdID")
            {
                // When SetBarcodeProduct resolved the typed value to another product, that product
                // id replaces the cell value before it is read back.
                if (IsSetBarcode == true)
                {
                    dgProdDtl.Columns["FKProdID"].Value = FKProdID;
                }
                FKProdID = SwilConvert.ToInt64(dgProdDtl.Columns["FKProdID"].Value);
                // The lot list follows the product, so the MRP choices always belong to the
                // product now in the cell.
                SetMRPDropDown(Convert.ToInt64(FKProdID));
            }
            if (e.Column.DataColumn.DataField == "MRP")
            {
                decimal VendorMargin = 0.0m;
                decimal CustomerMargin = 0.0m;
                // ddMRP's current row is the lot just picked. Its sale rate and MRP seed both the
                // current and the New columns, so the new values start equal to the lot values.
                dgProdDtl.Columns["SaleRate"].Value = ddMRP.Columns["SaleRate"].Value;
                dgProdDtl.Columns["NewSaleRate"].Value = ddMRP.Columns["SaleRate"].Value;
                dgProdDtl.Columns["NewMRP"].Value = ddMRP.Columns["MRP"].Value;
                dgProdDtl.Columns["MRP"].Value = ddMRP.Columns["MRP"].Value;
                dgProdDtl.Columns["PurchaseRate"].Value = ddMRP.Columns["PurRate"].Value;
                dgProdDtl.Columns["NetPurchaseRate"].Value = ddMRP.Columns["NetPurRate"].Value;
                // The dropdown holds numeric unit ids; GetRateUnit turns them into the unit text
                // used by the margin calculation.
                dgProdDtl.Columns["MRPUnit"].Value = GetRateUnit(SwilConvert.ToInt64(ddMRP.Columns["MRPSaleRateUnit"].Value));
                dgProdDtl.Columns["PurRateUnit"].Value = GetRateUnit(SwilConvert.ToInt64(ddMRP.Columns["PurchaseRateUnit"].Value));
                dgProdDtl.Columns["ProdConv1"].Value = ddMRP.Columns["ProdConv1"].Value;

                // Only the current margins are recomputed here. New margins are recomputed when
                // NewMRP or NewSaleRate is edited.
                objPurInv.wsMarginCalculation(SwilConvert.ToDecimal(dgProdDtl.Columns["SaleRate"].Value),
                                              SwilConvert.ToChar(dgProdDtl.Columns["MRPUnit"].Value), SwilConvert.ToChar(dgProdDtl.Columns["PurRateUnit"].Value),
                                              SwilConvert.ToDecimal(dgProdDtl.Columns["ProdConv1"].Value),
                                              SwilConvert.ToDecimal(dgProdDtl.Columns["NetPurchaseRate"].Value), SwilConvert.ToDecimal(dgProdDtl.Columns["MRP"].Value), ref VendorMargin, ref CustomerMargin,1,1);

                dgProdDtl.Columns["VendorMargin"].Value = VendorMargin;
                dgProdDtl.Columns["CustomerMargin"].Value = CustomerMargin;
            }

            // Editing either new value recalculates only the New margins. The current MRP, sale
            // rate and units are left as they are.
            if (e.Column.DataColumn.DataField == "NewMRP" || e.Column.DataColumn.DataField == "NewSaleRate")
            {
                decimal VendorMargin = 0.0m;
                decimal CustomerMargin = 0.0m;
                objPurInv.wsMarginCalculation(SwilConvert.ToDecimal(dgProdDtl.Columns["NewSaleRate"].Value),
                                             SwilConvert.ToChar(dgProdDtl.Columns["MRPUnit"].Value), SwilConvert.ToChar(dgProdDtl.Columns["PurRateUnit"].Value),
                                             SwilConvert.ToDecimal(dgProdDtl.Columns["ProdConv1"].Value),
                                             SwilConvert.ToDecimal(dgProdDtl.Columns["NetPurchaseRate"].Value), SwilConvert.ToDecimal(dgProdDtl.Columns["NewMRP"].Value), ref VendorMargin, ref CustomerMargin,1,1);

                dgProdDtl.Columns["NewVendorMargin"].Value = VendorMargin;
                dgProdDtl.Columns["NewCustomerMargin"].Value = CustomerMargin;
            }
        }

        /// <summary>
        /// Returns false when the branch table is empty or when any selected branch has a blank
        /// UserName or Pwd. Unselected branches are ignored: if A is selected with a blank Pwd and
        /// B is unselected and blank, the result is false because of A. Blank product rows are
        /// marked first, whatever the result.
        /// </summary>
        public Boolean ValidData()
        {
            //First mark row modeform =2
            foreach (DataRow dr in dsProd.Tables[0].Rows)
            {
                if (SwilConvert.ToInt64(dr["FKProdID"]) == 0)//original prod id =0 means blank row
                {
                    dr["ModeForm"] = 2; //Make row deleted so when filterd wont be added 
                }
            }           

            //Then check if user name and password entered
            Boolean ans = true;
            if (dsBranch.Tables[0].Rows.Count > 0)
            {
                for (Int32 i = 0; i < dsBranch.Tables[0].Rows.Count; i++)
                {
                    // Only selected branch rows are checked, and one blank UserName or Pwd among
                    // them stops the whole save.
                    if (SwilConvert.ToBoolean(dsBranch.Tables[0].Rows[i]["Select"]) && (dsBranch.Tables[0].Rows[i]["UserName"].ToString() == "" || dsBranch.Tables[0].Rows[i]["Pwd"].ToString() == ""))
                    {
                        //Proceed only if both colums are not blank
                        ans = false;
                    }
                }
            }
            else
            {
                // An empty branch table fails the same way, so btnSave_Click shows the credentials
                // message for it too.
                ans = false;
            }
            return ans;
        }

        /// <summary>
        /// Runs only when the edit is not already cancelled and the product cell is not blank.
        /// SetBarcodeProduct gets the old product id and may set FKProdID and IsSetBarcode by ref.
        /// A false return cancels the edit, so the cell keeps its old value.
        /// </summary>
        private void dgProdDtl_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (!(e.Cancel))
            {
                if (e.Column.DataColumn.DataField == "FKProdID")
                {
                    if (dgProdDtl.Columns["FKProdID"].Value.ToString()!="")
                    {
                        // Reset before each lookup so an earlier result cannot carry over into
                        // AfterColumnUpdate.
                        IsSetBarcode = false;
                        Boolean CheckBarcode = UIGeneral.SetBarcodeProduct(dgProdDtl, dsProd, SwilConvert.ToInt64(e.OldValue)
                            , 0, ref FKProdID, ref IsSetBarcode, ref RemainSameCol, ' ');
                        e.Cancel = !(CheckBarcode);
                    }
                }
            }
        }

        /// <summary>
        /// The two rate-basis options rebuild the MRP dropdown for the current product and show the
        /// rate and margin columns. The All Lots and In Stocks handlers hide those columns and
        /// leave the dropdown unchanged.
        /// </summary>
        private void optRateInLot_CheckedChanged(object sender, EventArgs e)
        {
            if (optRateInLot.Checked == true)
            {
                SetMRPDropDown(FKProdID);
                dgProdDtl.Splits[0].DisplayColumns["MRP"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["SaleRate"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["PurchaseRate"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["NetPurchaseRate"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["VendorMargin"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["CustomerMargin"].Visible = true;  
                
            }
        }

        /// <summary>
        /// Same as the lot option, but SetMRPDropDown asks for stock-based rates because this
        /// option is now checked.
        /// </summary>
        private void optRateInStock_CheckedChanged(object sender, EventArgs e)
        {
            if (optRateInStock.Checked == true)
            {
                SetMRPDropDown(FKProdID);
                dgProdDtl.Splits[0].DisplayColumns["MRP"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["SaleRate"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["PurchaseRate"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["NetPurchaseRate"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["VendorMargin"].Visible = true;
                dgProdDtl.Splits[0].DisplayColumns["CustomerMargin"].Visible = true;  
            }
        }

        /// <summary>
        /// Hides the per-lot rate and margin columns. Under this option each row carries only the
        /// product and its new values.
        /// </summary>
        private void optAllLots_CheckedChanged(object sender, EventArgs e)
        {
            if (optAllLots.Checked == true)
            {
                dgProdDtl.Splits[0].DisplayColumns["MRP"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["SaleRate"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["PurchaseRate"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["NetPurchaseRate"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["VendorMargin"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["CustomerMargin"].Visible = false;  
            }
        }

        /// <summary>
        /// Hides the same columns as All Lots; the two options differ only in the OptForBase code
        /// btnSave_Click writes.
        /// </summary>
        private void optInStocks_CheckedChanged(object sender, EventArgs e)
        {
            if (optInStocks.Checked == true)
            {
                dgProdDtl.Splits[0].DisplayColumns["MRP"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["SaleRate"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["PurchaseRate"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["NetPurchaseRate"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["VendorMargin"].Visible = false;
                dgProdDtl.Splits[0].DisplayColumns["CustomerMargin"].Visible = false;  
            }
        }

        /// <summary>
        /// On a move to a different row the MRP dropdown is detached and rebuilt only when that row
        /// has a product. A row with a blank product instead loses its MRP button. A column move
        /// within the same row just reapplies the grid setup.
        /// </summary>
        private void dgProdDtl_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            //Need to set MRP dropdown foe every row
            if (e.LastRow != dgProdDtl.Row)
            {
                dgProdDtl.Columns["MRP"].DropDown = null;
                if (dgProdDtl.Columns["FKProdID"].CellValue(dgProdDtl.Row).ToString().Trim() != "")//Added Blank Condition to fix invalid Handle no prblm in  adding new row
                {
                    SetGridControls();
                    // The value comes from CellValue of the new row, because the current-value
                    // accessor may still hold the row being left.
                    FKProdID = SwilConvert.ToInt64(dgProdDtl.Columns["FKProdID"].CellValue(dgProdDtl.Row));
                    SetMRPDropDown(Convert.ToInt64(FKProdID));
                }
                else
                {
                    dgProdDtl.Splits[0].DisplayColumns["MRP"].Button = false;
                }
            }
            else
            {
                SetGridControls();
            }
        }

        /// <summary>
        /// The grid delete is always cancelled when event args are given. The row stays in dsProd
        /// with ModeForm 2, so ValidData and btnSave_Click skip it. It is hidden unless
        /// gblboolDelRowVisible is set, and Ctrl+Z can restore it.
        /// </summary>
        private void dgProdDtl_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
                e.Cancel = true; //Remove this code when u want to delete record forever. No need to delete record just mark modeform =2              
            dgProdDtl.Columns["ModeForm"].Value = 2;
            if (!(SystemClass.General.gblboolDelRowVisible))
                dgProdDtl.Splits[0].Rows[dgProdDtl.Row].Visible = false;

        }

        /// <summary>
        /// Ids 1 and 2 map to Unit1 and Unit2 of the current row's product, read from the first row
        /// of wsGetProductMain. Ids 3 to 9 map to the global unit strings, and any other id, 0
        /// included, falls back to gblstrUnit1. For example, 2 returns that product's Unit2. The
        /// product is fetched on every call, whatever the id.
        /// </summary>
        private string GetRateUnit(Int64 UnitID)
        {
            DataSet dsProduct = objWsProduct.wsGetProductMain(SwilConvert.ToInt64(dgProdDtl.Columns["FKProdID"].Value));
            string  strUnit="";

            switch (UnitID)
            {
                case 1:
                    strUnit = SwilConvert.ToString(dsProduct.Tables[0].Rows[0]["Unit1"]);
                    break;
                case 2:
                    strUnit = SwilConvert.ToString(dsProduct.Tables[0].Rows[0]["Unit2"]);
                    break;
                case 3:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit3);
                    break;
                case 4:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit4);
                    break;
                case 5:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit5);
                    break;
                case 6:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit6);
                    break;
                case 7:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit7);
                    break;
                case 8:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit8);
                    break;
                case 9:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit9);
                    break;
                default:
                    strUnit = SwilConvert.ToString(SystemClass.General.gblstrUnit1);
                    break;
            }
            return strUnit;
        }

        /// <summary>
        /// The two checks are independent: any column of a row with ModeForm 2 is locked, and the
        /// unit columns are locked on every row because they come only from the chosen lot.
        /// </summary>
        private void dgProdDtl_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            //Deny Edit if deleted rows
            if (dgProdDtl.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
            }

            if (e.Column.DataColumn.DataField=="MRPUnit" || e.Column.DataColumn.DataField=="PurRateUnit")
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Ctrl+Z sets ModeForm back to PrevModeForm on the current row when that row is marked
        /// deleted. The grid's Row is used directly as an index into the table named by DataMember.
        /// </summary>
        private void dgProdDtl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                //Added  && dsProd.Tables[dgProdDtl.DataMember].Rows.Count >0  to not to set no=0 when no rows in grid
                if (dsProd != null && dsProd.Tables.Count > 0 && dsProd.Tables[dgProdDtl.DataMember].Rows.Count > dgProdDtl.Row && dsProd.Tables[dgProdDtl.DataMember].Rows[dgProdDtl.Row]["ModeForm"].ToString().Trim() == "2")
                {
                    //If ModeForm=2 means remove conform then Set Back ModeForm =PrevMode
                    dsProd.Tables[dgProdDtl.DataMember].Rows[dgProdDtl.Row]["ModeForm"] = SwilConvert.ToInt64(dsProd.Tables[dgProdDtl.DataMember].Rows[dgProdDtl.Row]["PrevModeForm"]);
                }
            }
        }

        private void ddProduct_BeforeDropDownOpen(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the history dialog modally; nothing in this control waits on its result.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            frmHistoryRateUpd frmHistoryRateUpd = new frmHistoryRateUpd();
            frmHistoryRateUpd.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string strMessage = "";
            Int32 SaveSuccess = 1;
            // Commits pending cell edits in both grids to their datasets before anything is read
            // or validated.
            dgBranch.UpdateData();
            dgProdDtl.UpdateData();

            // Clone copies the branch table's columns without rows, so dsMain has the branch
            // layout and is empty. The product fields filled below therefore have to be columns of
            // that table.
            DataSet dsMain = dsBranch.Clone();
            if (ValidData())
            {
                //Now copy as we need one dataset of proper format and values
                for (int i = 0; i < dsBranch.Tables[0].Rows.Count; i++)
                {
                    // Every branch row, selected or not, is paired with every product row not
                    // marked deleted. For example, 3 branches and 4 live products give 12 rows,
                    // each carrying its branch's Select value.
                    for (int j = 0; j < dsProd.Tables[0].Rows.Count; j++)
                    {
                        if (dsProd.Tables[0].Rows[j]["ModeForm"].ToString() != "2")
                        {
                            DataRow dr = dsMain.Tables[0].NewRow();
                            dr["Select"] = dsBranch.Tables[0].Rows[i]["Select"];
                            dr["FKBranchID"] = dsBranch.Tables[0].Rows[i]["FKBranchID"];
                            dr["Branch"] = dsBranch.Tables[0].Rows[i]["Branch"];
                            dr["UserName"] = dsBranch.Tables[0].Rows[i]["UserName"];
                            dr["Pwd"] = dsBranch.Tables[0].Rows[i]["Pwd"];
                            
                            dr["MRP"] = dsProd.Tables[0].Rows[j]["MRP"];
                            dr["NewMRP"] = dsProd.Tables[0].Rows[j]["NewMRP"];                            
                            dr["SaleRate"] = dsProd.Tables[0].Rows[j]["SaleRate"];
                            dr["NewSaleRate"] = dsProd.Tables[0].Rows[j]["NewSaleRate"];
                            dr["MRPUnit"] = dsProd.Tables[0].Rows[j]["MRPUnit"];
                            dr["PurRateUnit"] = dsProd.Tables[0].Rows[j]["PurRateUnit"];
                        
                            // The first checked option decides the code. If none is checked,
                            // OptForBase is left unset on the row.
                            if (optAllLots.Checked == true) dr["OptForBase"] = "OL";
                            else if (optInStocks.Checked == true) dr["OptForBase"] = "OS";
                            else if (optRateInLot.Checked == true) dr["OptForBase"] = "BL";
                            else if (optRateInStock.Checked == true) dr["OptForBase"] = "BS";

                            dr["FKProdID"] = dsProd.Tables[0].Rows[j]["FKProdID"];
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;

                            dsMain.Tables[0].Rows.Add(dr);
                        }
                    }
                }
                // The return value of this call is not checked. Only the wsInsertLotRates result
                // below decides the message and whether the form reloads.
                objUpdProdRate.wsSetBranchRateUpdDtl(dsMain,0);
                Boolean BoolResq=objUpdProdRate.wsInsertLotRates(dsProd);
                if (BoolResq == true)
                {
                    SaveSuccess = 1;
                    strMessage = strMessage + "Rates Updated Successfully \n";
                }
                else
                {
                    SaveSuccess = 0;
                    strMessage = strMessage + "Rates Did Not Updated \n";
                }
            }
            else
            {
                SaveSuccess = 0;
                strMessage = strMessage + "Please Fill UserName & Password For All Selected Branch";
            }

            if (strMessage != "")
                MessageBox.Show(strMessage);
            
            // After a successful save the product rows are fetched again, and then both bound
            // tables are emptied.
            if (SaveSuccess == 1)
            {
                //Refresh data source
                RefreshControls();
                dsProd.Tables[0].Clear();
                dsBranch.Tables[0].Clear();
            }
        }

      
    }
}
