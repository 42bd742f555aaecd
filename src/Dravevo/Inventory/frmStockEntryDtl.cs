/*
 * Edits one product's stock detail: its shelf and min/max stock values, its lots (dgLot), each
 * lot's stock per location (dgLoc) and the unique IDs held at each location and lot (dgUniqueID),
 * all inside one DataSet fetched from and saved back through wsProduct. Picking a product in
 * cboProduct loads dsProduct, rebinds the three grids and reads the prompt settings of its
 * category. Row selection then drives visibility: the current lot decides which location rows
 * show, and the current location row decides which unique-ID rows show. Deletes are soft, writing
 * ModeForm 2, and Ctrl+Z restores PrevModeForm. ValidData must pass before SaveData, and the
 * bar-code path saves, reloads the saved product, prints, then resets the form.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using SystemClass;
using wsTrekkerWinServices;
using VelveMex;
using System.Management;
using System.Xml;

namespace Dravevo.Inventory
{
    public partial class frmStockEntryDtl : FrmBase
    {
        #region Variable Declaration
        /// <summary>
        /// Service and helper objects are created once per form instance and reused by every
        /// handler below.
        /// </summary>
        wsMessageService objMessage = new wsMessageService();
        wsProduct objwsProduct = new wsProduct();
        wsGeneralService objwsGeneral = new wsGeneralService();
        wsProdCategoryServices objWsProdCatg = new wsProdCategoryServices();
        wsProductList objProdList = new wsProductList();

        wsTaxMaster objwsTax = new wsTaxMaster();
        /// <summary>
        /// Set only while SetPrintBarcode is saving, so that SaveData skips its usual form reset
        /// and the saved product can be reloaded for printing.
        /// </summary>
        private bool IsFromPrintBarcode;

        SwilMessageBox objMsgbox = new SwilMessageBox();
        /// <summary>
        /// The one dataset every handler reads and writes. Tables[0] holds the product row,
        /// Tables[2] the lots, Tables[3] the location stock and Tables[4] the unique IDs. Each
        /// product load replaces it wholesale, and the grids are rebound right after.
        /// </summary>
        DataSet dsProduct = new DataSet();
        DataTable dtProduct = new DataTable();
        DataTable dtAttr = new DataTable();
        DataTable dtLot = new DataTable();
        DataTable dtStock = new DataTable();
        /// <summary>
        /// Prompt settings of the product's category. NoOfPrompt (0 to 3) decides how many
        /// PromptValN columns show and how UniqueID is built from them. Each PromptN is a label and
        /// each WidthPromptN the fixed padded width of its value.
        /// </summary>
        int NoOfPrompt;
        string Prompt1;
        string Prompt2;
        string Prompt3;
        int WidthPrompt1;
        int WidthPrompt2;
        int WidthPrompt3;
        /// <summary>
        /// Sales tax id of the product's category, used in dgLot_AfterColumnUpdate to take tax out
        /// of MRP when the sale rate is exclusive of tax.
        /// </summary>
        long SalesTaxID;
        /// <summary>
        /// Opening quantity before an edit, shared between handlers. dgLoc_BeforeColumnEdit and
        /// dgLot_AfterColumnUpdate write it, and dgLoc_AfterColumnUpdate reads it to shift
        /// LocCurQty by the size of the change.
        /// </summary>
        decimal OpQty;
        #endregion

        #region Constructors
        /// <summary>
        /// The grids here are laid out by SetGridControl, so the base class is told not to apply
        /// its own grid layout.
        /// </summary>
        public frmStockEntryDtl()
        {
            InitializeComponent();
            IsSetGridLayout = false;
        }

        /// <summary>
        /// Same as the default constructor, but takes the Tag value the caller passes in place of
        /// the one set in the designer.
        /// </summary>
        public frmStockEntryDtl(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsSetGridLayout = false;
        }
        #endregion

        #region Common Functions For Form Operations
        /// <summary>
        /// Runs once on load. It shows the auto-generate button and the unique-ID grid only when
        /// the global unique-ID setting is on, fills the manufacturer drop-down, and gives the base
        /// form its main grid and first focus control. Any exception goes to GlobalError, so
        /// loading continues.
        /// </summary>
        public override void SetFormLoad()
        {
            try
            {
                btnAutoGenerateUniqueID.Visible = General.gblboolProdUniqueID;
                ddManufacture.SetDropDown();
                SaveBeforePrint = true;
                IsPrint = false;
                MainGrid = dgLot;
                FirstControlToFocused = cboProduct;
                SetControl();
                ApplySysDefSettings();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_SetFormLoad()");
            }
        }

        /// <summary>
        /// Called both on load and from ReadData, so the unique-ID grid follows the global setting
        /// again after each reset.
        /// </summary>
        private void ApplySysDefSettings()
        {
            dgUniqueID.Visible = General.gblboolProdUniqueID;
        }

        /// <summary>
        /// Resets the form to an empty state. It turns off base toolbar buttons this form does not
        /// use and clears the prompt settings, then loads the product list: rows of tblProd_Mas
        /// with Status 'C' whose IsVirtual is 0 or null. Next it binds the grids to an empty
        /// dataset through SetStockEntrytForm(0). SetGridControl runs after that binding, because
        /// it addresses the grid columns by name.
        /// </summary>
        public override void ReadData(General.FormMode nMode, ref int IsError)
        {
            IsFindButton = false;
            IsBrowseButton = false;
            IsPrintPreviewButton = false;
            IsPrintOptionButton = false;
            IsSaveAsDraftButton = IsConvertToDraftButton = IsCancelButton = IsRecallButton = false;
            NoOfPrompt = 0;
            Prompt1 = "";
            Prompt2 = "";
            Prompt3 = "";
            WidthPrompt1 = 0;
            WidthPrompt2 = 0;
            WidthPrompt3 = 0;
            ApplySysDefSettings();
            UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "Status='C' And IsNull(IsVirtual,0) = 0",
                               "Alias", true);
            
            SetStockEntrytForm(0);

            SetGridControl();
            btnPrintBarcode.Visible = false;
            IsFromPrintBarcode = false;

            dgLot.IsExtraFeature = true;
            dgLot.IsDeductFromTax = false;
        }

        /// <summary>
        /// Configures captions, visibility, widths, locking and drop-downs of dgLot and dgLoc, then
        /// of dgUniqueID. Product-level flags override the global defaults when a product row is
        /// loaded. Any missing column name throws, and the catch reports it through GlobalError.
        /// </summary>
        private void SetGridControl()
        {
            try
            {
                dgLot.Columns["LotOpQty"].Caption = "Op. Qty";
                dgLot.Columns["MRP"].Caption = "MRP";
                dgLot.Columns["SaleRate"].Caption = "Sale Rate";
                dgLot.Columns["PurchaseRate"].Caption = "Purchase Rate";               
                dgLot.Columns["LotCurQty"].Caption = "Cur.Qty";
                dgLot.Columns["PKLotID"].Caption = "Lot No";
                dgLot.Columns["FKMfgGroupID"].Caption = "Manufacturer";
                dgLot.Columns["Barcode"].Caption = "Barcode";
                dgLot.Columns["Batch"].Caption = "Batch No";
                dgLot.Columns["Color"].Caption = "Color";
                dgLot.Columns["LT_Extra"].Caption = "LT(%)";
                dgLot.Columns["AddLT"].Caption = "Add LT";
                dgLot.Columns["MfgDate"].Caption = "Mfg. Date";
                dgLot.Columns["ExpiryDate"].Caption = "Expiry Date";
                dgLot.Columns["TradeRate"].Caption = "Trade Rate";
                dgLot.Columns["DistributionRate"].Caption = "Distribution Rate";
                dgLot.Columns["SuggestedRate"].Caption = "Suggested Rate";
                dgLot.Columns["PurRateUnitDesc"].Caption = "Purchase Rate Unit";
                dgLot.Columns["MRPSaleRateUnitDesc"].Caption = "Sale Rate Unit";
                string secondaryUnit = "";
                string primaryUnit = "";

                // The conversion column's caption uses the product's unit names. With no product
                // loaded it falls back to the literal "Unit1 Contains Unit2".
                if (dsProduct.Tables[0].Rows.Count > 0)
                {
                    secondaryUnit = dsProduct.Tables[0].Rows[0]["Unit1"].ToString();
                    primaryUnit = dsProduct.Tables[0].Rows[0]["Unit2"].ToString();
                }
                else
                {
                    secondaryUnit = "Unit1";
                    primaryUnit = "Unit2";
                }
                dgLot.Columns["ProdConv1"].Caption = secondaryUnit + " Contains " + primaryUnit;

                // Hidden key and bookkeeping columns stay bound, because handlers read and write
                // them through dgLot.Columns. LT columns show only when the global LT setting is
                // on.
                dgLot.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgLot.Splits[0].DisplayColumns["Barcode"].Visible = false;
                dgLot.Splits[0].DisplayColumns["LT_Extra"].Visible = General.gblboolApplyLT;
                dgLot.Splits[0].DisplayColumns["AddLT"].Visible = General.gblboolApplyLT;
                dgLot.Splits[0].DisplayColumns["MfgDate"].Visible = false;
                dgLot.Splits[0].DisplayColumns["ExpiryDate"].Visible = false;
                dgLot.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                dgLot.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
                // Lot number, current quantity, conversion, cost rate and suggested rate are
                // locked. Users cannot edit them in the grid.
                dgLot.Splits[0].DisplayColumns["PKLotID"].Locked = true; 
                dgLot.Splits[0].DisplayColumns["Barcode"].Locked = false;
                dgLot.Splits[0].DisplayColumns["Barcode"].DataColumn.DataWidth = 12;
                dgLot.Splits[0].DisplayColumns["LotCurQty"].Locked = true;
                dgLot.Splits[0].DisplayColumns["ProdConv1"].Locked = true;
                dgLot.Splits[0].DisplayColumns["CostRate"].Visible = false;
                dgLot.Splits[0].DisplayColumns["CostRate"].Locked = true;
                dgLot.Splits[0].DisplayColumns["PurRateUnitDesc"].Visible = true;
                dgLot.Splits[0].DisplayColumns["PurRateUnitDesc"].Locked = true;
                dgLot.Splits[0].DisplayColumns["MRPSaleRateUnitDesc"].Visible = true;
                dgLot.Splits[0].DisplayColumns["MRPSaleRateUnitDesc"].Locked = true;
                dgLot.Splits[0].DisplayColumns["PurchaseRateUnit"].Visible = false;
                dgLot.Splits[0].DisplayColumns["MRPSaleRateUnit"].Visible = false;
                dgLot.Splits[0].DisplayColumns["TradeRate"].Visible = General.gblboolTradeRate;
                dgLot.Splits[0].DisplayColumns["DistributionRate"].Visible = General.gblboolDistributionRate;
                dgLot.Splits[0].DisplayColumns["SuggestedRate"].Visible = false;
                dgLot.Splits[0].DisplayColumns["SuggestedRate"].Locked = true;
                
                // Autosizes each display column by index before fixed widths are applied below, so
                // the explicit widths that follow win.
                for (int n = 0; n < dgLot.Columns.Count - 1; n++)
                {
                    
                    dgLot.Splits[0].DisplayColumns[n].AutoSize();
                }

                //************ For ManuFacturer
                dgLot.Splits[0].DisplayColumns["FKMfgGroupID"].AutoComplete = true;
                dgLot.Splits[0].DisplayColumns["FKMfgGroupID"].AutoDropDown = true;
                dgLot.Splits[0].DisplayColumns["FKMfgGroupID"].DropDownList = true;
                dgLot.Columns["FKMfgGroupID"].DropDown = ddManufacture;
                dgLot.Columns["FKMfgGroupID"].ValueItems.Translate = true;
                dgLot.Splits[0].DisplayColumns["FKMfgGroupID"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                dgLot.Splits[0].DisplayColumns["FKMfgGroupID"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Near;
                dgLot.Splits[0].DisplayColumns["FKMfgGroupID"].Width = 200;

                //************ Column Widths **************************
                dgLot.Splits[0].DisplayColumns["Color"].Width = 80;
                dgLot.Splits[0].DisplayColumns["MRP"].Width = 60;
                dgLot.Splits[0].DisplayColumns["SaleRate"].Width = 60;
                dgLot.Splits[0].DisplayColumns["PurchaseRate"].Width = 60;
                dgLot.Splits[0].DisplayColumns["LT_Extra"].Width = 40;
                dgLot.Splits[0].DisplayColumns["AddLT"].Width = 40;
                dgLot.Splits[0].DisplayColumns["Barcode"].Width = 100;
                dgLot.Splits[0].DisplayColumns["PKLotID"].Width = 65;
                dgLot.Splits[0].DisplayColumns["MfgDate"].Width = 80;
                dgLot.Splits[0].DisplayColumns["ExpiryDate"].Width = 80;

                ddManufacture.ValueTranslate = true;


                //************ For Grid Set Editor ****************
                dgLot.Splits[0].DisplayColumns["PKLotID"].Style.BackColor = Color.Aqua;
                dgLot.Splits[0].DisplayColumns["LotCurQty"].Style.BackColor = Color.Aqua;
                dgLot.Splits[0].DisplayColumns["LotCurQty"].AllowFocus = false;
                dgLot.Splits[0].DisplayColumns["PKLotID"].AllowFocus = false;


                //************ For Location **********************
                dgLoc.Columns["PKStockID"].Caption = "PKStockId";
                dgLoc.Columns["FKProdID"].Caption = "FKProdID";
                dgLoc.Columns["FKLotID"].Caption = "FKLotID";
                dgLoc.Columns["FKLocationID"].Caption = "Location";
                dgLoc.Columns["StockDate"].Caption = "LotDate";
                dgLoc.Columns["LocOpQty"].Caption = "Op. Qty";
                dgLoc.Columns["LocCurQty"].Caption = "Cur.Qty";
                dgLoc.Columns["ModeForm"].Caption = "ModeForm";

                dgLoc.Splits[0].DisplayColumns["LocCurQty"].AllowFocus = false;
                dgLoc.Splits[0].DisplayColumns["LocCurQty"].Locked = true;
                
                dgLoc.Splits[0].DisplayColumns["PKStockID"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["FKProdID"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["FKLotID"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["StockDate"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["ModeForm"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["pOpQty"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["tmpOpQty"].Visible = false;
                dgLoc.Splits[0].DisplayColumns["Unit"].Visible = false;

                for (int n = 0; n < dgLoc.Columns.Count - 1; n++)
                {
                    dgLoc.Splits[0].DisplayColumns[n].AutoSize();
                }

                //************ For Location Combo *****************
                dgLoc.Splits[0].DisplayColumns["FKLocationID"].AutoComplete = true;
                dgLoc.Splits[0].DisplayColumns["FKLocationID"].AutoDropDown = true;
                dgLoc.Splits[0].DisplayColumns["FKLocationID"].DropDownList = true;
                dgLoc.Columns["FKLocationID"].DropDown = ddLocation;
                dgLoc.Columns["FKLocationID"].ValueItems.Translate = true;
                dgLoc.Splits[0].DisplayColumns["FKLocationID"].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                dgLoc.Splits[0].DisplayColumns["FKLocationID"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Near;
                dgLoc.Splits[0].DisplayColumns["FKLocationID"].Width = 200;

                ddLocation.ValueTranslate = true;

                //************** For Unique ID *******************
                SetUniqueIdEditor();
                SetUniqueIDGridControls();

                // With a product loaded, that product's flags decide whether expiry, manufacturing
                // date, batch, color and bar-code columns show. Otherwise the global defaults
                // apply.
                if (dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Rows.Count > 0)
                {
                    dgLot.Splits[0].DisplayColumns["ExpiryDate"].Visible = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsExpiryApplied"]);
                    dgLot.Splits[0].DisplayColumns["MfgDate"].Visible = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsMfgDateApplied"]);
                    dgLot.Splits[0].DisplayColumns["Batch"].Visible = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsBatchApplied"]);
                    dgLot.Splits[0].DisplayColumns["Color"].Visible = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsColorApplied"]);
                    dgLot.Splits[0].DisplayColumns["Barcode"].Visible = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsBarCodeApplied"]);
                }
                else
                {
                    dgLot.Splits[0].DisplayColumns["ExpiryDate"].Visible = General.gblboolProdExpiryDt;
                    dgLot.Splits[0].DisplayColumns["MfgDate"].Visible = General.gblboolProdMfgDt;
                    dgLot.Splits[0].DisplayColumns["Batch"].Visible = General.gblboolProdBatch;
                    dgLot.Splits[0].DisplayColumns["Color"].Visible = General.gblboolProdColor;
                    dgLot.Splits[0].DisplayColumns["Barcode"].Visible = General.gblboolProdBarcode;
                    dgLot.Splits[0].DisplayColumns["Barcode"].Visible = General.gblboolProdBarcode;
                }



                //**************** For Color ***********************************************
                dgLot.Splits[0].DisplayColumns["Color"].AutoComplete = true;
                dgLot.Splits[0].DisplayColumns["Color"].AutoDropDown = true;
                dgLot.Splits[0].DisplayColumns["Color"].DropDownList = true;
                dgLot.Splits[0].DisplayColumns["Color"].Width = 80;
                dgLot.Columns["Color"].DropDown = ddColors;

            }
            catch(Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_SetGridControl()");
            }
        }

        /// <summary>
        /// Sets up dgUniqueID from the prompt state. With NoOfPrompt 0 only the free-text UniqueID
        /// column shows. With N prompts, PromptVal1..N show under the prompt labels, with DataWidth
        /// capped at the configured widths, and UniqueID itself is hidden and built from them.
        /// </summary>
        private void SetUniqueIDGridControls()
        {
            dgUniqueID.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
            dgUniqueID.Columns["UniqueID"].Caption = "Unique ID";
            dgUniqueID.Columns["UniqueID"].DataWidth = 255;
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = NoOfPrompt == 0;
            dgUniqueID.Splits[0].DisplayColumns["UniqueID"].Width = 250;
            dgUniqueID.Splits[0].DisplayColumns["FKLotID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["InTrnID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["InTrnSrNo"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["ModeForm"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["FKUserID"].Visible = false;
            dgUniqueID.Splits[0].DisplayColumns["Sold"].Visible = false;            
            dgUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = NoOfPrompt >= 1;
            dgUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = NoOfPrompt >= 2;
            dgUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = NoOfPrompt == 3;
            dgUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            dgUniqueID.Columns["PromptVal1"].DataWidth = WidthPrompt1;
            dgUniqueID.Columns["PromptVal2"].DataWidth = WidthPrompt2;
            dgUniqueID.Columns["PromptVal3"].DataWidth = WidthPrompt3;
            dgUniqueID.Columns["PromptVal1"].Caption = Prompt1;
            dgUniqueID.Columns["PromptVal2"].Caption = Prompt2;
            dgUniqueID.Columns["PromptVal3"].Caption = Prompt3;
        }

        /// <summary>
        /// Refills the location and color drop-downs. Called on every product load so their lists
        /// match the current data.
        /// </summary>
        private void FillCombos()
        {
            try
            {
                UIGeneral.FillDropDown(ddLocation, "tblLoc_Mas", "PKLocationID", "StockLocation");
                ddColors.SetDropDown();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_Fillcombos()");
            }
        }

        /// <summary>
        /// Enables the unique-ID grid only when the loaded product has unique IDs applied. With no
        /// tables or no product row it leaves the grid as it was.
        /// </summary>
        private void SetControl()
        {
            try
            {
                if (dsProduct.Tables.Count > 0)
                {
                    if (dsProduct.Tables[0].Rows.Count > 0)
                    {
                        dgUniqueID.Enabled = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsUniqueIDApplied"]);
                    }
                }

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_SetControl()");
            }
        }

        /// <summary>
        /// Puts the product's first unit in the quantity captions, e.g. "Op.Qty ( Box )" when Unit1
        /// is "Box". With an empty Unit1 only the lot captions reset, and the location captions
        /// stay as SetGridControl set them. Reads Rows[0] without a count check, so it is called
        /// only after a product row is loaded.
        /// </summary>
        private void SetGridCaptions()
        {
            if (dsProduct.Tables[0].Rows[0]["Unit1"].ToString() == "")
            {
                dgLot.Columns["LotOpQty"].Caption = "Op. Qty";
                dgLot.Columns["LotCurQty"].Caption = "Curr.Qty";
            }
            else
            {
                dgLot.Columns["LotOpQty"].Caption = "Op.Qty" + " ( " + dsProduct.Tables[0].Rows[0]["Unit1"].ToString() + " )";
                dgLot.Columns["LotCurQty"].Caption = "Curr.Qty" + " ( " + dsProduct.Tables[0].Rows[0]["Unit1"].ToString() + " )";

                dgLoc.Columns["LocOpQty"].Caption = "Op.Qty" + " ( " + dsProduct.Tables[0].Rows[0]["Unit1"].ToString() + " )";
                dgLoc.Columns["LocCurQty"].Caption = "Curr.Qty" + " ( " + dsProduct.Tables[0].Rows[0]["Unit1"].ToString() + " )";
            }
            dgLot.Splits[0].DisplayColumns["LotOpQty"].AutoSize();
            dgLot.Splits[0].DisplayColumns["LotCurQty"].AutoSize();
            dgLot.Splits[0].DisplayColumns["MRP"].AutoSize();
            dgLot.Splits[0].DisplayColumns["SaleRate"].AutoSize();
            dgLot.Splits[0].DisplayColumns["PurchaseRate"].AutoSize();
            dgLoc.Splits[0].DisplayColumns["LocOpQty"].AutoSize();
            dgLoc.Splits[0].DisplayColumns["LocCurQty"].AutoSize();
        }

        /// <summary>
        /// Copies shelf, min and max stock from the product row into the header text boxes.
        /// FillDataTable writes them back.
        /// </summary>
        public override void FillDataInControls()
        {
            try
            {
                txtProdShelfNo.Text = dsProduct.Tables[0].Rows[0]["ShelfID"].ToString();
                txtProdMinStock.Text = dsProduct.Tables[0].Rows[0]["MinStock"].ToString();
                txtProdMaxStock.Text = dsProduct.Tables[0].Rows[0]["MaxStock"].ToString();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_FillDataInControls()");
            }
        }

        /// <summary>
        /// Checks run in a fixed order. Header problems are collected in errRemark, but each grid
        /// check returns false at its first failure. IsUniqueIDGrid must run before
        /// ChkDuplicateUniqueID because it fills UniqueID from the prompt values that the service
        /// then checks.
        /// </summary>
        public override bool ValidData()
        {
            try
            {
                // UpdateData commits a cell still being edited into the bound tables. Without it
                // the checks below would read stale values.
                dgLot.UpdateData();
                dgLoc.UpdateData();
                dgUniqueID.UpdateData();

                int iError = 1;
                errRemark.Clear();

                if (cboProduct.SelectedIndex == -1)
                {
                    errRemark.SetError(cboProduct, "Please Select A Product");
                    iError = 0;
                }
                // Both boxes are parsed as integers, so with min 10 and max 5 the error is set on
                // the max box.
                if (SwilConvert.ToInt32(txtProdMaxStock.Text) < SwilConvert.ToInt32(txtProdMinStock.Text))
                {
                    errRemark.SetError(txtProdMaxStock, "Max Stock Should Not Be Less Than Min Stock");
                    iError = 0;
                }
                if (IsLotGrid() == false)
                {
                    return false;
                }
                if (IsLocationGrid() == false)
                {
                    return false;
                }

                if (IsUniqueIDGrid() == false)
                {
                    return false;
                }
                if (ChkDuplicateUniqueID() == false)
                {
                    return false;
                }
                
                if (iError == 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_ValiData()");
                return false;
            }
        }

        /// <summary>
        /// Validates each lot row not marked ModeForm 2. i counts only those rows, so the row
        /// number in messages skips deleted ones. Example: rows 0 and 2 live and row 1 deleted
        /// gives messages for rows 1 and 2.
        /// </summary>
        private bool IsLotGrid()
        {
            int i1;
            int i = 0;
            for (i1 = 0; i1 < dgLot.RowCount; i1++)
            {
                if (SwilConvert.ToInt32(dgLot.Columns["ModeForm"].CellText(i1)) != 2)
                {
                    i = i + 1;
                    // A zero or blank opening quantity is rejected only on ModeForm 0 rows. Rows
                    // with other ModeForm values pass with zero.
                    if (dgLot.Columns["LotOpQty"].CellText(i1).Trim() == "" || SwilConvert.ToDouble(dgLot.Columns["LotOpQty"].CellText(i1).Trim()) == 0)
                    {
                        if (SwilConvert.ToInt32(dgLot.Columns["ModeForm"].CellText(i1)) == 0)
                        {
                            objMsgbox.Show("Lot Qty's Not Valid For Row No." + i, "", dgLot, i1);
                            return false;
                        } 
                    }
                    // Batch, color and date checks apply only when the product's own flags turn
                    // them on, read from Tables[0] row 0.
                    if (SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsBatchApplied"]) == true)
                    {
                        if (dgLot.Columns["Batch"].CellText(i1).Trim() == "")
                        {
                            objMsgbox.Show("Not A Valid Batch No. For Row No. " + i, "", dgLot, i1);
                            return false;
                        }
                    }
                    if (SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsColorApplied"]) == true)
                    {
                        if (dgLot.Columns["Color"].CellText(i1).Trim() == "")
                        {
                            objMsgbox.Show("Not A Valid Color For Row No. " + i, "", dgLot, i1);
                            return false;
                        }
                    }
                    // The manufacturing date must not be later than the expiry date, and is
                    // checked only when both flags are on and both cells hold text.
                    if (SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsMfgDateApplied"]) == true && SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsExpiryApplied"]) == true)
                    {
                        if (dgLot.Columns["MfgDate"].CellText(i1).Trim() != "" && dgLot.Columns["ExpiryDate"].CellText(i1).Trim() != "")
                        {
                            if (Convert.ToDateTime(dgLot.Columns["MfgDate"].CellValue(i1)) > Convert.ToDateTime(dgLot.Columns["ExpiryDate"].CellValue(i1)))
                            {
                                objMsgbox.Show("Not A Valid Mfg. Date. (Less Than Expiry Date) For Row No. " + i, "", dgLot, i1);
                                return false;
                            }
                        }
                    }
                    // The bar code is parsed to Int64 and checked against the current product
                    // nUID. A false result stops the save with the same-bar-code message.
                    if (UIGeneral.IsValidBarcode(nUID, SwilConvert.ToInt64(dgLot.Columns["Barcode"].CellText(i1))) == false)
                    {
                        objMsgbox.Show("Not A Valid Barcode. Same Barcode Exist In Different Product", "", dgLot, i1);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validates each location row not marked ModeForm 2. It needs a chosen location, at most
        /// LocOpQty unique IDs, a non-negative current quantity and no second live row with the
        /// same location and lot.
        /// </summary>
        private bool IsLocationGrid()
        {
            int i;
            int i1;
            int i2;
            long nNewQty;
            long nOpQty;

            i2 = 0;
            for (i1 = 0; i1 < dgLoc.RowCount; i1++)
            {
                if (SwilConvert.ToInt32(dgLoc.Columns["ModeForm"].CellText(i1)) != 2)
                {
                    i2 = i2 + 1;
                    if (dgLoc.Columns["FKLocationId"].CellText(i1).Trim() == "")
                    {
                        objMsgbox.Show("Location Not Selected", "", dgLoc, i1);
                        return false;
                    }
                    try
                    {
                        // LocCount counts live unique-ID rows for this location and lot. Example:
                        // LocOpQty 2 with three IDs entered fails. A conversion failure in the
                        // comparison reaches the catch and shows the same message.
                        if (LocCount(SwilConvert.ToInt32(dgLoc.Columns["FKLocationID"].CellValue(i1)),SwilConvert.ToInt32(dgLoc.Columns["FKLotID"].CellValue(i1))) > SwilConvert.ToInt32(dgLoc.Columns["LocOpQty"].CellValue(i1)))
                        {
                            objMsgbox.Show("Can't Add Unique Ids More Than Qty", "", dgLoc, i1);
                            return false;
                        }
                    }
                    catch
                    {
                        objMsgbox.Show("Can't Add Unique Ids More Than Qty", "", dgLoc, i1);
                        return false;
                    }

                    nOpQty = SwilConvert.ToInt64(dgLoc.Columns["pOpQty"].CellValue(i1));
                    nNewQty = SwilConvert.ToInt64(dgLoc.Columns["LocCurQty"].CellValue(i1));
                    if (SwilConvert.ToInt64(dgLoc.Columns["LocCurQty"].CellValue(i1)) < 0)
                    {
                        objMsgbox.Show("Negative Qty Not Allowed...", "", dgLoc, i1);
                        return false;
                    }
                    // Pairwise check against every other row. It compares FKLocationId and FKLotID
                    // cell text and skips rows marked ModeForm 2. The message points at the second
                    // row of the pair.
                    for (i = 0; i < dgLoc.RowCount; i++)
                    {
                        if (i1 != i)
                        {
                            if (dgLoc.Columns["FKLocationId"].CellText(i).ToString() == dgLoc.Columns["FKLocationId"].CellText(i1).ToString() && dgLoc.Columns["FKLotID"].CellText(i).ToString() == dgLoc.Columns["FKLotID"].CellText(i1).ToString() && SwilConvert.ToInt64(dgLoc.Columns["ModeForm"].CellText(i)) != 2)
                            {
                                objMsgbox.Show("Duplicate Location", "", dgLoc, i);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns false when no product row is loaded and true when the product has no unique IDs.
        /// Otherwise each live location row must have exactly LocOpQty live unique IDs, and every
        /// visible grid ID must be non-empty and not repeated.
        /// </summary>
        private bool IsUniqueIDGrid()
        {
            // When prompts are configured, an empty UniqueID is built from the prompt values, each
            // padded to its width. Example: Prompt1 "Size" width 4 and value "XL" with Prompt2
            // "Col" width 5 and value "Red" gives "Size:XL  ;Col:Red  ".
            if (NoOfPrompt != 0)
            {
                DataTable dtP1 = dsProduct.Tables["ProdUnique_Mas"];
                foreach (DataRow dr in dtP1.Rows)
                {
                    if (dr["UniqueID"].ToString().Trim().Length == 0)
                    {
                        if (NoOfPrompt == 3)
                        {
                            dr["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + dr["PromptVal1"].ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + dr["PromptVal2"].ToString().PadRight(WidthPrompt2, ' ') + ";" + Prompt3 + ":" + dr["PromptVal3"].ToString().PadRight(WidthPrompt3, ' '));
                        }
                        else if (NoOfPrompt == 2)
                        {
                            dr["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + dr["PromptVal1"].ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + dr["PromptVal2"].ToString().PadRight(WidthPrompt2, ' '));
                        }
                        else if (NoOfPrompt == 1)
                        {
                            dr["UniqueID"] = SwilConvert.ToString(Prompt1 + ":" + dr["PromptVal1"].ToString().PadRight(WidthPrompt1, ' '));
                        }
                    }
                }
                // AcceptChanges commits the table, leaving every row in the Unchanged row state.
                dtP1.AcceptChanges();
            }
            
            if (SwilConvert.ToInt32(dsProduct.Tables[0].Rows.Count) > 0)
            {
                if (SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsUniqueIDApplied"]) != false)
                {
                     int j1;
                     int i1;
                     int i2;
                     DataRow[] dr;

                     try
                     {
                        i2 = 0;
                        int nMemQty;
                        int nMemLocationID;
                        int nMemLotID;
                        // For each live location row, Tables[4] is filtered on the same location
                        // and lot, leaving out ModeForm 2. Example: LocOpQty 3 with two matching
                        // ID rows fails with the fill-all message.
                        for (j1 = 0; j1 < dgLoc.Splits[0].Rows.Count - 1; j1++)
                        {
                            if (SwilConvert.ToInt32(dgLoc.Columns["ModeForm"].CellValue(j1)) != 2)
                            {
                                nMemQty = SwilConvert.ToInt32(dgLoc.Columns["LocOpQty"].CellValue(j1));

                                nMemLocationID = SwilConvert.ToInt32(dgLoc.Columns["FKLocationId"].CellValue(j1));
                                nMemLotID = SwilConvert.ToInt32(dgLoc.Columns["FKLotID"].CellValue(j1));

                                dr = dsProduct.Tables[4].Select("FKLocationID = " + nMemLocationID + " And FKLotID = " + nMemLotID + " And ModeForm <> 2");
                                if (nMemQty != dr.Length)
                                {
                                    objMsgbox.Show("Fill All Unique IDs For " + dgLoc.Columns["FKLocationId"].Text + " Location In Lot No. " + nMemLotID, "", dgLoc, j1);
                                    return false;
                                }
                            }
                        }
                        // Duplicate check within the grid. Only rows with a location and not
                        // marked ModeForm 2 are compared, by exact UniqueID cell text.
                        for (i1 = 0; i1 < dgUniqueID.RowCount; i1++)
                        {
                            if (dgUniqueID.Columns["UniqueID"].CellText(i1).Trim() == "")
                            {
                                objMsgbox.Show("Not A Valid Unique ID", "", dgUniqueID, i1);
                                return false;
                            }
                            if (dgUniqueID.Columns["FKLocationID"].CellText(i1).ToString() != "" && dgUniqueID.Columns["ModeForm"].CellValue(i1).ToString() != "2")
                            {

                                for (i2 = 0; i2 < dgUniqueID.RowCount; i2++)
                                {
                                    if ((dgUniqueID.Columns["ModeForm"].CellValue(i2).ToString() != "2") && (dgUniqueID.Columns["FKLocationID"].CellText(i2).ToString() != "") && (i1 != i2))
                                    {
                                        if (dgUniqueID.Columns["UniqueID"].CellText(i2).ToString() == dgUniqueID.Columns["UniqueID"].CellText(i1).ToString())
                                        {
                                            objMsgbox.Show("Duplicate Unique ID", "", dgUniqueID, i2);
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                     }
                     catch (Exception ex)
                     {
                         GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_IsUniqueIDGrid()");
                     }
                    // The catch above only reports through GlobalError, so after an exception
                    // control still reaches this return true.
                    return true;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if Unique Id already exists in Db or not
        /// </summary>
        /// <returns>TRUE in case of no duplicate Ids</returns>
        public bool ChkDuplicateUniqueID()
        {
            // Asks the service about each live row of Tables[4]. It passes the row's
            // PKProdUniqueID (0 for a row without one), the product nUID and the ID. A result of 1
            // or more marks the ID as already used and adds it to the list.
            string strDuplcUID = "";
            try
            {
                for (int dRowCnt = 0; dRowCnt < dsProduct.Tables[4].Rows.Count; dRowCnt++)
                {
                    if (dsProduct.Tables[4].Rows[dRowCnt]["ModeForm"].ToString() != "2")
                    {
                        long nPKUID = 0;
                        string checkUID = dsProduct.Tables[4].Rows[dRowCnt]["UniqueID"].ToString();
                        if (dsProduct.Tables[4].Rows[dRowCnt]["PKProdUniqueID"].ToString() != "")
                        {
                            nPKUID = SwilConvert.ToInt64(dsProduct.Tables[4].Rows[dRowCnt]["PKProdUniqueID"]);
                        }
                        long chkDupUID = objwsProduct.wsProdUniqueCheckDuplicate(nPKUID, nUID, checkUID);
                        if (chkDupUID >= 1)
                        {
                            strDuplcUID = strDuplcUID + ", " + checkUID;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_ChkDuplicateUniqueID()");
                return false;
            }

            // The list is built as ", A, B", and Substring(2) drops the leading separator to give
            // "A, B" for message 296.
            if (strDuplcUID != "")
            {
                strDuplcUID = strDuplcUID.Substring(2);
                objMsgbox.Show(objMessage.GetMessage(296, strDuplcUID), "");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Copies the header boxes into the dataset and commits grid edits, then sends the whole
        /// dataset through wsSetProduct in modification mode. A positive result is the product's
        /// id.
        /// </summary>
        public override bool SaveData()
        {
            try
            {
                FillDataTable();
                Int64 nRes;

                // Rows of Tables[1] with an empty FKProdID get ModeForm 2 before the dataset is
                // sent.
                if (dsProduct.Tables[1].Columns.Contains("FKProdID"))
                {
                    for (int i = 0; i < dsProduct.Tables[1].Rows.Count; i++)
                    {
                        if (SwilConvert.ToString(dsProduct.Tables[1].Rows[i]["FKProdID"]) == "")
                        {
                            dsProduct.Tables[1].Rows[i]["ModeForm"] = 2;
                        }
                    }
                }
                nRes = objwsProduct.wsSetProduct(dsProduct, SwilConvert.ToInt32(General.FormMode.ModificationMode), false);
                if (nRes > 0)
                {
                    // The reset runs before nUID is assigned. SetStockEntrytForm(0) sets nUID to
                    // 0, so the following line restores it to the saved id, which SetPrintBarcode
                    // then reloads.
                    if (IsFromPrintBarcode == false)
                    {
                        SetStockEntrytForm(0);
                    }
                    nUID = nRes;
                }
                else
                {
                    return false;
                }

                if (nUID <= 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_SaveData()");
                return false;
            }
        }

        public override void FillDataTable()
        {
            try
            {
                dsProduct.Tables[0].Rows[0]["ShelfID"] = txtProdShelfNo.Text;
                dsProduct.Tables[0].Rows[0]["MinStock"] = SwilConvert.ToInt32(txtProdMinStock.Text);
                dsProduct.Tables[0].Rows[0]["MaxStock"] = SwilConvert.ToInt32(txtProdMaxStock.Text);

                dgLot.UpdateData();
                dgLoc.UpdateData();
                dgUniqueID.UpdateData();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_FillDataTable()");
            }
        }

        #endregion

        #region Grid Related Functions & Events
        #region Sets Stock Form via setting new identity key of product

        /// <summary>
        /// Loads the product with id ProdID from the service, where 0 gives the empty form. It
        /// shares the dataset with the base form through dsBase, refills drop-downs and binds dgLot
        /// to Tables[2], dgLoc to Tables[3] and dgUniqueID to Tables[4]. It also hides the bar-code
        /// button.
        /// </summary>
        private void SetStockEntrytForm(Int64 ProdID)
        {
            nUID = ProdID;
            dsProduct = objwsProduct.wsGetProduct(nUID, 0);
            dsBase = dsProduct;
            FillCombos();


            dgLot.DataSource = dsProduct.Tables[2];
            dgLot.SetDataBinding(dsProduct, dsProduct.Tables[2].TableName, true);
            dgLoc.DataSource = dsProduct.Tables[3];
            dgLoc.SetDataBinding(dsProduct, dsProduct.Tables[3].TableName, true);
            dgUniqueID.DataSource = dsProduct.Tables[4];

            btnPrintBarcode.Visible = false;
            IsFromPrintBarcode = false;
            dgLot.IsPrintBarcode = btnPrintBarcode.Visible;
            // Prompt and tax settings come from the product's category. When the lookup has no
            // row, the fields keep their earlier values.
            if(dsProduct.Tables[0].Rows.Count > 0)
            {
                DataSet dsNotify = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["FKProdCatgID"]), 0);
                if (dsNotify.Tables[0].Rows.Count > 0)
                {
                    SalesTaxID = SwilConvert.ToInt64(dsNotify.Tables[0].Rows[0]["STaxID"]);
                    NoOfPrompt = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["NoOfPrompt"]);
                    WidthPrompt1 = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["WidthPrompt1"]);
                    WidthPrompt2 = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["WidthPrompt2"]);
                    WidthPrompt3 = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["WidthPrompt3"]);
                    Prompt1 = SwilConvert.ToString(dsNotify.Tables[0].Rows[0]["Prompt1"]);
                    Prompt2 = SwilConvert.ToString(dsNotify.Tables[0].Rows[0]["Prompt2"]);
                    Prompt3 = SwilConvert.ToString(dsNotify.Tables[0].Rows[0]["Prompt3"]);
                }
            }
        }
        #endregion

        #region Lot Grid Evnets

        /// <summary>
        /// The product list is reloaded every time the combo opens, so products added elsewhere
        /// appear without reopening the form.
        /// </summary>
        private void cboProduct_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "Status='C' And IsNull(IsVirtual,0) = 0",
                               "Alias", true);
        }

        /// <summary>
        /// A positive value loads that product. A value of -1 opens ProductMaster to create one,
        /// then reloads the list and selects the new product through its nUID. Any other value does
        /// nothing.
        /// </summary>
        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            if (SwilConvert.ToInt64(cboProduct.SelectedValue) > 0)
            {
                nUID = SwilConvert.ToInt64(cboProduct.SelectedValue);
                dsProduct = objwsProduct.wsGetProduct(nUID, 0);

                // Prompt settings are read before SetUniqueIdEditor and SetGridControl below,
                // because both use them to split stored IDs and to choose the unique-ID columns.
                if (dsProduct.Tables[0].Rows.Count > 0)
                {
                    DataSet dsNotify = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["FKProdCatgID"]),0);

                    if (dsNotify.Tables[0].Rows.Count > 0)
                    {
                        SalesTaxID = SwilConvert.ToInt64(dsNotify.Tables[0].Rows[0]["STaxID"]);
                        NoOfPrompt = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["NoOfPrompt"]);
                        WidthPrompt1 = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["WidthPrompt1"]);
                        WidthPrompt2 = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["WidthPrompt2"]);
                        WidthPrompt3 = SwilConvert.ToInt32(dsNotify.Tables[0].Rows[0]["WidthPrompt3"]);
                        Prompt1 = SwilConvert.ToString(dsNotify.Tables[0].Rows[0]["Prompt1"]);
                        Prompt2 = SwilConvert.ToString(dsNotify.Tables[0].Rows[0]["Prompt2"]);
                        Prompt3 = SwilConvert.ToString(dsNotify.Tables[0].Rows[0]["Prompt3"]);
                    }
                }

                FillCombos();
                FillDataInControls();

                dgLot.DataSource = dsProduct.Tables[2];
                dgLot.SetDataBinding(dsProduct, dsProduct.Tables[2].TableName, true);

                dgLoc.DataSource = dsProduct.Tables[3];
                dgLoc.SetDataBinding(dsProduct, dsProduct.Tables[3].TableName, true);

                // Binds dgUniqueID by table name and fills PromptVal columns from the stored IDs
                // before the grid is configured.
                SetUniqueIdEditor();

                dgUniqueID.DataSource = dsProduct.Tables[4];
                SetGridControl();
                SetGridCaptions();
                SetControl();
                // Filters the location and unique-ID grids to the current lot so only its rows
                // show after the load.
                SetGridVisibility();
                ReadRemarks();
                btnPrintBarcode.Visible = true;
                // The auto-generate button follows the product's own unique-ID flag here, not the
                // global setting used on form load.
                btnAutoGenerateUniqueID.Visible = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsUniqueIdApplied"]);
                dgLot.IsPrintBarcode = btnPrintBarcode.Visible;
            }
            else if (cboProduct.SelectedIndex != -1)
            {
                if (SwilConvert.ToInt64(cboProduct.SelectedValue) == -1) //This code is basically for New product insertion in stock form.
                {
                    ProductMaster form = new ProductMaster();

                    form.ShowDialog();

                    UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "Status='C' And IsNull(IsVirtual,0) = 0",
                               "Alias", true);

                    cboProduct.SelectedValue = form.nUID;
                }
              
            }
        }

        /// <summary>
        /// Fills a new lot row with product defaults and adds a matching location-stock row at the
        /// user's location.
        /// </summary>
        private void dgLot_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                if (dsProduct.Tables[0].Rows.Count > 0)
                {
                    DataSet dsRate = objWsProdCatg.wsProdCatgGetTaxType(SwilConvert.ToInt64(dsProduct.Tables[0].Rows[0]["FKProdCatgID"]),0);
                    Int64 LotID;
                    if (dsProduct != null && dsProduct.Tables.Contains("ProdLot_Dtl"))
                    {
                        // The next lot number is one past the highest PKLotID in ProdLot_Dtl, e.g.
                        // lots 3 and 5 give 6. When that maximum is not positive, the service's
                        // last lot number for nUID plus one is used.
                        LotID = SwilConvert.ToInt64(dsProduct.Tables["ProdLot_Dtl"].Compute("Max(PKLotID)", ""));
                        if (LotID > 0)
                        {
                            dgLot.Columns["PKLotID"].Value = LotID + 1;
                        }
                        else
                        {
                            dgLot.Columns["PKLotID"].Value = objwsProduct.wsGetLotNo(nUID, false) + 1;
                        }
                    }

                    dgLot.Columns["FKProdID"].Value = nUID;
                    dgLot.Columns["LotOpQty"].Value = 0;
                    dgLot.Columns["MRP"].Value = dsProduct.Tables[0].Rows[0]["MRP"].ToString();
                    dgLot.Columns["AddLT"].Value = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["AddLT"]);
                    dgLot.Columns["SaleRate"].Value = dsProduct.Tables[0].Rows[0]["SaleRate"].ToString();

                    dgLot.Columns["LT(%)"].Value = SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["AddLT"]) ? dsRate.Tables[0].Rows[0]["LTRate"] : 0; //Sets the LT rate as per product category
                    dgLot.Columns["PurchaseRate"].Value = dsProduct.Tables[0].Rows[0]["PurchaseRate"].ToString();
                    dgLot.Columns["CostRate"].Value = dsProduct.Tables[0].Rows[0]["PurchaseRate"].ToString();
                    dgLot.Columns["LotOpQty"].Value = 0;
                    dgLot.Columns["LotCurQty"].Value = 0;
                    dgLot.Columns["FKMfgGroupID"].Value = dsProduct.Tables[0].Rows[0]["FKMfgGroupID"].ToString();
                    // The product bar code is copied only when it is non-empty and the product
                    // applies bar codes.
                    if (dsProduct.Tables[0].Rows[0]["Barcode"].ToString() != "" && SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsBarCodeApplied"]))
                    {
                        dgLot.Columns["Barcode"].Value = dsProduct.Tables[0].Rows[0]["Barcode"].ToString();
                    }

                    // The location row takes the new lot's number and a location id parsed from
                    // the first 11 characters of gblstrUserLocationID, trimmed. ModeForm 0 and
                    // pOpQty 0 mark it as new.
                    DataRow dr = dsProduct.Tables[3].NewRow();
                    dr["PKStockID"] = 0;
                    dr["FKProdID"] = nUID;
                    dr["FKLotID"] = dgLot.Columns["PKLotID"].Value;
                    dr["FKLocationID"] = SwilConvert.ToInt64(General.gblstrUserLocationID.Substring(0, 11).Trim());
                    dr["StockDate"] = Convert.ToDateTime(System.DateTime.Today, General.objGl);
                    dr["LocOpQty"] = dgLot.Columns["LotOpQty"].Value;
                    dr["LocCurQty"] = 0;
                    dr["Unit"] = dsProduct.Tables[0].Rows[0]["Unit1"].ToString();
                    dr["ModeForm"] = 0;
                    dr["pOpQty"] = 0;
                    dgLot.Columns["TradeRate"].Value = dsProduct.Tables[0].Rows[0]["TradeRate"].ToString();
                    dgLot.Columns["DistributionRate"].Value = dsProduct.Tables[0].Rows[0]["DistributionRate"].ToString();
                    dgLot.Columns["SuggestedRate"].Value = dsProduct.Tables[0].Rows[0]["SuggestedRate"].ToString();
                    dgLot.Columns["MRPSaleRateUnit"].Value = dsProduct.Tables[0].Rows[0]["MRPSaleRateUnit"].ToString();
                    dgLot.Columns["PurchaseRateUnit"].Value = dsProduct.Tables[0].Rows[0]["PurchaseRateUnit"].ToString();
                    // A unit code of "1" shows Unit1 as the rate unit text. Any other code shows
                    // Unit2.
                    dgLot.Columns["MRPSaleRateUnitDesc"].Value = dsProduct.Tables[0].Rows[0]["MRPSaleRateUnit"].ToString() == "1" ? dsProduct.Tables[0].Rows[0]["Unit1"].ToString() : dsProduct.Tables[0].Rows[0]["Unit2"].ToString();
                    dgLot.Columns["PurRateUnitDesc"].Value = dsProduct.Tables[0].Rows[0]["PurchaseRateUnit"].ToString() == "1" ? dsProduct.Tables[0].Rows[0]["Unit1"].ToString() : dsProduct.Tables[0].Rows[0]["Unit2"].ToString();

                    // Adding the row and then calling SetGridVisibility shows the new location row
                    // under the new lot.
                    dsProduct.Tables[3].Rows.Add(dr);
                    SetGridVisibility();
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_dgLot_OnAddNewRow");
            }
        }

        /// <summary>
        /// Keeps dependent cells in step after a lot cell is committed.
        /// </summary>
        private void dgLot_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // CostRate follows PurchaseRate on every edit.
            if (e.Column.DataColumn.DataField == "PurchaseRate")
                dgLot.Columns["CostRate"].Value = dgLot.Columns["PurchaseRate"].Value;

            // Sale rate is filled from MRP only when it is still 0 and MRP is positive, so a rate
            // already typed stays. With tax-inclusive rates it equals MRP.
            if (e.Column.DataColumn.DataField == "MRP")
            {
                if (SwilConvert.ToDecimal(dgLot.Columns["SaleRate"].Value) == 0 && SwilConvert.ToDecimal(dgLot.Columns["MRP"].Value) > 0)
                {
                    if (General.gblboolRateInclusiveTax) //Sale rate inclusive of tax or exclusive
                        dgLot.Columns["SaleRate"].Value = SwilConvert.ToDecimal(dgLot.Columns["MRP"].Value);
                    else
                    {
                        dgLot.Columns["SaleRate"].Value = SwilConvert.ToDecimal(dgLot.Columns["MRP"].Value);
                        if (SalesTaxID > 0)
                        {
                            objwsTax.wsGetUniqueData(SalesTaxID);
                            DataSet tax = objwsTax.dsTax;
                            if (tax != null && tax.Tables.Count > 0 && tax.Tables[0].Rows.Count > 0)
                            {
                                // Takes tax out of MRP: MRP × 100 / (100 + TaxRate), rounded to 2
                                // places. Example: MRP 118 with TaxRate 18 gives 100.00. Without a
                                // tax row the plain MRP set above stays.
                                dgLot.Columns["SaleRate"].Value = Math.Round(SwilConvert.ToDecimal(dgLot.Columns["MRP"].Value) * ((100 / (100 + SwilConvert.ToDecimal(tax.Tables[0].Rows[0]["TaxRate"])))), 2);
                            } 
                        } 
                    }
                }
            }

            // Mirrors a lot quantity edit onto the live location row for this lot at the user's
            // location. dgLot_BeforeColumnEdit only allows this edit when no other location holds
            // the lot.
            if (e.Column.DataColumn.DataField == "LotOpQty")
            {
                Int64 nCompID = SwilConvert.ToInt64(General.gblstrUserLocationID.Substring(0, 11).Trim());
                DataRow[] dr = dsProduct.Tables[dgLoc.DataMember].Select("ModeForm <> 2 And FKLocationID = " + nCompID + " And FKLotID = " +SwilConvert.ToInt64(dgLot.Columns["PKLotID"].Value));

                if (dr.Length > 0)
                {
                    decimal nCurQty = SwilConvert.ToDecimal(dr[0]["LocCurQty"]);
                    decimal nOpQty = SwilConvert.ToDecimal(dr[0]["LocOpQty"]);
                    dr[0]["tmpOpQty"] = dr[0]["LocOpQty"] = OpQty = SwilConvert.ToDecimal(dgLot.Columns["LotOpQty"].Value);
                    // Current quantity moves by the change in opening quantity. Example: current
                    // 7, old opening 10, new 12 gives 7 − 10 + 12 = 9.
                    dr[0]["LocCurQty"] = nCurQty - nOpQty + OpQty;
                }
            }
        }

        /// <summary>
        /// The grid's own delete is always cancelled. If the service returns an empty string for
        /// this lot, the lot and its location rows are marked ModeForm 2 and hidden, together with
        /// their unique IDs when the product uses them. A non-empty string is shown in message 589.
        /// </summary>
        private void dgLot_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            string str = "";
            str=objwsProduct.wsIsProdLotDeletable(nUID,SwilConvert.ToInt64(dgLot.Columns["PKLotID"].Value),"PM");
            if (str == "")
            {
                int nLocID = 0;
                int nLotID = 0;
                for (int i = 0; i < dgLoc.RowCount; i++)
                {
                    if (SwilConvert.ToInt32(dgLoc.Columns["FKLotID"].CellValue(i)) == SwilConvert.ToInt32(dgLot.Columns["PKLotID"].Value))
                    {
                        dsProduct.Tables[3].Rows[i]["ModeForm"] = 2;
                        dgLoc.Splits[0].Rows[i].Visible = false;
                        nLocID = SwilConvert.ToInt32(dgLoc.Columns["FKLocationID"].CellValue(i));
                        nLotID = SwilConvert.ToInt32(dgLoc.Columns["FKLotID"].CellText(i));
                        if (SwilConvert.ToBoolean(dsProduct.Tables[0].Rows[0]["IsUniqueIDApplied"]))
                        {
                            DeleteUniqueGridRows(nLocID, nLotID);
                        }
                    }
                }
                dgLot.Columns["ModeForm"].Value = 2;
                // Deleted rows stay visible when the global deleted-row setting is on, so the user
                // can still see them.
                if (General.gblboolDelRowVisible == false)
                {
                    dgLot.Splits[0].Rows[dgLot.Row].Visible = false;
                }

                SetGridVisibility();
            }
            else
            {
                
                objMsgbox.Show(objMessage.GetMessage(589,str), "Stock Entry");
            }
        }

        /// <summary>
        /// Refilters the dependent grids only when the row changes, not on a column move within the
        /// same row.
        /// </summary>
        private void dgLot_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            if (e.LastRow != dgLot.Row)
            {
                SetGridVisibility();
            }
        }

        /// <summary>
        /// Edits are cancelled on rows marked ModeForm 2.
        /// </summary>
        private void dgLot_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (dgLot.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
            }
            // The lot quantity is locked once any live location row for the lot sits at a location
            // other than the user's. The total then comes from dgLoc through CountOpeningQty.
            if (e.Column.DataColumn.DataField == "LotOpQty")
            {
                Int64 nCompID = SwilConvert.ToInt64(General.gblstrUserLocationID.Substring(0, 11).Trim());
                DataRow[] dr = dsProduct.Tables[dgLoc.DataMember].Select("ModeForm <> 2 And FKLocationID <> " + nCompID + " And FKLotID = " + SwilConvert.ToInt64(dgLot.Columns["PKLotID"].Value));
                if (dr.Length > 0)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Swallows the grid's own error and shows message 256 with the caption of the current
        /// column.
        /// </summary>
        private void dgLot_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            e.Handled = true;
            objMsgbox.Show(objMessage.GetMessage(256, dgLot.Columns[dgLot.Col].Caption.ToString()),"");
        }

        private void dgLot_MouseUp(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region Stock Grid Evnets
        /// <summary>
        /// Shows the location rows of the current lot, then shows the unique IDs of the first
        /// visible location row. If no location row is visible, the earlier call with location 0
        /// stays in effect.
        /// </summary>
        private void SetGridVisibility()
        {
            try
            {
                int nLotID = 0;
                int nLocID = 0;

                if (dgLot.Columns["PKLotID"].CellText(dgLot.Row).ToString() != "")
                {
                    nLotID = SwilConvert.ToInt32(dgLot.Columns["PKLotID"].CellText(dgLot.Row));
                }

                SetLocGrid(nLotID);
                SetUniqueGrid(nLocID, nLotID);

                for (int i = 0; i < dgLoc.RowCount; i++)
                {
                    if (dgLoc.Splits[0].Rows[i].Visible == true)
                    {
                        nLocID = SwilConvert.ToInt32(dgLoc.Columns["FKLocationID"].CellValue(i));
                        nLotID = SwilConvert.ToInt32(dgLoc.Columns["FKLotID"].CellText(i));
                        SetUniqueGrid(nLocID, nLotID);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_SetGridVisibility()");
            }
        }

        /// <summary>
        /// Hides every location row, then shows those whose column 2 text equals the lot id. Lot id
        /// 0 leaves only rows with text "0" visible.
        /// </summary>
        private void SetLocGrid(Int64 nLotID)
        {
            for (int i = 0; i < dgLoc.RowCount; i++)
            {
                dgLoc.Splits[0].Rows[i].Visible = false;
            }
            for (int i = 0; i < dgLoc.RowCount; i++)
            {
                dgLoc.Splits[0].Rows[i].Visible = dgLoc.Columns[2].CellText(i).ToString() == nLotID.ToString();
            }

        }

        /// <summary>
        /// A new location row takes its lot from the current dgLot row, starting with zero
        /// quantities and the product's first unit.
        /// </summary>
        private void dgLoc_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                dgLoc.Columns["FKProdID"].Value = nUID;
                dgLoc.Columns["FKLotID"].Value = dgLot.Columns["PKLotID"].CellValue(dgLot.Row);
                dgLoc.Columns["LocOpQty"].Value = 0;
                dgLoc.Columns["LocCurQty"].Value = 0;
                dgLoc.Columns["pOpQty"].Value = 0;
                dgLoc.Columns["Unit"].Value = dsProduct.Tables[0].Rows[0]["Unit1"];
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_dgLoc_OnAddNewRow()");
            }
        }

        /// <summary>
        /// Cancels the grid delete and instead marks the location row and its unique IDs ModeForm
        /// 2. It then recomputes the lot's opening quantity from the live location rows that
        /// remain.
        /// </summary>
        private void dgLoc_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            long nLocID = SwilConvert.ToInt32(dgLoc.Columns["FKLocationID"].Value);
            long nLotID = SwilConvert.ToInt32(dgLoc.Columns["FKLotID"].Value);

            DeleteUniqueGridRows(nLocID, nLotID);

            dgLoc.Columns["ModeForm"].Value = 2;
            if (General.gblboolDelRowVisible == false)
            {
                dgLoc.Splits[0].Rows[dgLoc.Row].Visible = false;
            }

            // The ModeForm change must be committed before CountOpeningQty sums the table, or the
            // deleted row would still be counted.
            dgLoc.UpdateData();
            dgLot.Columns["LotOpQty"].Value = CountOpeningQty(nLotID);
            dgLot.UpdateData();
        }

        /// <summary>
        /// Moving within dgLoc shows only the unique IDs of the location and lot on the current
        /// row.
        /// </summary>
        private void dgLoc_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            try
            {
                Int64 nLocID = SwilConvert.ToInt64(dgLoc.Columns["FKLocationID"].CellValue(dgLoc.Row));
                Int64 nLotID = SwilConvert.ToInt64(dgLoc.Columns["FKLotID"].CellText(dgLoc.Row));
                SetUniqueGrid(nLocID, nLotID);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_dgLoc_RowColumnChange");
            }
        }

        /// <summary>
        /// After a quantity or unit edit, tmpOpQty takes the new opening quantity, the lot total is
        /// recomputed from all live location rows, and LocCurQty moves by the change. Example:
        /// OpQty 10 from before the edit, current 10 and new opening 15 give 15.
        /// </summary>
        private void dgLoc_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                long nLotID;
                nLotID = SwilConvert.ToInt64(dgLot.Columns["PKLotID"].Value);
                dgLoc.UpdateData();
                
                if (e.Column.DataColumn.DataField == "LocOpQty" || e.Column.DataColumn.DataField == "Unit")
                {
                    dgLoc.Columns["tmpOpQty"].Value = SwilConvert.ToDecimal(dgLoc.Columns["LocOpQty"].Value);    
                    dgLoc.UpdateData();
                    dgLot.Columns["LotOpQty"].Value = CountOpeningQty(nLotID);
                    dgLoc.Columns["LocCurQty"].Value = SwilConvert.ToDecimal(dgLoc.Columns["LocCurQty"].Value) - OpQty + SwilConvert.ToDecimal(dgLoc.Columns["tmpOpQty"].Value); 
                }

            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_dgLoc_AfterColumnUpdate");
            }
        }

        private void dgLoc_Error(object sender, C1.Win.C1TrueDBGrid.ErrorEventArgs e)
        {
            e.Handled = true;
            objMsgbox.Show(objMessage.GetMessage(256, dgLoc.Columns[dgLoc.Col].Caption.ToString()),"");
        }

        private void dgLoc_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            //For checking if data is modifiable or not. Stored Information cannot be modified.
            if (dgLoc.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
            }

            // Captures the opening quantity before the edit, for the delta applied in
            // dgLoc_AfterColumnUpdate.
            if (e.Column.DataColumn.DataField.ToString() == "LocOpQty" || e.Column.DataColumn.DataField == "Unit")
            {
                if (dgLoc.Columns["LocOpQty"].Value != null)
                    OpQty = SwilConvert.ToDecimal(dgLoc.Columns["LocOpQty"].Value);
            }

            // The location of a row can be changed only while its ModeForm is "0".
            if (e.Column.Name == "Location" && dgLoc.Columns["ModeForm"].CellText(dgLoc.Row).ToString() != "0")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A location row cannot be added while the current lot row has no lot number. Message 596
        /// shows and focus returns to dgLot.
        /// </summary>
        private void dgLoc_BeforeInsert(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (dgLot.Columns["PKLotID"].CellText(dgLot.Row).ToString() == "")
            {
                e.Cancel = true;
                objMsgbox.Show(objMessage.GetMessage(596), "");
                dgLot.Focus();
            }
        }

        #endregion

        #region Unique ID Grid Evnets
        /// <summary>
        /// Shows only the unique-ID rows whose location and lot both match, comparing as strings.
        /// All other rows are hidden.
        /// </summary>
        private void SetUniqueGrid(Int64 nLocID, Int64 nLotID)
        {
            for (int i = 0; i < dgUniqueID.RowCount; i++)
            {
                if (dgUniqueID.Columns["FKLocationID"].CellValue(i).ToString() != nLocID.ToString()) 
                {
                    dgUniqueID.Splits[0].Rows[i].Visible = false;
                }
                else if (dgUniqueID.Columns["FKLotID"].CellValue(i).ToString() != nLotID.ToString()) 
                {
                    dgUniqueID.Splits[0].Rows[i].Visible = false;
                }
                else
                {
                    dgUniqueID.Splits[0].Rows[i].Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the matching unique IDs ModeForm 2 in Tables[4] and hides them. Used when a
        /// location or a whole lot is deleted.
        /// </summary>
        private void DeleteUniqueGridRows(Int64 nLocID, Int64 nLotID)
        {
            for (int i = 0; i < dgUniqueID.RowCount; i++)
            {
                if (dgUniqueID.Columns["FKLocationID"].CellValue(i).ToString() == nLocID.ToString() && dgUniqueID.Columns["FKLotID"].CellValue(i).ToString() == nLotID.ToString())
                {
                    dsProduct.Tables[4].Rows[i]["ModeForm"] = 2;
                    dgUniqueID.Splits[0].Rows[i].Visible = false;
                }
            }
        }
        /// <summary>
        /// A new unique ID takes the product, location and lot of the current location row.
        /// </summary>
        private void dgUniqueID_OnAddNewRow(object sender, EventArgs e)
        {
            try
            {
                dgUniqueID.Columns["FKProdID"].Value = nUID;
                dgUniqueID.Columns["FKLocationID"].Value = dgLoc.Columns["FKLocationID"].CellValue(dgLoc.Row);
                dgUniqueID.Columns["FKLotID"].Value = dgLoc.Columns["FKLotID"].CellText(dgLoc.Row);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmStockEntryDtl_dgUniqueID_OnAddNewRow");
            }
        }

        /// <summary>
        /// Blocks a new ID when the current location row has no lot, or when the visible ID count
        /// already reaches LocOpQty. Example: LocOpQty 2 with 2 visible blocks the add. A failed
        /// conversion shows the same message.
        /// </summary>
        private void dgUniqueID_BeforeInsert(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                if (dgLoc.Columns["FKLotID"].CellText(dgLoc.Row).ToString() == "")
                {
                    e.Cancel = true;
                    objMsgbox.Show(objMessage.GetMessage(591), "");
                }
                else if (VisibleCount() >= SwilConvert.ToInt32(dgLoc.Columns["LocOpQty"].Value))
                {
                    objMsgbox.Show(objMessage.GetMessage(578), "");
                    e.Cancel = true;
                }
            }
            catch
            {
                objMsgbox.Show(objMessage.GetMessage(578), "");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Soft delete: the row is kept and marked ModeForm 2, and hidden unless the global
        /// deleted-row setting keeps deleted rows visible.
        /// </summary>
        private void dgUniqueID_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            dgUniqueID.Columns["ModeForm"].Value = 2;
            if (General.gblboolDelRowVisible == false)
            {
                dgUniqueID.Splits[0].Rows[dgUniqueID.Row].Visible = false;
            }
        }
        #endregion
        
        #endregion



        #region Utilities
        /// <summary>
        /// Sums tmpOpQty over the live location rows of the lot. Example: rows of 5 and 7 plus a
        /// deleted 3 give 12. Any exception returns 0.
        /// </summary>
        private decimal CountOpeningQty(long intLotSrNo)
        {
            try
            {
                return SwilConvert.ToDecimal(dsProduct.Tables[3].Compute("Sum(tmpOpQty)", " ModeForm <> 2 And FKLotID = " + intLotSrNo.ToString()));
            }
            catch
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Counts visible unique-ID rows. After SetUniqueGrid these are the rows of the current
        /// location and lot.
        /// </summary>
        private int VisibleCount()
        {
            int k = 0;
            for (Int32 j = 0; j < dgUniqueID.Splits[0].Rows.Count - 1; j++)
            {
                if (dgUniqueID.Splits[0].Rows[j].Visible == true)
                    k = k + 1;
            }
            return k;
        }

        /// <summary>
        /// Counts unique-ID rows for one location and lot that are not marked ModeForm 2 and have a
        /// location set.
        /// </summary>
        private int LocCount(Int64 LocID, Int64 nLotID)
        {
            int k = 0;
            for (Int32 j = 0; j < dgUniqueID.Splits[0].Rows.Count - 1; j++)
            {
                if (dgUniqueID.Columns["ModeForm"].CellText(j).ToString() != "2" && dgUniqueID.Columns["FKLocationID"].CellText(j).ToString() != "" && dgUniqueID.Columns["FKLocationID"].CellValue(j).ToString() == LocID.ToString() && dgUniqueID.Columns["FKLotID"].CellValue(j).ToString() == nLotID.ToString())
                    k = k + 1;
            }
            return k;
        }

        #endregion

        private void ddManufacture_DropDownOpen(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The location list is reloaded each time the drop-down opens, under a wait cursor.
        /// </summary>
        private void ddLocation_DropDownOpen(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            UIGeneral.FillDropDown(ddLocation, "tblLoc_Mas", "PKLocationID", "StockLocation");
            this.Cursor = Cursors.Default;
        }

        #region Unique ID Editor

        /// <summary>
        /// Binds dgUniqueID to ProdUnique_Mas and splits each stored UniqueID into PromptVal
        /// columns. Each value is the WidthPromptN characters after a ':', and the string then
        /// moves past the next ';'.
        /// </summary>
        private void SetUniqueIdEditor()
        {

            dgUniqueID.SetDataBinding(dsProduct, "ProdUnique_Mas", false);
            if (dsProduct.Tables[4].Rows.Count > 0)
            {
                foreach (DataRow dr in dsProduct.Tables[4].Rows)
                {
                    // Padding to the total of labels, widths and 5 separators gives Substring room
                    // when stored values are shorter. Example: "Size:XL  ;Col:Red  " with widths 4
                    // and 5 gives "XL  " and then "Red  ".
                    Int32 WidthAll = Prompt1.Length + Prompt2.Length + Prompt3.Length + WidthPrompt1 + WidthPrompt2 + WidthPrompt3 + 5;
                    string strUID = dr["UniqueId"].ToString().PadRight(WidthAll, ' ');
                    if (NoOfPrompt == 3)
                    {
                        string strP1 = strUID.Substring(strUID.IndexOf(":") + 1, WidthPrompt1);
                        dr["PromptVal1"] = strP1;
                        strUID = strUID.Substring(strUID.IndexOf(";") + 1);

                        string strP2 = strUID.Substring(strUID.IndexOf(":") + 1, WidthPrompt2);
                        dr["PromptVal2"] = strP2;
                        strUID = strUID.Substring(strUID.IndexOf(";") + 1);

                        string strP3 = strUID.Substring(strUID.IndexOf(":") + 1, WidthPrompt3);
                        dr["PromptVal3"] = strP3;
                        strUID = strUID.Substring(strUID.IndexOf(";") + 1);
                    }
                    else if (NoOfPrompt == 2)
                    {
                        string strP1 = strUID.Substring(strUID.IndexOf(":") + 1, WidthPrompt1);
                        dr["PromptVal1"] = strP1;
                        strUID = strUID.Substring(strUID.IndexOf(";") + 1);

                        string strP2 = strUID.Substring(strUID.IndexOf(":") + 1, WidthPrompt2);
                        dr["PromptVal2"] = strP2;
                        strUID = strUID.Substring(strUID.IndexOf(";") + 1);
                    }
                    else if (NoOfPrompt == 1)
                    {
                        string strP1 = strUID.Substring(strUID.IndexOf(":") + 1, WidthPrompt1);
                        dr["PromptVal1"] = strP1;
                        strUID = strUID.Substring(strUID.IndexOf(";") + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds UniqueID from the current prompt values after any cell edit, in the same
        /// "Label:value;" format IsUniqueIDGrid uses. With NoOfPrompt 0 the typed UniqueID is left
        /// alone.
        /// </summary>
        private void dgUniqueID_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (NoOfPrompt == 3)
            {
                if (dgUniqueID.Columns["UniqueID"] != null)
                {
                    dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(WidthPrompt2, ' ') + ";" + Prompt3 + ":" + dgUniqueID.Columns["PromptVal3"].Value.ToString().PadRight(WidthPrompt3, ' '));
                }
            }
            else if (NoOfPrompt == 2)
            {
                if (dgUniqueID.Columns["UniqueID"] != null)
                {
                    dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' ') + ";" + Prompt2 + ":" + dgUniqueID.Columns["PromptVal2"].Value.ToString().PadRight(WidthPrompt2, ' '));
                }
            }
            else if (NoOfPrompt == 1)
            {
                dgUniqueID.Columns["UniqueID"].Value = SwilConvert.ToString(Prompt1 + ":" + dgUniqueID.Columns["PromptVal1"].Value.ToString().PadRight(WidthPrompt1, ' '));
            }
        }

        #endregion

        /// <summary>
        /// Ctrl+Z restores the current row's ModeForm from PrevModeForm, but only if the row is
        /// marked 2 and its index is inside the table. Rows hidden on delete are not made visible
        /// again here.
        /// </summary>
        private void dgLot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.Z)
            {
                if (dsProduct != null && dsProduct.Tables.Count > 0 && dsProduct.Tables[dgLot.DataMember].Rows.Count > dgLot.Row && dsProduct.Tables[dgLot.DataMember].Rows[dgLot.Row]["ModeForm"].ToString().Trim() == "2")
                {
                    dsProduct.Tables[dgLot.DataMember].Rows[dgLot.Row]["ModeForm"] = SwilConvert.ToInt64(dsProduct.Tables[dgLot.DataMember].Rows[dgLot.Row]["PrevModeForm"]);
                }
            }
        }

        private void dgLoc_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.Z)
            {
                if (dsProduct != null && dsProduct.Tables.Count > 0 && dsProduct.Tables[dgLoc.DataMember].Rows.Count > dgLoc.Row && dsProduct.Tables[dgLoc.DataMember].Rows[dgLoc.Row]["ModeForm"].ToString().Trim() == "2")
                {
                    dsProduct.Tables[dgLoc.DataMember].Rows[dgLoc.Row]["ModeForm"] = SwilConvert.ToInt64(dsProduct.Tables[dgLoc.DataMember].Rows[dgLoc.Row]["PrevModeForm"]);
                }
            }
        }

        private void dgUniqueID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == System.Windows.Forms.Keys.Z)
            {
                if (dsProduct != null && dsProduct.Tables.Count > 0 && dsProduct.Tables[4].Rows.Count > dgUniqueID.Row && dsProduct.Tables[4].Rows[dgUniqueID.Row]["ModeForm"].ToString().Trim() == "2")
                {
                    dsProduct.Tables[4].Rows[dgUniqueID.Row]["ModeForm"] = SwilConvert.ToInt64(dsProduct.Tables[4].Rows[dgUniqueID.Row]["PrevModeForm"]);
                }
            }
        }

        /// <summary>
        /// Same rule as the other grids: rows marked ModeForm 2 cannot be edited.
        /// </summary>
        private void dgUniqueID_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            //For checking if data is modifiable or not. Stored Information cannot be modified.
            if (dgUniqueID.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Commits edits, then asks UIGeneral to add LocOpQty IDs for the current location and lot.
        /// It passes the unique table, the data field of the current column and NoOfPrompt. A
        /// fractional quantity is cut to an integer, e.g. 3.7 gives 3.
        /// </summary>
        private void btnAutoGenerateUniqueID_Click(object sender, EventArgs e)
        {
            dgUniqueID.UpdateData();
            DataTable chkDuplc = dsProduct.Tables["ProdUnique_Mas"];
            long prodID = nUID;
            long locationID = SwilConvert.ToInt64(dgLoc.Columns["FKLocationID"].CellValue(dgLoc.Row));
            long lotID = SwilConvert.ToInt64(dgLoc.Columns["FKLotID"].CellText(dgLoc.Row));
            int noofUID = (int)SwilConvert.ToDecimal(dgLoc.Columns["LocOpQty"].CellText(dgLoc.Row));
            UIGeneral.UniqueIDAutoGenerate(ref chkDuplc, noofUID, dgUniqueID.Splits[0].DisplayColumns[dgUniqueID.Col].DataColumn.DataField, prodID, lotID, locationID, 0,false,NoOfPrompt);
        }

        #region Print Barcode
        /// <summary>
        /// Prints bar codes for the focused lot only. It copies that lot into a cloned dataset,
        /// prepares the bar-code table and opens the print form marked as coming from a
        /// right-click. The product row's CurrQty text "0.0000" stops printing with message 593.
        /// </summary>
        public override void PrintBarcode()
        {
            if (dgLot.Focused)
            {
                try
                {
                    dgLot.UpdateData();
                    if (dsProduct.Tables[0].Rows[0]["CurrQty"].ToString() != "0.0000")
                    {
                        DataSet dsPurchase = new DataSet();
                        // Clone copies only the schema, so the print table holds just the selected
                        // lot row.
                        dsPurchase = dsProduct.Clone();

                        DataRow[] drLot = dsProduct.Tables[2].Select("PKLotID = '" + dgLot.Columns["PKLotID"].CellValue(dgLot.Row) + "'");
                        if (drLot.Length > 0)
                        {
                            dsPurchase.Tables[2].Rows.Add(drLot[0].ItemArray);
                            dsPurchase.AcceptChanges();

                            UIGeneral.SetBarCodeTable(dsPurchase.Tables[2], dsProduct.Tables[0]);

                            //showing print barcode
                            FrmPrintBarcode fbarcode = new FrmPrintBarcode(dsPurchase.Tables[2], false);
                            fbarcode.IsFromRightClick = true;
                            fbarcode.ShowDialog();


                        }
                    }
                    else
                    {
                        objMsgbox.show(objMessage.GetMessage(593), "Message", SwilMessageBox.SwilMessageBoxButtons.OK);
                    }
                }
                catch (Exception ex)
                {
                    objMsgbox.Show(objMessage.GetMessage(1033, ex.Message), "");
                    return;
                }
                
            }
        }

        /// <summary>
        /// Bar-code button and Ctrl+B path. It validates and saves with IsFromPrintBarcode set,
        /// reloads the saved product by nUID, prints all its lots unless CurrQty text is "0.0000",
        /// and then resets the form to a new entry. A failed save clears the flag and prints
        /// nothing.
        /// </summary>
        private void SetPrintBarcode()
        {
            if (ValidData())
            {
                IsFromPrintBarcode = true;
                if (SaveData() == false)
                {
                    IsFromPrintBarcode = false;
                    return;
                }
                SetStockEntrytForm(nUID);
                try
                {
                    if (dsProduct.Tables[0].Rows[0]["CurrQty"].ToString() != "0.0000")
                    {
                        UIGeneral.SetBarCodeTable(dsProduct.Tables[2], dsProduct.Tables[0]);
                        if (dsProduct.Tables.Count > 0)
                        {
                            if (dsProduct.Tables[2].Rows.Count > 0)
                            {
                                FrmPrintBarcode frmPrintBarcode = new FrmPrintBarcode(dsProduct.Tables[2], false);
                                frmPrintBarcode.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        objMsgbox.show(objMessage.GetMessage(593), "Message", SwilMessageBox.SwilMessageBoxButtons.OK);
                    }
                    SetStockEntrytForm(0);
                    SetForm(0, 0);
                }
                catch (Exception ex)
                {
                    GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmProdMaster_btnPrintBarcode_Click");
                }
            }
        }
        
        private void btnPrintBarcode_Click(object sender, EventArgs e)
        {
            SetPrintBarcode();
        }

        /// <summary>
        /// Ctrl+B with no Alt or Shift runs the same save-then-print path as the button.
        /// </summary>
        private void frmStockEntryDtl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt == false && e.Shift == false && e.Control == true && e.KeyCode == System.Windows.Forms.Keys.B)
            {
                SetPrintBarcode();
            }
        }
        #endregion

    }
}
