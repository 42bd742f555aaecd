/*
 * Sets up and refreshes the transaction detail grid of ucDetail. SetFormLoad runs once at load: it
 * creates the service proxies, then branches on TranType. 'A' configures dgVoucherDtl and binds it
 * to VoucherDtl; any other value configures dgInvDtl with the datasets shared from
 * ParentTran.objwsBase and binds it to dtDetail's table. ReadData runs for each record read: it
 * clears the Prev* tracking fields, sets selection and edit permissions for the form mode, hides
 * the previous-info panel and applies the cancelled background. ReadData works on the grids,
 * dropdowns and shared datasets that SetFormLoad prepared, so SetFormLoad must run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex;

namespace Dravevo.User_Controls
{
    public partial class ucDetail : Custom_Controls.BrironexUserControl
    {
        #region Form Methods

        /// <summary>
        /// Calls the base load, then configures one of two grids. Most column work is guarded by
        /// ContainsColumn, because the layout loaded by UIGeneral.LoadLayout decides which columns
        /// exist. Several columns are indexed without a guard: NameToDisplay, ExpiryDate, MfgDate,
        /// Batch, Color, MRP and Rate on the invoice grid, plus the discount columns for some
        /// aliases. The layout must contain these, or the indexer fails.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.Dock = DockStyle.Fill;
            // The four proxies are created anew on every call and kept in fields so that other
            // members of the class can use them.
            objwsProduct = new wsTrekkerWinServices.wsProductService();
            objwsUnitdef = new wsTrekkerWinServices.wsUnitDef();
            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            objwsHistory = new wsTrekkerWinServices.wsHistory();
            ddLocation.SetDropDown();
            // wsGetRibbonLayout fills this by ref. Only the non-'A' branch reads it, as the
            // default value of the user-defined column.
            string strDLayout = "";

            // TranType 'A' selects the voucher grid. Every other value, whatever it is, falls to
            // the invoice grid branch.
            if (TranType == 'A')
            {
                ddNarration.SetDropDown();
                ddNarration.LimitToList = false;
                // The layout is loaded before the ContainsColumn checks below, so those checks
                // test the columns the layout produced.
                UIGeneral.LoadLayout(dgVoucherDtl, "");
                // Grid style 'E' makes Enter move like Tab. Any other style value uses the
                // GoToNextWitnEnter member, spelled as the enum defines it.
                dgVoucherDtl.EnterKeyAction = (SystemClass.General.gblstrGridStyle == 'E' ? BrironexTrueDbGridNew.EnterKeyEnum.GoToNextWithTab : BrironexTrueDbGridNew.EnterKeyEnum.GoToNextWitnEnter);

                //User Define Detail Form
                ParentTran.UserDefinedDetailFormID = objwsGeneral.wsGetRibbonLayout(dgVoucherDtl.FindForm().Name, "UserDefinedDetailForm", ref strDLayout);

                //SET DROPDOWN
                dgVoucherDtl.SetDropDown(ddAccount, "Account");
                dgVoucherDtl.SetDropDown(ddParty, "Party");
                dgVoucherDtl.SetDropDown(ddNarration, "VoucherNarration");
                if (dgVoucherDtl.ContainsColumn("StockLocation"))
                    dgVoucherDtl.SetDropDown(ddLocation, "StockLocation");

                // Binding comes after every dropdown is attached, so the grid binds to the
                // VoucherDtl table with its dropdowns already in place.
                dgVoucherDtl.SetBinding(dsInvoice, dsInvoice.VoucherDtl.TableName, true);

                // Cheque handling applies to only three aliases. V_JR and V_PY get the cheque
                // dropdown and the date editor, while V_RC locks and hides both cheque columns.
                // Other aliases leave the cheque columns as the layout set them.
                if (TranAlias == "V_JR" || TranAlias == "V_RC" || TranAlias == "V_PY")
                {
                    if (TranAlias == "V_JR" || TranAlias == "V_PY")
                    {
                        if (dgVoucherDtl.ContainsColumn("ChequeNo"))
                        {
                            // The dropdown is attached to the column first; the following
                            // SetDropDown call on ddCheques then prepares the dropdown itself.
                            dgVoucherDtl.SetDropDown(ddCheques, "ChequeNo");
                            ddCheques.SetDropDown();
                        }
                        if (dgVoucherDtl.ContainsColumn("ChequeDate"))
                            dgVoucherDtl.Columns["ChequeDate"].Editor = this.dtpEditor; //set datetimepcker
                    }

                    if (TranAlias == "V_RC")
                    {
                        if (dgVoucherDtl.ContainsColumn("ChequeDate"))
                        {
                            // The column is both locked and hidden, so for this alias it neither
                            // shows nor accepts edits.
                            dgVoucherDtl.Splits[0].DisplayColumns["ChequeDate"].Locked = true;
                            dgVoucherDtl.Splits[0].DisplayColumns["ChequeDate"].Visible = false;
                        }

                        if (dgVoucherDtl.ContainsColumn("ChequeNo"))
                        {
                            dgVoucherDtl.Splits[0].DisplayColumns["ChequeNo"].Locked = true;
                            dgVoucherDtl.Splits[0].DisplayColumns["ChequeNo"].Visible = false;
                        }
                    }
                }
            }
            else
            {
                // These fields are set to the DataSet objects held by ParentTran.objwsBase, not to
                // copies. DataSet is a reference type, so ReadData's Clear on dsInvoiceList and
                // dsReturnList empties the objwsBase datasets too.
                dsProduct = ParentTran.objwsBase.dsProduct;
                dsUniqueID = ParentTran.objwsBase.dsUniqueID;
                dsInvoiceList = ParentTran.objwsBase.dsInvoiceList;
                dsReturnList = ParentTran.objwsBase.dsReturnList;

                UIGeneral.LoadLayout(dgInvDtl, "");
                dgInvDtl.EnterKeyAction = (SystemClass.General.gblstrGridStyle == 'E' ? BrironexTrueDbGridNew.EnterKeyEnum.GoToNextWithTab : BrironexTrueDbGridNew.EnterKeyEnum.GoToNextWitnEnter);

                // Attach the form Id used for fetching the user defined detail form
                ParentTran.UserDefinedDetailFormID = objwsGeneral.wsGetRibbonLayout(dgInvDtl.FindForm().Name, "UserDefinedDetailForm", ref strDLayout);

                // The layout string returned through strDLayout becomes the DataColumn default, so
                // each new detail row starts with it in UserDefinedColumn.
                dtDetail.UserDefinedColumn.DefaultValue = strDLayout;
                dgInvDtl.Dock = DockStyle.Fill;
                this.dgInvDtl.Tag = this.Tag;  //to get the tag of each tab of tabcontrol for set history

                //SET DROPDOWN
                dgInvDtl.SetDropDown(ddProductList, "NameToDisplay");
                this.dgInvDtl.Splits[0].DisplayColumns["NameToDisplay"].AutoComplete = false;

                // ExpiryDate and MfgDate are used without a ContainsColumn check. Both share the
                // single dtpEditor instance and the gblstrDateFormatMfgExp display format.
                dgInvDtl.Columns["ExpiryDate"].Editor = this.dtpEditor; //set datetimepcker
                dgInvDtl.Columns["MfgDate"].Editor = this.dtpEditor; //set datetimepcker

                dgInvDtl.Columns["ExpiryDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;
                dgInvDtl.Columns["MfgDate"].NumberFormat = SystemClass.General.gblstrDateFormatMfgExp;

                if (dgInvDtl.ContainsColumn("InvoiceDate"))
                    dgInvDtl.Columns["InvoiceDate"].Editor = this.dtpEditor; //set datetimepcker
                
                if (dgInvDtl.ContainsColumn("ExciseRate"))
                    dgInvDtl.Columns["ExciseRate"].NumberFormat = "0.0000";
                
                if (dgInvDtl.ContainsColumn("BestBeforeUnit"))
                    dgInvDtl.SetDropDown(this.ddBestBeforeUnit, "BestBeforeUnit");
                
                // One ddUnit instance serves the rate unit, the quantity unit and, when present,
                // the free-quantity unit columns.
                dgInvDtl.SetDropDown(ddUnit, "RateUnitDesc");
                dgInvDtl.SetDropDown(ddUnit, "QtyUnitDesc");
                if (dgInvDtl.ContainsColumn("FreeQtyUnitDesc")) dgInvDtl.SetDropDown(ddUnit, "FreeQtyUnitDesc");
                
                if (dgInvDtl.ContainsColumn("Category"))
                    dgInvDtl.SetDropDown(ddProductCategory, "Category");
                
                if (dgInvDtl.ContainsColumn("Brand"))
                    dgInvDtl.SetDropDown(ddBrand, "Brand");
                
                // ddLot is shared by Batch and MRP here. It is attached again later to FKLotID,
                // MRPToPrint and BatchToPrint when those columns exist.
                dgInvDtl.SetDropDown(ddLot, "Batch");
                dgInvDtl.SetDropDown(ddLot, "MRP");
                
                if (dgInvDtl.ContainsColumn("SchemeDiscType"))
                {
                    // The fixed value-item list is emptied, its validation is turned off and
                    // presentation is set to Normal before the dropdown is attached. Cell values
                    // then come from ddSchemeDiscType rather than from a built-in list.
                    dgInvDtl.Columns["SchemeDiscType"].ValueItems.Values.Clear();
                    dgInvDtl.Columns["SchemeDiscType"].ValueItems.Validate = false;
                    dgInvDtl.Columns["SchemeDiscType"].ValueItems.Presentation = PresentationEnum.Normal;
                    dgInvDtl.SetDropDown(ddSchemeDiscType, "SchemeDiscType");
                }

                if (dgInvDtl.ContainsColumn("MfgGroupName"))
                    dgInvDtl.SetDropDown(ddManufacturer, "MfgGroupName");
                if (dgInvDtl.ContainsColumn("TaxCalcMethod"))
                    dgInvDtl.SetDropDown(ddTaxCalcMethod, "TaxCalcMethod");

                // FKLotID column: set lot dropdown and unlock lot columns
                if (dgInvDtl.ContainsColumn("FKLotID"))
                {
                    // The lot dropdown is attached and FKLotID, Batch and Color are unlocked only
                    // when StockFlag is 'O' or 'A' and the control is not a return. In every other
                    // case these columns keep the lock state the layout gave them. Color is
                    // indexed here without its own check.
                    if ((ParentTran.StockFlag == 'O' || ParentTran.StockFlag == 'A'))
                    {
                        if (!IsReturn)
                        {
                            dgInvDtl.SetDropDown(ddLot, "FKLotID");
                            dgInvDtl.Splits[0].DisplayColumns["FKLotID"].Locked = false;
                            dgInvDtl.Splits[0].DisplayColumns["Batch"].Locked = false;
                            dgInvDtl.Splits[0].DisplayColumns["Color"].Locked = false;
                        }
                    }
                }
                if (dgInvDtl.ContainsColumn("Location"))
                    dgInvDtl.SetDropDown(ddLocation, "Location");

                // These three dropdowns are loaded whether or not their columns exist in the
                // layout.
                ddSchemeDiscType.SetDropDown();
                ddReturnType.SetDropDown();
                ddTaxCalcMethod.SetDropDown();

                if (dgInvDtl.ContainsColumn("ReturnTypeID"))
                {
                    dgInvDtl.SetDropDown(ddReturnType, "ReturnTypeID");

                    // With a ReturnTypeID column, the PGRN and SGRN aliases get the return list on
                    // ReturnNo, and all other aliases get the invoice list on InvoiceNo. SDRN and
                    // PCRN also lock ReturnTypeID and remove its button.
                    if (TranAlias == "PGRN" || TranAlias == "SGRN")
                        dgInvDtl.SetDropDown(ddReturn, "ReturnNo");
                    else
                        dgInvDtl.SetDropDown(ddInvoice, "InvoiceNo");
                    if (TranAlias == "SDRN" || TranAlias == "PCRN")
                    {
                        dgInvDtl.Splits[0].DisplayColumns["ReturnTypeID"].Locked = true;
                        dgInvDtl.Splits[0].DisplayColumns["ReturnTypeID"].Button = false;
                    }

                }
                // SwilConvert.ToInt64 turns the form ID into a number, and only a positive value
                // enables the column. If the layout lacks a UserDefined column, a locked one bound
                // to the "UserDefined" data field is added. In both cases it then gets an
                // always-shown text button and is made visible.
                if (GeneralClass.SwilConvert.ToInt64(ParentTran.UserDefinedDetailFormID) > 0)
                {
                    if (!dgInvDtl.ContainsColumn("UserDefined"))
                    {
                        #region For User Defined Detail Form

                        C1.Win.C1TrueDBGrid.C1DataColumn objcol = new C1DataColumn();
                        objcol.DataField = "UserDefined";
                        objcol.Caption = "User Defined";
                        this.dgInvDtl.Columns.Add(objcol);

                        dgInvDtl.Splits[0].DisplayColumns["UserDefined"].Locked = true;

                        #endregion
                    }
                    dgInvDtl.Splits[0].DisplayColumns["UserDefined"].ButtonAlways = true;
                    dgInvDtl.Splits[0].DisplayColumns["UserDefined"].ButtonText = true;
                    dgInvDtl.Splits[0].DisplayColumns["UserDefined"].Visible = true;
                }

                if (dgInvDtl.ContainsColumn("ActProd"))
                {
                    // The cell is locked against typing, while ButtonAlways and ButtonText keep a
                    // text button shown on it.
                    this.dgInvDtl.Splits[0].DisplayColumns["ActProd"].ButtonAlways = true;
                    this.dgInvDtl.Splits[0].DisplayColumns["ActProd"].ButtonText = true;

                    // make the column readonly
                    dgInvDtl.Splits[0].DisplayColumns["ActProd"].Locked = true;
                }

                // make ChargedRate ReadOnly
                if (dgInvDtl.ContainsColumn("ChargedRate"))
                {
                    dgInvDtl.Splits[0].DisplayColumns["ChargedRate"].Locked = true;
                }

                // TAX CODE DROPDOWN
                if (dgInvDtl.ContainsColumn("TaxCode"))
                {
                    dgInvDtl.SetDropDown(ddTaxCode, "TaxCode");
                    // The Tag is set to the exact string "IsMendatory". Any code that reads it
                    // must use this same spelling.
                    dgInvDtl.Columns["TaxCode"].Tag = "IsMendatory";
                }

                // STaxCode Dropdown
                if (dgInvDtl.ContainsColumn("STaxCode") && !dgInvDtl.Splits[0].DisplayColumns["STaxCode"].Locked)
                {
                    ddSTaxCode.TransactonType = 'S';

                    dgInvDtl.SetDropDown(ddSTaxCode, "STaxCode");
                }

                if (dgInvDtl.ContainsColumn("Scheme"))
                    dgInvDtl.Columns["Scheme"].Editor = this.txtSchemeEditor;



                // Binding comes after the column setup above, including any UserDefined column
                // added at run time. The grid binds to dtDetail's table inside dsInvoice.
                dgInvDtl.SetBinding(dsInvoice, dtDetail.TableName, true);

                dgInvDtl.IsProductMendatory = true;  // To check whether product is mejndatory

                if (TranAlias == "PINV" || TranAlias == "PPSL" || TranAlias == "PGRN")
                {
                    // Each lock expression keeps a column locked if the layout already locked it.
                    // Otherwise the column is locked when the global permission flag is false.
                    // Example: layout unlocked and gblboolEditPurRateForPur false gives Locked =
                    // true; with the flag true, Locked = false. The flags can add locks but never
                    // remove one. Purchase aliases use the purchase flags, sales aliases the
                    // general ones.
                    this.dgInvDtl.Splits[0].DisplayColumns["Rate"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["Rate"].Locked ? true : !SystemClass.General.gblboolEditPurRateForPur;

                    this.dgInvDtl.Splits[0].DisplayColumns["SchemeDisc"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["SchemeDisc"].Locked ? true : !SystemClass.General.gblboolEditDiscForPur;
                    this.dgInvDtl.Splits[0].DisplayColumns["TradeDisc"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["TradeDisc"].Locked ? true : !SystemClass.General.gblboolEditDiscForPur;
                    this.dgInvDtl.Splits[0].DisplayColumns["LotDisc"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["LotDisc"].Locked ? true : !SystemClass.General.gblboolEditDiscForPur;
                    this.dgInvDtl.Splits[0].DisplayColumns["SchemeDiscType"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["SchemeDiscType"].Locked ? true : !SystemClass.General.gblboolEditDiscForPur;
                }
                else if (TranAlias == "SINV" || TranAlias == "SPSL" || TranAlias == "SGRN")
                {

                    // Generation of new SKU and NEW LOT/Batch on fly if New_SKU option is true
                    if (SystemClass.General.gblboolAllowNewSKU)
                    {
                        // beginning the process for New SKU generation, if Batch/MRP/Color are not in current SKU
                        ddLot.AllowNewSKU = true; // Allow SwilDropdown ddlot to set AutoNewSku Generation
                        // With new-SKU generation on, ddLot.AllowNewSKU is set. MRP and Color lose
                        // their dropdowns and buttons and are locked, so those values are not
                        // picked from a list.
                        if (dgInvDtl.ContainsColumn("MRP"))
                        {
                            dgInvDtl.Columns["MRP"].DropDown = null;   // to disable dropdown;
                            dgInvDtl.Splits[0].DisplayColumns["MRP"].Locked = true;
                            dgInvDtl.Splits[0].DisplayColumns["MRP"].Button = false;
                        }
                        if (dgInvDtl.ContainsColumn("Color"))
                        {
                            dgInvDtl.Columns["Color"].DropDown = null;   // to disable dropdown;
                            dgInvDtl.Splits[0].DisplayColumns["Color"].Locked = true;
                            dgInvDtl.Splits[0].DisplayColumns["Color"].Button = false;
                        }
                    }
                    //End New SKU block

                    this.dgInvDtl.Splits[0].DisplayColumns["Rate"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["Rate"].Locked ? true : !SystemClass.General.gblboolEditRate;

                    // The same rule as the purchase branch, driven by gblboolEditRate and
                    // gblboolEditDisc: a layout lock stays, otherwise the flag decides.
                    this.dgInvDtl.Splits[0].DisplayColumns["SchemeDisc"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["SchemeDisc"].Locked ? true : !SystemClass.General.gblboolEditDisc;
                    this.dgInvDtl.Splits[0].DisplayColumns["TradeDisc"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["TradeDisc"].Locked ? true : !SystemClass.General.gblboolEditDisc;
                    this.dgInvDtl.Splits[0].DisplayColumns["LotDisc"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["LotDisc"].Locked ? true : !SystemClass.General.gblboolEditDisc;
                    this.dgInvDtl.Splits[0].DisplayColumns["SchemeDiscType"].Locked = this.dgInvDtl.Splits[0].DisplayColumns["SchemeDiscType"].Locked ? true : !SystemClass.General.gblboolEditDisc;
                }
                else if (TranAlias == "ADJS")
                {
                    //STOCK ADJUST BASE
                }
                else
                {
                    //STOCK JOURNAL BASE
                    this.dgInvDtl.Splits[0].DisplayColumns["Rate"].Locked = false;

                    // Rate is unlocked for every remaining alias. The four discount columns are
                    // unlocked only when SchemeDisc exists, but TradeDisc, LotDisc and
                    // SchemeDiscType are then indexed without their own checks.
                    if (dgInvDtl.ContainsColumn("SchemeDisc"))
                    {
                        this.dgInvDtl.Splits[0].DisplayColumns["SchemeDisc"].Locked = false;
                        this.dgInvDtl.Splits[0].DisplayColumns["TradeDisc"].Locked = false;
                        this.dgInvDtl.Splits[0].DisplayColumns["LotDisc"].Locked = false;
                        this.dgInvDtl.Splits[0].DisplayColumns["SchemeDiscType"].Locked = false;
                    }
                }

                //END
                if (dgInvDtl.ContainsColumn("MRPToPrint"))// for mrp/batch/color to print
                {
                    // MRPToPrint and BatchToPrint share ddLot but do not drop down by themselves.
                    // ColorToPrint gets no dropdown, only these style settings. FetchStyle makes
                    // C1 TrueDBGrid raise FetchCellStyle for the column's cells.
                    dgInvDtl.SetDropDown(ddLot, "MRPToPrint"); // for printing mrp (dropdown displays only mrp)
                    this.dgInvDtl.Splits[0].DisplayColumns["MRPToPrint"].AutoDropDown = false;
                    this.dgInvDtl.Splits[0].DisplayColumns["MRPToPrint"].FetchStyle = true;
                }
                if (dgInvDtl.ContainsColumn("BatchToPrint"))
                {
                    dgInvDtl.SetDropDown(ddLot, "BatchToPrint"); // added for printing Batch (dropdown displays only batch)
                    this.dgInvDtl.Splits[0].DisplayColumns["BatchToPrint"].AutoDropDown = false;
                    this.dgInvDtl.Splits[0].DisplayColumns["BatchToPrint"].FetchStyle = true;
                }
                if (dgInvDtl.ContainsColumn("ColorToPrint"))
                {
                    this.dgInvDtl.Splits[0].DisplayColumns["ColorToPrint"].AutoDropDown = false;
                    this.dgInvDtl.Splits[0].DisplayColumns["ColorToPrint"].FetchStyle = true;
                }

                // to implement Keyboard Act
                dgInvDtl.IsExtraFeature = true;

                // to Print Bar Code
                dgInvDtl.IsPrintBarcode = true;

                dgInvDtl.IsProductMendatory = true;
                ((ToolStrip)dgInvDtl.CTMSGrid).Items["mnuItemChangeTaxCalMethod"].Visible = (TranAlias == "SRTN" || TranAlias == "PRTN");
                dgInvDtl.ProdListOptOn = SystemClass.General.gblcharProdListOptOn; //D;
                this.dgInvDtl.Splits[0].DisplayColumns["Batch"].FetchStyle = true;
                this.dgInvDtl.Splits[0].DisplayColumns["Color"].FetchStyle = true;
                this.dgInvDtl.Splits[0].DisplayColumns["MRP"].FetchStyle = true;

                //for Allow Focus Requirements...
                AllowFocusOnBatch = dgInvDtl.Splits[0].DisplayColumns["Batch"].AllowFocus;
                AllowFocusOnColor = dgInvDtl.Splits[0].DisplayColumns["Color"].AllowFocus;
                AllowFocusOnExpiry = dgInvDtl.Splits[0].DisplayColumns["ExpiryDate"].AllowFocus;
                AllowFocusOnMfgDate = dgInvDtl.Splits[0].DisplayColumns["MfgDate"].AllowFocus;

                // ddTaxCode takes the control's TranType, whereas ddSTaxCode was fixed to 'S'
                // above.
                ddTaxCode.TransactonType = this.TranType;

                // The existing comment says this shows MRP, Batch, Color and FKLotID according to
                // ParentTran, so it must run after ddLot is attached to those columns.
                ddLot.SetDefaultSettings();// to show the MRP/Batch/Color/FKLotID with reference to ParentTran.Sales/OPurchase

                // Both lists bind to the InvList table of the shared datasets that ReadData clears
                // on each read.
                ddInvoice.SetDropDown(dsInvoiceList, dsInvoiceList.InvList.TableName);
                ddReturn.SetDropDown(dsReturnList, dsReturnList.InvList.TableName);

                if (dgInvDtl.ContainsColumn("MRP") && dgInvDtl.ContainsColumn("Rate"))
                {
                    // Display positions in split 0 are compared. Example: MRP at index 5 and Rate
                    // at index 8 leads to wsSetCalculateRateOnMRP being called on the shared
                    // service object. With the order reversed, no call is made, and nothing here
                    // undoes an earlier call.
                    if (dgInvDtl.Splits[0].DisplayColumns.IndexOf(dgInvDtl.Splits[0].DisplayColumns["MRP"]) < dgInvDtl.Splits[0].DisplayColumns.IndexOf(dgInvDtl.Splits[0].DisplayColumns["Rate"]))
                    {
                        ParentTran.objwsBase.wsSetCalculateRateOnMRP();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the per-record tracking fields to zero, null, empty or false and drops
        /// ParentTran.objDynamicDetail. It then configures the grid for nMode, and finally sets the
        /// previous-info panel and the cancelled background. Both branches read row 0 of
        /// dsInvoice.Transaction, so that row must exist.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            VelveMex.DataSets.dsLedgerAccount dsParty = new VelveMex.DataSets.dsLedgerAccount();
            PrevPartyID = 0;
            PrevSerLocID = 0;
            PrevnUID = 0;
            PrevFKProdID = 0;
            PrevInvoiceDate = null;
            PrevInvoiceNo = "";
            prevReturnType = 0;
            RemainSameCol = false;
            ParentTran.objDynamicDetail = null;


            if (TranType == 'A')
            {
                // Full-row selection is used only in Edit mode with grid style 'N'. Every other
                // combination gets cell selection.
                if (nMode == SystemClass.General.FormMode.Edit && SystemClass.General.gblstrGridStyle == 'N')
                    dgVoucherDtl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                else
                    dgVoucherDtl.SelectionMode = DataGridViewSelectionMode.CellSelect;
                if (nMode == SystemClass.General.FormMode.Edit)
                {
                    // In Edit mode the party account is taken from the first VoucherDtl row, so
                    // the table needs at least one row. Otherwise the account is reset to 0 and
                    // the dropdown is not reloaded.
                    ddParty.AccountID = dsInvoice.VoucherDtl[0].FKAccountID;
                    ddParty.SetDropDown();
                }
                else
                    ddParty.AccountID = 0;

                dgVoucherDtl.ClearFilter();

                // The grid is editable when the transaction is a draft or is being added. Example:
                // Edit of a non-draft record gives false, so adding, deleting and updating rows
                // are all turned off.
                bool AllowTranUpdation = dsInvoice.Transaction[0].DraftMode || nMode == SystemClass.General.FormMode.Add;

                dgVoucherDtl.RowIndex = -1;
                dgVoucherDtl.AllowAddNew = AllowTranUpdation;
                dgVoucherDtl.AllowDelete = AllowTranUpdation;
                dgVoucherDtl.AllowUpdate = AllowTranUpdation;
                dgVoucherDtl.Dock = DockStyle.Fill;
                dgVoucherDtl.SetFooterText();

                // Txt Button to show Bill Settlement Dialog
                if (TranAlias == "V_PY" || TranAlias == "V_RC")
                {
                    // The Adjustment column is indexed without a check for these aliases. Its
                    // DropDown is removed so that only the text button remains.
                    dgVoucherDtl.Splits[0].DisplayColumns["Adjustment"].Button = true;
                    dgVoucherDtl.Splits[0].DisplayColumns["Adjustment"].ButtonAlways = true;
                    dgVoucherDtl.Splits[0].DisplayColumns["Adjustment"].ButtonText = true;
                    dgVoucherDtl.Columns["Adjustment"].DropDown = null;// to avoid repeatative drop down
                }
            }
            else
            {
                dgInvDtl.ClearFilter();
                // These datasets are the ParentTran.objwsBase objects, so clearing them here
                // empties the shared lists as well.
                this.dsInvoiceList.Clear();
                this.dsReturnList.Clear();
                dgInvDtl.RowIndex = -1;
                // In Edit mode with a grid style other than 'N', SelectionMode is not set and
                // keeps its previous value.
                if (nMode == SystemClass.General.FormMode.Edit)
                {
                    if (SystemClass.General.gblstrGridStyle == 'N')
                        dgInvDtl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                    if (SystemClass.General.gblboolVirtualItem)
                    {
                        // SetVisibleRow runs only in Edit mode and only when gblboolVirtualItem is
                        // set.
                        SetVisibleRow();
                    }
                }
                else
                {
                    dgInvDtl.SelectionMode = DataGridViewSelectionMode.CellSelect;

                    // For any non-Edit mode with CursorOnDetail set, editing is stopped and the
                    // current column moves to NameToDisplay's display index.
                    if (dsInvoice.Transaction[0].CursorOnDetail)
                    {
                        dgInvDtl.EditActive = false;
                        dgInvDtl.Col = dgInvDtl.Splits[0].DisplayColumns.IndexOf(dgInvDtl.Splits[0].DisplayColumns["NameToDisplay"]);
                    }
                }

                //Set ExciseRate to Editable
                if (dgInvDtl.ContainsColumn("ExciseRate"))
                    this.dgInvDtl.Splits[0].DisplayColumns["ExciseRate"].Locked = false;

                // Runs on every read of the invoice grid, whatever the mode.
                SetUniqueIDColumn();

                // not to show the added qty while the transaction is edited,showing only available qty
                if (dgInvDtl.ContainsColumn("CurrQty"))
                {
                    if (nMode == SystemClass.General.FormMode.Edit)
                        this.dgInvDtl.Splits[0].DisplayColumns["CurrQty"].Visible = false;
                    else
                        this.dgInvDtl.Splits[0].DisplayColumns["CurrQty"].Visible = true;
                }

                // The footer is refreshed after the filter is cleared and the lists are emptied.
                dgInvDtl.SetFooterText();
            }

            //Clear the information on last update

            if (ParentTran.ucPreviousInfo != null)
            {
                // The previous-info panel is emptied, hidden and sent back on every read. Nothing
                // is done when ParentTran has no such panel.
                ParentTran.ucPreviousInfo.dgPreviousInfo.DataSource = null;
                ParentTran.ucPreviousInfo.Visible = false;
                ParentTran.ucPreviousInfo.SendToBack();
            }
            //---------
            if (TranType == 'A')
            {
                // The cancelled image is shown only for a draft whose trimmed TrnStatus is "C". In
                // every other case the images are cleared, but the draw mode keeps whatever value
                // it last had.
                if (dsInvoice.Transaction[0].DraftMode && dsInvoice.Transaction[0].TrnStatus.Trim() == "C")
                {
                    dgVoucherDtl.BackgroundImage = Dravevo.Properties.Resources.Cancelled_Grid;
                    dgVoucherDtl.Splits[0].Style.BackgroundImage = Dravevo.Properties.Resources.Cancelled_Grid;
                    dgVoucherDtl.Splits[0].Style.BackgroundPictureDrawMode = BackgroundPictureDrawModeEnum.Tile;
                }
                else
                {
                    dgVoucherDtl.BackgroundImage = null;
                    dgVoucherDtl.Splits[0].Style.BackgroundImage = null;
                }
            }
            else
            {
                // Same rule as for the voucher grid, applied to the invoice grid and its first
                // split.
                if (dsInvoice.Transaction[0].DraftMode && dsInvoice.Transaction[0].TrnStatus.Trim() == "C")
                {
                    dgInvDtl.BackgroundImage = Dravevo.Properties.Resources.Cancelled_Grid;
                    dgInvDtl.Splits[0].Style.BackgroundImage = Dravevo.Properties.Resources.Cancelled_Grid;
                    dgInvDtl.Splits[0].Style.BackgroundPictureDrawMode = BackgroundPictureDrawModeEnum.Tile;
                }
                else
                {
                    dgInvDtl.BackgroundImage = null;
                    dgInvDtl.Splits[0].Style.BackgroundImage = null;
                }
            }
        }

        #endregion
    }
}
