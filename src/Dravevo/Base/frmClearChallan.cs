/*
 * Lists a party's pending challans, returns or orders in a grid, lets the user tick lines, and on
 * Ok merges the ticked lines into the caller's detail table. Each constructor runs CreateControls
 * and then one of ClearChallans, ClearReturns or ClearOrders. That method fetches the list into
 * dsList and pre-ticks every line already in the detail table. Grid events keep linked product
 * lines in step and let only the Status column be edited. btnOk sets IsUpdate before calling
 * SetChallanData or SetOrderData, and both of those do nothing unless the flag is already true.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using VelveMex.DataSets;
using GeneralClass;

namespace Dravevo.Base
{
    public class frmClearChallan : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Transaction service passed in by the caller; its wsGet*, wsSetData, wsAssignAdvAdj and
        /// total calls all go through this same instance.
        /// </summary>
        internal wsTrekkerWinServices.wsTran objwsBase;
        private wsTrekkerWinServices.wsProduct objWsProduct = new wsTrekkerWinServices.wsProduct();
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// InvID, SeriesID and SerLocID describe the invoice being built; SetData copies them from
        /// the header row, and the godown-transfer constructor sets them to 0.
        /// </summary>
        private long InvID;
        private long PartyID;
        private long SeriesID;
        private long SerLocID;
        /// <summary>
        /// Rows fetched for the grid; each row's Status column is the tick the user edits.
        /// </summary>
        public dsInvoiceList dsList;
        private ZenroLor.BrironexTrueDbGridNew dgChallanDtl;
        private dsPurchase dsInvoice;
        /// <summary>
        /// The caller's own detail table, held by reference, so lines added or marked with ModeForm
        /// 2 here change the caller's data directly.
        /// </summary>
        private dtDetail dtDetail;
        private string TranAlias = "";
        /// <summary>
        /// 'S' picks the sales captions and services; any other value takes the purchase path.
        /// </summary>
        private char TranType;
        private bool IsReturn;
        public bool IsUpdate;
        /// <summary>
        /// Chooses what Ok does: 'C' runs SetChallanData, 'O' runs SetOrderData, and 'A' (godown
        /// transfer) runs neither and only closes with IsUpdate true.
        /// </summary>
        private char TransactionType = 'C';
        /// <summary>
        /// Value that the next Select All click writes to every row; it flips after each click, so
        /// the first click ticks all and the second clears all.
        /// </summary>
        private bool Checked = true;
        private bool OnlyAlreadyPurchase;

        #region Controls
        private ZenroLor.BrironexGroupBox gbMain;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexButton btnSelectAll;
        private ZenroLor.BrironexButton btnSelectRelated;
        private ZenroLor.BrironexButton btnCancel;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the grid only; dsList stays null until one of the Clear methods runs.
        /// </summary>
        public frmClearChallan()
        {
            InitializeComponent();
            CreateControls();
        }

        /* To Clear Challan for Godown Transfer Challan */
        internal frmClearChallan(Int64 FKVendorID, bool OnlyAlreadyPurchase, wsTrekkerWinServices.wsTran objwsBase, dtDetail dtDetail)
        {

            // The party comes from the vendor argument rather than from a dataset, so SetData is
            // not called and the ids of the invoice being built are set to 0.
            InitializeComponent();
            CreateControls();
            this.OnlyAlreadyPurchase = OnlyAlreadyPurchase;
            this.dtDetail = dtDetail;
            this.objwsBase = objwsBase;
            TransactionType = 'A'; // For Godown Transfer Challan Transaction
            PartyID = FKVendorID;
            InvID = 0;
            SeriesID = 0;
            SerLocID = 0;
            TranAlias = "PPSL";
            TranType = 'P';
            ClearChallans();
        }

        /// <summary>
        /// Challan mode: SetData must run before ClearChallans because the fetch uses PartyID and
        /// the caption uses TranType.
        /// </summary>
        internal frmClearChallan(dsPurchase dsInvoice, bool OnlyAlreadyPurchase, wsTrekkerWinServices.wsTran objwsBase, dtDetail dtDetail)
        {
            InitializeComponent();
            CreateControls();
            this.OnlyAlreadyPurchase = OnlyAlreadyPurchase;
            this.dsInvoice = dsInvoice;
            this.dtDetail = dtDetail;
            this.objwsBase = objwsBase;
            TransactionType = 'C'; // For Challan Transaction
            SetData();
            ClearChallans();
        }

        internal frmClearChallan(dsPurchase dsInvoice, wsTrekkerWinServices.wsTran objwsBase, dtDetail dtDetail, bool IsReturn)
        {
            InitializeComponent();
            CreateControls();
            // Renamed after CreateControls has set the default name and before ClearReturns loads
            // the grid layout.
            this.dgChallanDtl.Name = "dgReturnDtl";
            this.dsInvoice = dsInvoice;
            this.dtDetail = dtDetail;
            this.objwsBase = objwsBase;
            this.IsReturn = IsReturn;
            TransactionType = 'C'; // For Challan Transaction
            SetData();
            ClearReturns();
        }

        internal frmClearChallan(dsPurchase dsInvoice, wsTrekkerWinServices.wsTran objwsBase, dtDetail dtDetail)
        {
            InitializeComponent();
            CreateControls();
            // Renamed after CreateControls and before ClearOrders loads the grid layout.
            this.dgChallanDtl.Name = "dgOrderDtl";
            this.dsInvoice = dsInvoice;
            this.dtDetail = dtDetail;
            this.objwsBase = objwsBase;
            TransactionType = 'O'; // For Order Transaction
            SetData();
            ClearOrders();
        }
        #endregion

        /// <summary>
        /// The grid is built in code instead of in InitializeComponent and is docked inside gbMain.
        /// Adding and deleting rows are switched off, so rows come only from the service fetch.
        /// </summary>
        public void CreateControls()
        {
            dgChallanDtl = new ZenroLor.BrironexTrueDbGridNew();
            (this.gbMain).Controls.Add(dgChallanDtl);
            dgChallanDtl.Location = new System.Drawing.Point(3, 16);
            dgChallanDtl.Size = new System.Drawing.Size(597, 290);
            dgChallanDtl.Name = "dgChallanDtl";
            dgChallanDtl.TabIndex = 1;
            // The three grid handlers implement linked-line syncing, the unique-ID popup and
            // Status-only editing.
            dgChallanDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgChallanDtl_AfterColumnUpdate);
            dgChallanDtl.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgChallanDtl_BeforeColumnEdit);
            dgChallanDtl.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgChallanDtl_ButtonClick);
            dgChallanDtl.Dock = DockStyle.Fill;
            dgChallanDtl.AllowAddNew = false;
            dgChallanDtl.AllowDelete = false;
            dgChallanDtl.FetchRowStyles = true;
        }

        /// <summary>
        /// Reads the header from row 0 of Transaction, so dsInvoice must have at least one header
        /// row.
        /// </summary>
        private void SetData()
        {
            PartyID = dsInvoice.Transaction[0].FKPartyID;
            //Party can be empty in Order entry.
            if (PartyID == 0 && dsInvoice.Transaction[0].AllowWalkIn)
            {
                PartyID = SystemClass.General.gblstrWalkInCustomer;
            }
            InvID = dsInvoice.Transaction[0].PKInvID;
            SeriesID = dsInvoice.Transaction[0].FKSeriesID;
            SerLocID = dsInvoice.Transaction[0].FKLocationID;
            // Alias and type travel as extended properties of the dataset; ClearOrders uses the
            // alias to detect a stock transfer.
            TranAlias = SwilConvert.ToString(dsInvoice.ExtendedProperties["TranAlias"]);
            TranType = SwilConvert.ToChar(dsInvoice.ExtendedProperties["TranType"]);
        }

        private void frmClearChallan_Load(object sender, System.EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            UIGeneral.SetPopUpColor(dgChallanDtl,this);
        }

        /// <summary>
        /// Fetches the challans of PartyID and marks each one as ticked when the detail table
        /// already holds that line.
        /// </summary>
        private void ClearChallans()
        {
            dsList = new dsInvoiceList();         
            if (this.TranType == 'S')
            {
                this.Text = "Clear Sales Challan";
            }
            else
            {
                this.Text = "Clear Purchase Challan";
            }
            objwsBase.wsGetChallan(dsList, PartyID, OnlyAlreadyPurchase);
            foreach (drDetail drRow in dsList.InvList.Rows)
            {
                // The match uses challan id, line number and series together. Example: a row with
                // ID 15, SrNo 2 and FKSeriesID 7 gives "FKChallanID= 15 And ChallanSrNo = 2 And
                // FKChallanSrID = 7 And ModeForm <> 2". Lines with ModeForm 2, which
                // SetChallanData sets on deselected lines, do not count as present.
                drDetail[] drDetails = dtDetail.GetSelectedRows("FKChallanID= " + drRow["ID"] + " And ChallanSrNo = " + drRow["SrNo"] + " And FKChallanSrID = " + drRow["FKSeriesID"] + " And ModeForm <> 2");
                if (drDetails.Length > 0)
                {
                    drRow["Status"] = true;
                }
                else
                {
                    drRow["Status"] = false;
                }
            }
            // The layout is loaded before binding, then the grid is bound to the InvList table of
            // dsList.
            UIGeneral.LoadLayout(dgChallanDtl, this.Name);
            dgChallanDtl.SetDataBinding(this.dsList, this.dsList.InvList.TableName, true);
        }

        /// <summary>
        /// Fetches open orders and pre-ticks the lines already linked through the FKOrderID,
        /// OrderSrNo and FKOrderSrID columns of the detail table.
        /// </summary>
        private void ClearOrders()
        {
            dsList = new dsInvoiceList();
            // A stock transfer draws its indents from the stock-transfer service, filtered by
            // source and destination location instead of by party.
            if (TranAlias == "LTRN")// For Stock Transfer
            {
                this.Text = "Clear Issue Indent";
                wsTrekkerWinServices.wsStkTransfer objStkTrans = new wsTrekkerWinServices.wsStkTransfer();
                objStkTrans.wsGetOrders(dsList, dsInvoice.Transaction[0].FKLocationID, dsInvoice.Transaction[0].ToLocationID);
            }
            else if (TranType == 'S')
            {
                this.Text = "Clear Sales Order";
                // Sales and purchase orders use the same call with party and location; only the
                // window caption differs.
                objwsBase.wsGetOrder(dsList, PartyID, SerLocID);
            }
            else
            {
                this.Text = "Clear Purchase Order";
                objwsBase.wsGetOrder(dsList, PartyID, SerLocID);
            }
            foreach (drDetail drRow in dsList.InvList.Rows)
            {
                drDetail[] drDetails = dtDetail.GetSelectedRows("FKOrderID= " + drRow["ID"] + " And OrderSrNo = " + drRow["SrNo"] + " And FKOrderSrID = " + drRow["FKSeriesID"] + " And ModeForm <> 2");
                if (drDetails.Length > 0)
                {
                    drRow["Status"] = true;
                }
                else
                {
                    drRow["Status"] = false;
                }
            }
            UIGeneral.LoadLayout(dgChallanDtl, this.Name);
            dgChallanDtl.SetDataBinding(this.dsList, this.dsList.InvList.TableName, true);
        }

        /// <summary>
        /// Fetches returns for PartyID and pre-ticks them using the same challan link columns that
        /// ClearChallans uses.
        /// </summary>
        private void ClearReturns()
        {
            dsList = new dsInvoiceList();  
            // The caption is set on the fresh dataset before binding, so the grid header shows it.
            dsList.InvList.ReturnTypeColumn.Caption = "Return Type";
            if (this.TranType == 'S')
            {
                this.Text = "Clear Sales Return";
            }
            else
            {
                this.Text = "Clear Purchase Return";
            }
            objwsBase.wsGetReturn(dsList, PartyID, false);

            foreach (drDetail drRow in dsList.InvList.Rows)
            {
                drDetail[] drDetails = dtDetail.GetSelectedRows("FKChallanID= " + drRow["ID"] + " And ChallanSrNo = " + drRow["SrNo"] + " And FKChallanSrID = " + drRow["FKSeriesID"] + " And ModeForm <> 2");
                if (drDetails.Length > 0)
                {
                    drRow["Status"] = true;
                }
                else
                {
                    drRow["Status"] = false;
                }
            }
            UIGeneral.LoadLayout(dgChallanDtl, this.Name);
            dgChallanDtl.SetDataBinding(this.dsList, this.dsList.InvList.TableName, true);
        }

        /// <summary>
        /// When the edited row is a main product (FKLinkedProdID of -1), its Status is copied to
        /// every row whose FKLinkedProdID equals this row's FKProdID within the same document (same
        /// ID and FKSeriesID). Linked lines therefore tick and untick with their main line. Because
        /// BeforeColumnEdit allows only Status edits, this effectively runs on Status changes.
        /// </summary>
        private void dgChallanDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            //Check Linked Products
            if (GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKLinkedProdID"]) == -1)
            {
                long pID = GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKProdID"]);
                drDetail[] drList = dsList.InvList.GetSelectedRows("FKLinkedProdID = " + pID + " And ID=" + GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["ID"]) + " And FKSeriesID=" + GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKSeriesID"]));

                foreach (drDetail dr1 in drList)
                {
                    dr1["Status"] = GeneralClass.SwilConvert.ToBoolean(dsList.InvList[dgChallanDtl.Row]["Status"]);
                }
            }

        }

        /// <summary>
        /// Handles the button in the UNIQUEID column for a product row with IsUniqueIDApplied. It
        /// commits the pending grid edit, then loads the source transaction through the sales or
        /// purchase challan service according to TranType. It fetches the unique IDs for that
        /// product, lot and line and opens frmUniqueMaster with them. Any exception is passed to
        /// GlobalError.ErrorHandling instead of escaping the grid event.
        /// </summary>
        private void dgChallanDtl_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                if (GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKProdID"]) > 0)
                {
                    if (e.Column.DataColumn.DataField.ToUpper() == "UNIQUEID")
                    {
                        if (GeneralClass.SwilConvert.ToBoolean(dsList.InvList[dgChallanDtl.Row]["IsUniqueIDApplied"]))
                        {
                            // Pushes the value being edited into dsList before the row's fields
                            // are read below.
                            dgChallanDtl.UpdateData();
                            DataSet dsProdUniqueID;
                            dsPurchase dsTemp;
                            dsPurchase dsProdUnique1;
                            Dravevo.Inventory.frmUniqueMaster objUniqueID = new Dravevo.Inventory.frmUniqueMaster();

                            long lProdID = GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKProdID"]);
                            long lLotID = GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKLotID"]);
                            // The financial type id is looked up from the row's series for the
                            // unique-ID query.
                            long lFinTypeID = objwsGeneral.wsSeriesSelect(GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKSeriesID"]));
                            // The popup count covers paid and free quantity together: TotQty 5 and
                            // FreeQty 1 give lQty 6.
                            int lQty = GeneralClass.SwilConvert.ToInt32(dsList.InvList[dgChallanDtl.Row]["TotQty"]) + GeneralClass.SwilConvert.ToInt32(dsList.InvList[dgChallanDtl.Row]["FreeQty"]);
                            int lSrNo = GeneralClass.SwilConvert.ToInt32(dsList.InvList[dgChallanDtl.Row]["SrNo"]);
                            long lTranID = GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["ID"]);
                            long lTranFKSeriesID = GeneralClass.SwilConvert.ToInt64(dsList.InvList[dgChallanDtl.Row]["FKSeriesID"]);
                            if (TranType == 'S')
                            {
                                wsTrekkerWinServices.wsSalesChallan objwsPlain = new wsTrekkerWinServices.wsSalesChallan();
                                dsTemp = objwsPlain.dsInvoice;
                                objwsPlain.wsGetData(lTranFKSeriesID, lTranID);
                            }
                            else
                            {
                                wsTrekkerWinServices.wsPurchaseChallan objwsPlain = new wsTrekkerWinServices.wsPurchaseChallan();
                                dsTemp = objwsPlain.dsInvoice;
                                objwsPlain.wsGetData(lTranFKSeriesID, lTranID);
                            }
                            dsProdUniqueID = objWsProduct.wsGetUniqueID(lTranFKSeriesID, lProdID, lLotID, lFinTypeID, lTranID, lSrNo);
                            dsProdUnique1 = new dsPurchase();
                            foreach (drProdUnique drRow in dsTemp.ProdUniqueMas.Rows)
                            {
                                DataRow dr = dsTemp.ProdUniqueMas.NewRow();
                                dr.ItemArray = drRow.ItemArray;
                                dsProdUnique1.ProdUniqueMas.Rows.Add(dr.ItemArray);
                            }
                            objUniqueID.ReadForProdQry(dgChallanDtl.Columns["NameToDisplay"].Text, lProdID, lLotID.ToString(), lQty, ref dsProdUniqueID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmClearDictChallan_dgChallanDtl_ButtonClick");
            }
        }

        /// <summary>
        /// Editing is allowed only in the Status column and only on rows whose CauseOfVirtual is
        /// false; every other edit is cancelled.
        /// </summary>
        private void dgChallanDtl_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Status" && GeneralClass.SwilConvert.ToBoolean(dsList.InvList[dgChallanDtl.Row]["CauseOfVirtual"]) == false)
            {
                return;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Writes Status directly, so BeforeColumnEdit does not apply and rows flagged
            // CauseOfVirtual change too.
            foreach (drDetail drSelected in dsList.InvList.Rows)
            {
                drSelected["Status"] = Checked;
            }
            Checked = !Checked;
        }

        private void btnSelectRelated_Click(object sender, EventArgs e)
        {
            // Guards against a current row index beyond the list, for example when the list is
            // empty.
            if (dsList.InvList.Count > dgChallanDtl.Row)
            {
                bool IsSelected = SwilConvert.ToBoolean(dsList.InvList[dgChallanDtl.Row]["Status"]);
                long ID = dsList.InvList[dgChallanDtl.Row].ID;
                long FKSeriesID = dsList.InvList[dgChallanDtl.Row].FKSeriesID;
                // Copies the current row's tick to every row of the same document, matched on ID
                // and FKSeriesID, so all lines of one challan or order are ticked or cleared
                // together.
                for (int i = 0; i < dgChallanDtl.RowCount; i++)
                {
                    if (ID == dsList.InvList[i].ID && FKSeriesID == dsList.InvList[i].FKSeriesID)
                    {
                        dsList.InvList[i]["Status"] = IsSelected;
                    }
                }
                // Commits the Status changes as the rows' current values.
                dsList.AcceptChanges();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Must be set before the Set methods run, because both return at once while IsUpdate
            // is false.
            IsUpdate = true;
            if (TransactionType == 'C') // For Challan Transaction
            {
                SetChallanData();
            }
            else if (TransactionType == 'O') // For Order Transaction
            {
                SetOrderData();
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsUpdate = false;
            this.Close();
        }

        /// <summary>
        /// Reconciles the ticked list with the detail table, row by row. A line already present but
        /// now unticked gets ModeForm 2, and so do its serial rows. A line absent but ticked is
        /// added through wsSetData, and its serials are linked to this invoice. Present-and-ticked
        /// rows and absent-and-unticked rows are left unchanged. Totals are recomputed at the end.
        /// </summary>
        private void SetChallanData()
        {
            if (IsUpdate == true)
            {
                long pTranFKSeriesID;
                long pTranID;

                dtDetail drDetailList = dsList.InvList;     // Selected Challan List
                // Returns keep their serial numbers in a separate table from ordinary lines.
                dtProdUnique drUniqueMas = (IsReturn) ? dsInvoice.ProdUniqueMasReturn : dsInvoice.ProdUniqueMas;// Product Unique Detail
                // Filled by reference by wsSetData and then used as the SrNo of the detail line
                // just added.
                Int64 lDtlWithStockSrNo = 0;

                foreach (drDetail drChallanRow in drDetailList.Rows)
                {
                    drDetail[] drForDetailList = dtDetail.GetSelectedRows("FKChallanID = " + drChallanRow.ID + " And ChallanSrNo = " + drChallanRow.SrNo + " And FKChallanSrID = " + drChallanRow.FKSeriesID + " And ModeForm <> 2");
                    if (drForDetailList.Length > 0)
                    {
                        if (SwilConvert.ToBoolean(drChallanRow["Status"]) == false)
                        {
                            // Only the first matching detail line is marked.
                            drForDetailList[0].ModeForm = 2;
                            if (drForDetailList[0].IsUniqueIDApplied)
                            {
                                drProdUnique[] drForUniqueMas = null;
                                // StockFlag decides which side of a serial record points at the
                                // challan: 'I' matches the InTrn columns and 'O' matches the
                                // OutTrn columns.
                                if (drForDetailList[0].StockFlag == 'I')
                                {
                                    drForUniqueMas = drUniqueMas.GetSelectedRows("FKProdID = " + drChallanRow.FKProdID + " And FKLotID = " + drChallanRow.FKLotID + " And InTrnID = " + drChallanRow.ID + " And InTrnFKSeriesID = " + drChallanRow.FKSeriesID);
                                }
                                else if (drForDetailList[0].StockFlag == 'O')
                                {
                                    drForUniqueMas = drUniqueMas.GetSelectedRows("FKProdID = " + drChallanRow.FKProdID + " And FKLotID = " + drChallanRow.FKLotID + " And OutTrnID = " + drChallanRow.ID + " And OutTrnFKSeriesID = " + drChallanRow.FKSeriesID);
                                }
                                foreach (drProdUnique drUnique in drForUniqueMas)
                                {
                                    drUnique.ModeForm = 2;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (SwilConvert.ToBoolean(drChallanRow["Status"]) == true)
                        {
                            // Appends the challan line to dtDetail, writing its source into the
                            // FKChallanID, FKChallanSrID and ChallanSrNo columns, which
                            // ClearChallans matches on when the form opens next.
                            objwsBase.wsSetData(dtDetail, drChallanRow, "FKChallanID", "FKChallanSrID", "ChallanSrNo", ref lDtlWithStockSrNo, 0, "", IsReturn);
                            if (drChallanRow.IsUniqueIDApplied)
                            {
                                DataSet dsProdUniqueID = new DataSet();
                                // Looks up the newly added line by the SrNo that wsSetData
                                // returned.
                                drForDetailList = dtDetail.GetSelectedRows("SrNo = " + lDtlWithStockSrNo);
                                if (drForDetailList[0].StockFlag == 'I') //Challan is Selected for In Stock
                                {
                                    // The final true requests the stock-in serials of the source
                                    // challan for this invoice.
                                    dsProdUniqueID = objWsProduct.wsGetUniqueIDOfTran(drChallanRow.FKSeriesID, drChallanRow.ID, SeriesID, InvID, true);
                                    DataRow[] drRow1 = dsProdUniqueID.Tables[0].Select("FKProdID = " + drChallanRow.FKProdID + " And FKLotID = " + drChallanRow.FKLotID + " And InTrnID = " + drChallanRow.ID + " And InTrnFKSeriesID = " + drChallanRow.FKSeriesID + " And InTrnSrNo = " + drChallanRow.SrNo);
                                    foreach (DataRow drRow in drRow1)
                                    {
                                        // Set once per serial, so the detail line keeps the
                                        // PKProdUniqueID of the last serial in drRow1.
                                        drForDetailList[0].PKProdUniqueID = GeneralClass.SwilConvert.ToInt64(drRow["PKProdUniqueID"]);
                                        // A serial already held for this line is only flagged
                                        // Sold. A new one is copied from the service row, and its
                                        // RefInTrn fields are pointed at this invoice's id, the
                                        // new line's SrNo and this series.
                                        drProdUnique[] drUniqueMasRow = drUniqueMas.GetSelectedRows("PKProdUniqueID = " + drRow["PKProdUniqueID"].ToString() + " And InTrnSrNo=" + drChallanRow.SrNo);
                                        if (drUniqueMasRow.Length > 0)
                                        {
                                            drUniqueMasRow[0].Sold = true;
                                        }
                                        else
                                        {
                                            drProdUnique drNewUniqueRow = drUniqueMas.GetNewRow();
                                            drNewUniqueRow.ItemArray = drRow.ItemArray;
                                            drNewUniqueRow.RefInTrnID = InvID;
                                            drNewUniqueRow.RefInTrnSrNo = lDtlWithStockSrNo;
                                            drNewUniqueRow.RefInTrnFKSeriesID = SeriesID;
                                            drNewUniqueRow.ModeForm = 0;
                                            drUniqueMas.AddRow(drNewUniqueRow);
                                        }
                                    }
                                }
                                else if (drForDetailList[0].StockFlag == 'O') //Challan is Selected for Out Stock
                                {
                                    // False requests the stock-out side; here the RefOutTrn fields
                                    // are filled and the detail line's PKProdUniqueID is not set.
                                    dsProdUniqueID = objWsProduct.wsGetUniqueIDOfTran(drChallanRow.FKSeriesID, drChallanRow.ID, SeriesID, InvID, false);
                                    // Like the stock-in lookup above, this filter has an
                                    // OutTrnSrNo condition, so only the stock-out serials of this
                                    // challan row are picked up. Each existing one is matched
                                    // again on OutTrnSrNo below.
                                    DataRow[] drRow1 = dsProdUniqueID.Tables[0].Select("FKProdID = " + drChallanRow.FKProdID + " And FKLotID = " + drChallanRow.FKLotID + " And OutTrnID = " + drChallanRow.ID + " And OutTrnFKSeriesID = " + drChallanRow.FKSeriesID + " And OutTrnSrNo = " + drChallanRow.SrNo);
                                    foreach (DataRow drRow in drRow1)
                                    {
                                        drProdUnique[] drUniqueMasRow = drUniqueMas.GetSelectedRows("PKProdUniqueID = " + drRow["PKProdUniqueID"].ToString() + " And OutTrnSrNo=" + drChallanRow.SrNo);
                                        if (drUniqueMasRow.Length > 0)
                                        {
                                            drUniqueMasRow[0].Sold = true;
                                        }
                                        else
                                        {
                                            drProdUnique drNewUniqueRow = drUniqueMas.GetNewRow();
                                            drNewUniqueRow.ItemArray = drRow.ItemArray;
                                            drNewUniqueRow.RefOutTrnID = InvID;
                                            drNewUniqueRow.RefOutTrnSrNo = lDtlWithStockSrNo;
                                            drNewUniqueRow.RefOutTrnFKSeriesID = SeriesID;
                                            drNewUniqueRow.ModeForm = 0;
                                            drUniqueMas.AddRow(drNewUniqueRow);
                                        }
                                    }
                                }
                                // Commits the added and changed serial rows in the invoice's
                                // unique-ID table.
                                drUniqueMas.AcceptChanges();
                            }

                            // The receipt columns are optional in the list. FKRcptID is read into
                            // pTranFKSeriesID and FKRcptSrID into pTranID; wsAssignAdvAdj takes the
                            // series id first, so the receipt and its series reach it in place.
                            if (drChallanRow.Table.Columns.Contains("FKRcptID") == true)
                            {
                                pTranFKSeriesID = GeneralClass.SwilConvert.ToInt64(drChallanRow["FKRcptID"]);
                                pTranID = GeneralClass.SwilConvert.ToInt64(drChallanRow["FKRcptSrID"]);
                                if (pTranFKSeriesID > 0 && pTranID > 0)
                                {
                                    objwsBase.wsAssignAdvAdj(pTranID, pTranFKSeriesID);  // Assign Advance adjusted in Purchase Challan
                                }
                            }
                        }
                    }
                }

                // Recalculates expression columns and grid totals once, after every row has been
                // reconciled.
                objwsGeneral.wsCalculateExpression(this.dsInvoice, this.dtDetail.TableName, TranType);
                objwsBase.wsSetTotalForGrid();
            }
        }

        /// <summary>
        /// For sales documents with a DocType column, each ticked row of DocType "S" first goes
        /// through AssignOrderDetails. Then the whole list, ticked and unticked rows alike, is
        /// passed to wsSetOrderData.
        /// </summary>
        private void SetOrderData()
        {
            if (IsUpdate == true)
            {
                if (dsList.InvList.Columns.Contains("DocType"))
                {
                    foreach (VelveMex.BrironexDataRow drRow in dsList.InvList)
                    {
                        drDetail drOrder = (drDetail)drRow;
                        if (drOrder["DocType"].ToString() == "S" && SwilConvert.ToBoolean(drOrder["Status"]))
                        {
                            AssignOrderDetails(drOrder);
                        }
                    }
                }
                objwsBase.wsSetOrderData(dsList.InvList);
            }
        }

        /// <summary>
        /// Quantities are rounded to 4 places first and written back even when the user declines
        /// the prompt. If the user confirms and enters a different day count, Qty and FreeQty are
        /// scaled by new days over stored days. Example: Qty 30 and FreeQty 3 over 30 days, changed
        /// to 7 days, give 7 and 0.7.
        /// </summary>
        private void AssignOrderDetails(DataRow drOrder)
        {
            decimal Qty = 0;
            Qty =System.Math.Round( SwilConvert.ToDecimal(drOrder["Qty"]),4,MidpointRounding.AwayFromZero);
            char QtyUnit = SwilConvert.ToChar(drOrder["QtyUnit"]);
            decimal FreeQty = 0;
            FreeQty = System.Math.Round(SwilConvert.ToDecimal(drOrder["FreeQty"]), 4, MidpointRounding.AwayFromZero);
            char FreeQtyUnit = SwilConvert.ToChar(drOrder["FreeQtyUnit"]);
            int Days = SwilConvert.ToInt32(drOrder["NoOfDays"]);
            int ChangedDays = 0;

            if (DialogResult.Yes == GlobalError.Show("StandingOrderdays", drOrder["NoOfDays"].ToString(), "Sales Invoice", MessageBoxButtons.YesNo))
            {
                // The entered text becomes the day count; a non-positive value leaves the
                // quantities unscaled.
                Custom_Controls.frmInfoBox frmInfoBox = new Custom_Controls.frmInfoBox("No Of Days", drOrder["NoOfDays"].ToString(), true, false, false, false);
                frmInfoBox.ShowDialog();
                ChangedDays = SwilConvert.ToInt32(frmInfoBox.TextBoxValue);

                if (ChangedDays > 0 && Days != ChangedDays)
                {
                    // A stored count of 0 is treated as 1, so the division is safe; 0 days changed
                    // to 5 multiplies the quantities by 5.
                    Days = Days == 0 ? 1 : Days;
                    Qty = ((decimal)ChangedDays / (decimal)Days) * Qty;
                    FreeQty = ((decimal)ChangedDays / (decimal)Days) * FreeQty;
                    // A unit code of '2' on Qty rounds Qty to a whole number. The FreeQty check
                    // runs only in the else branch, so FreeQty is rounded to a whole number only
                    // when QtyUnit is not '2' and FreeQtyUnit is '2'.
                    if (QtyUnit == '2')
                    {
                        Qty = System.Math.Round(Qty, 0, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        if (FreeQtyUnit == '2')
                        {
                            FreeQty = System.Math.Round(FreeQty, 0, MidpointRounding.AwayFromZero);
                        }
                    }
                }

            }
            drOrder["Qty"] = Qty;
            drOrder["FreeQty"] = FreeQty;
        }

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the services and datasets are left as
            // they are.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Places the buttons along the bottom edge: Select All and Select Related on the left, Ok
        /// and Cancel on the right, all anchored so they follow resizing. ControlBox is off, so Ok
        /// and Cancel are the means of closing and of setting IsUpdate. The grid is added to gbMain
        /// later by CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearChallan));
            this.gbMain = new ZenroLor.BrironexGroupBox(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.btnSelectAll = new ZenroLor.BrironexButton(this.components);
            this.btnSelectRelated = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.gbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMain.Location = new System.Drawing.Point(-3, -3);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(603, 386);
            this.gbMain.TabIndex = 2;
            this.gbMain.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(446, 390);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(0, 390);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(92, 23);
            this.btnSelectAll.TabIndex = 4;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectRelated
            // 
            this.btnSelectRelated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectRelated.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectRelated.Location = new System.Drawing.Point(96, 390);
            this.btnSelectRelated.Name = "btnSelectRelated";
            this.btnSelectRelated.Size = new System.Drawing.Size(175, 23);
            this.btnSelectRelated.TabIndex = 5;
            this.btnSelectRelated.Text = "Select &Related Entries";
            this.btnSelectRelated.UseVisualStyleBackColor = true;
            this.btnSelectRelated.Click += new System.EventHandler(this.btnSelectRelated_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(523, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmClearChallan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(603, 416);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelectRelated);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmClearChallan";
            this.Text = "Clear  Challan";
            this.Load += new System.EventHandler(this.frmClearChallan_Load);
            this.gbMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
