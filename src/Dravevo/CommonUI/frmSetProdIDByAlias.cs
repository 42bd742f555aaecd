/*
 * A dialog for matching imported master records to local masters. dsLinkedID holds one table per
 * master type; each of those tables gets a tab, grid and dropdown. On Load, SetControl binds the
 * tab of every table that has rows, and the tabs of empty or absent tables are removed. When the
 * user picks from a dropdown, the AfterColumnUpdate handlers copy that entry's key into FKLinkedID
 * on the bound row. The BeforeColEdit handlers block the pick when LinkedName already equals
 * PartyMasterName. OK merges every table into one "Detail" table, saves it through objWsGeneral
 * and puts it in dsLinkedID. Cancel sets IsCancel and rolls back the edits, and the caller reads
 * both fields after the form closes.
 */
using System;
using C1.Win.C1TrueDBGrid;
using System.Data;
using GeneralClass;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    public partial class frmSetProdIDByAlias : BrironexForm
    {
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTrueDbGridNew dgProduct;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexTrueDbGridNew dgMktGroup;
        private ZenroLor.BrironexTabControl tcLinkID;
        private System.Windows.Forms.TabPage tcpProduct;
        private System.Windows.Forms.TabPage tcpMktGrp;
        private System.Windows.Forms.TabPage tcpAttribute;
        private System.Windows.Forms.TabPage tcpCategory;
        private System.Windows.Forms.TabPage tcpAccountGroup;
        private System.Windows.Forms.TabPage tcpAccount;
        private System.Windows.Forms.TabPage tcpTax;
        private System.Windows.Forms.TabPage tcpCategoryGroup;
        private System.Windows.Forms.TabPage tcpStation;
        private System.Windows.Forms.TabPage tcpLocality;
        private System.Windows.Forms.TabPage tcpBillingHead;
        private ZenroLor.BrironexTrueDbGridNew dgAttribute;
        private ZenroLor.BrironexTrueDbGridNew dgCategoryGroup;
        private ZenroLor.BrironexTrueDbGridNew dgCategory;
        private ZenroLor.BrironexTrueDbGridNew dgAccountGroup;
        private ZenroLor.BrironexTrueDbGridNew dgAccount;
        private ZenroLor.BrironexTrueDbGridNew dgTax;
        private ZenroLor.BrironexTrueDbGridNew dgLocality;
        private ZenroLor.BrironexTrueDbGridNew dgStation;
        private ZenroLor.BrironexTrueDbGridNew dgBillingHead;
        private ddProdAttribute ddAttribute;
        private ddAccountGroups ddAccountGroup;
        private ddLocality ddLocality;
        private ddStation ddStation;
        private ddMktMfgGroup ddMktGroup;
        private ddCategoryGroup ddCategoryGroup;
        private ddTaxCode ddTaxCode;
        private ddProductCategory ddCategory;
        private ddAccounts ddAccount;
        private ddBillingHead ddBillingHead;
        private ddProductList ddProduct;
        private System.Windows.Forms.TabPage tcpEmployee;
        private ddEmployee ddEmployee;
        private ZenroLor.BrironexTrueDbGridNew dgEmployee;
        private System.Windows.Forms.TabPage tcpCarrier;
        private ddCarrier ddCarrier;
        private ZenroLor.BrironexTrueDbGridNew dgCarrier;
        private System.Windows.Forms.TabPage tcpColor;
        private ddColor ddColor;
        private ZenroLor.BrironexTrueDbGridNew dgColor;

        /// <summary>
        /// Service proxies created with the form. Of these, btnOK_Click calls objWsGeneral to save
        /// the merged mapping.
        /// </summary>
        wsProductMaster objWsProduct = new wsProductMaster();
        wsProdAttributeServices objwsProdAttr = new wsProdAttributeServices();
        wsAccGroupService objwsAccount = new wsAccGroupService();
        wsLedgerAccount objwsLedger = new wsLedgerAccount();
        wsProdCategoryServices objWsProdCatg = new wsProdCategoryServices();
        wsTaxMaster objwsTax = new wsTaxMaster();
        wsMktGroup objWsMfgMkt = new wsMktGroup();
        wsGeneralService objWsGeneral = new wsGeneralService();
        wsCustomerService objWsCustomer = new wsCustomerService();
        wsVendorServices objWsVendor = new wsVendorServices();
        wsBranch objWsBranch = new wsBranch();
        wsCategoryGroupLevel objWsCatgGroup = new wsCategoryGroupLevel();
        wsCarrierServices objwsCarrier = new wsCarrierServices();
        wsColorMaster objWsColor = new wsColorMaster();

        /// <summary>
        /// Serves as both input and output. On entry it holds one table per master type (Product,
        /// Tax, Color and so on), each with LinkedName, FKLinkedID, PartyMasterAlias and
        /// PartyMasterName columns. After a save it is replaced by a dataset with a single "Detail"
        /// table, so callers must not look up the per-type table names after OK.
        /// </summary>
        public DataSet dsLinkedID;
        DataSet dsExport;
        /// <summary>
        /// Set to true only by btnCancel_Click in this code. Closing the form any other way leaves
        /// it false.
        /// </summary>
        public Boolean IsCancel;
        /// <summary>
        /// Together with IsXMLFormat, this makes Load turn off OpenMasterOnNew and makes OK call
        /// ImportMasterData. When false, the Product handler falls back to looking up the typed
        /// name.
        /// </summary>
        Boolean IsAddMaster;
        Int64 intSerLocID;
        Boolean IsUseAlias;
        Boolean IsXMLFormat;

        /// <summary>
        /// btnOK_Click declares a local named msg that hides this field inside that method.
        /// </summary>
        String msg = "";
        string TranAlias = "";
        /// <summary>
        /// The datasets are stored by reference, so edits made through the grids change the
        /// caller's own dsLinkedID. btnCancel_Click rejects changes on that same instance.
        /// </summary>
        public frmSetProdIDByAlias(DataSet dsExport, DataSet dsLinkedID, Boolean IsAddMaster, Int64 intSerLocID, Boolean IsUseAlias, Boolean IsXMLFormat, string TranAlias)
        {
            InitializeComponent();
            this.dsLinkedID = dsLinkedID;
            this.dsExport = dsExport;
            this.IsAddMaster = IsAddMaster;
            this.intSerLocID = intSerLocID;
            this.IsUseAlias = IsUseAlias;
            this.IsXMLFormat = IsXMLFormat;
            this.TranAlias = TranAlias;
        }

        /// <summary>
        /// Each master type is checked the same way: its tab stays only if the table exists and has
        /// at least one row. For example, if dsLinkedID has Product with 3 rows, Tax with 0 rows
        /// and no Color table, only the Product tab remains. The remaining tabs keep their designer
        /// order.
        /// </summary>
        private void frmSetProdIDByAlias_Load(object sender, EventArgs e)
        {
            if (dsLinkedID.Tables.Contains("Employee") && dsLinkedID.Tables["Employee"].Rows.Count > 0)
            {
                SetControl(dgEmployee, ddEmployee, "Employee");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpEmployee);
            }
            if (dsLinkedID.Tables.Contains("Carrier") && dsLinkedID.Tables["Carrier"].Rows.Count > 0)
            {
                SetControl(dgCarrier, ddCarrier, "Carrier");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpCarrier);
            }
            if (dsLinkedID.Tables.Contains("Product") && dsLinkedID.Tables["Product"].Rows.Count > 0)
            {
                SetControl(dgProduct, ddProduct, "Product");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpProduct);
            }

            if (dsLinkedID.Tables.Contains("Attribute") && dsLinkedID.Tables["Attribute"].Rows.Count > 0)
            {
                SetControl(dgAttribute, ddAttribute, "Attribute");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpAttribute);
            }
            if (dsLinkedID.Tables.Contains("Category") && dsLinkedID.Tables["Category"].Rows.Count > 0)
            {
                SetControl(dgCategory, ddCategory, "Category");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpCategory);
            }
            if (dsLinkedID.Tables.Contains("AccountGroup") && dsLinkedID.Tables["AccountGroup"].Rows.Count > 0)
            {
                SetControl(dgAccountGroup, ddAccountGroup, "AccountGroup");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpAccountGroup);
            }
            if (dsLinkedID.Tables.Contains("Account") && dsLinkedID.Tables["Account"].Rows.Count > 0)
            {
                SetControl(dgAccount, ddAccount, "Account");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpAccount);
            }
            if (dsLinkedID.Tables.Contains("Tax") && dsLinkedID.Tables["Tax"].Rows.Count > 0)
            {
                SetControl(dgTax, ddTaxCode, "Tax");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpTax);
            }

            if (dsLinkedID.Tables.Contains("MktGroup") && dsLinkedID.Tables["MktGroup"].Rows.Count > 0)
            {
                SetControl(dgMktGroup, ddMktGroup, "MktGroup");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpMktGrp);
            }
            if (dsLinkedID.Tables.Contains("CategoryGroup") && dsLinkedID.Tables["CategoryGroup"].Rows.Count > 0)
            {
                SetControl(dgCategoryGroup, ddCategoryGroup, "CategoryGroup");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpCategoryGroup);
            }
            if (dsLinkedID.Tables.Contains("Station") && dsLinkedID.Tables["Station"].Rows.Count > 0)
            {
                SetControl(dgStation, ddStation, "Station");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpStation);
            }
            if (dsLinkedID.Tables.Contains("Locality") && dsLinkedID.Tables["Locality"].Rows.Count > 0)
            {
                SetControl(dgLocality, ddLocality, "Locality");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpLocality);
            }
            if (dsLinkedID.Tables.Contains("BillingHead") && dsLinkedID.Tables["BillingHead"].Rows.Count > 0)
            {
                SetControl(dgBillingHead, ddBillingHead, "BillingHead");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpBillingHead);
            }
            if (dsLinkedID.Tables.Contains("Color") && dsLinkedID.Tables["Color"].Rows.Count > 0)
            {
                // Color is the only type whose dropdown gets SetDropDown() before binding. The
                // call has to come before SetControl attaches ddColor to the grid.
                ddColor.SetDropDown();
                SetControl(dgColor, ddColor, "Color");
            }
            else
            {
                tcLinkID.TabPages.Remove(tcpColor);
            }

            // Only when both flags are set, these dropdowns stop opening a master form for new
            // entries. ddLocality, ddStation, ddBillingHead and ddEmployee keep their existing
            // setting.
            if (IsXMLFormat && IsAddMaster)
            {
                ddAttribute.OpenMasterOnNew = false;
                ddAccountGroup.OpenMasterOnNew = false;
                ddMktGroup.OpenMasterOnNew = false;
                ddCategoryGroup.OpenMasterOnNew = false;
                ddTaxCode.OpenMasterOnNew = false;
                ddCategory.OpenMasterOnNew = false;
                ddAccount.OpenMasterOnNew = false;
                ddProduct.OpenMasterOnNew = false;
                ddCarrier.OpenMasterOnNew = false;
                ddColor.OpenMasterOnNew = false;
            }
        }

        /// <summary>
        /// Builds the combined result and saves it. If any table still has unmatched rows, the user
        /// must confirm before the save.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DataSet dsDetail = new DataSet();
            // Only the first table's schema is cloned; every table's rows are then merged into it.
            // When tables share the LinkedName/FKLinkedID layout, Product with 2 rows and Tax with
            // 1 row give a Detail table with 3 rows.
            dsDetail.Tables.Add(dsLinkedID.Tables[0].Clone());
            dsDetail.Tables[0].TableName = "Detail";


            // ImportMasterData runs before the untagged check. It has therefore already run even
            // if the user then picks Discard.
            if (IsXMLFormat && IsAddMaster)
            {
                ImportMasterData(dsExport);
            }
            #region merge
            String strTableEmptyName = "";
            // Every table in dsLinkedID is checked, including those whose tabs were removed. An
            // empty table matches nothing in Select, so it never appears in the warning.
            foreach (DataTable dtMain in dsLinkedID.Tables)
            {
                // A row counts as untagged when FKLinkedID is null, 0 or -1.
                // IsNull(FKLinkedID,0)=0 catches both null and 0.
                if (dtMain.Select("IsNull(FKLinkedID,0)=0 Or FKLinkedID=-1").Length > 0)
                {
                    // Names are joined with a trailing comma, which the Substring call below
                    // removes. For example, "Product,Tax," is shown as "Masters: Product,Tax Are
                    // Not Tagged".
                    strTableEmptyName = strTableEmptyName + dtMain.TableName.ToString() + ",";
                }
                dsDetail.Tables["Detail"].Merge(dtMain);
            }
            if (strTableEmptyName.Length > 0)
            {
                SwilMessageBox.SwilDialogResult result = new SwilMessageBox.SwilDialogResult();
                SwilMessageBox msg = new SwilMessageBox();
                result = msg.show("Masters: " + strTableEmptyName.Substring(0, strTableEmptyName.Length - 1) + " Are Not Tagged\r\n", Text, SwilMessageBox.SwilMessageBoxButtons.ContinueDiscard);
                // On any result other than Continue, nothing is saved, dsLinkedID is not replaced
                // and the form stays open. The merge and ImportMasterData have still already run.
                if (result == SwilMessageBox.SwilDialogResult.Continue)
                {
                    objWsGeneral.wsIDAddUpd(dsDetail);
                    // The public field now points at the merged Detail dataset. The caller gets
                    // the saved shape only by reading dsLinkedID after the form closes.
                    dsLinkedID = dsDetail;
                    Close();
                }
            }
            else
            {
                // With every row tagged, the save goes ahead without a prompt. It makes the same
                // wsIDAddUpd call and the same replacement of dsLinkedID as the Continue path.
                objWsGeneral.wsIDAddUpd(dsDetail);
                dsLinkedID = dsDetail;
                Close();
            }
            #endregion
        }

        /// <summary>
        /// RejectChanges rolls every table in the caller's dataset back to its last accepted state.
        /// That undoes the FKLinkedID and LinkedName edits made here, and any earlier unaccepted
        /// changes as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            dsLinkedID.RejectChanges();
            Close();
        }

        /// <summary>
        /// Fires after a grid cell is committed. For LinkedName, it writes the selected product's
        /// PKProdID into FKLinkedID of the matching row in the Product table.
        /// </summary>
        private void dgProduct_AfterColumnUpdate(ColEventArgs e)
        {
            // UpdateData pushes the grid edit into the bound DataRow first. Without it, the row
            // read below could still hold its old value.
            dgProduct.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                // dgProduct.Row is used directly as an index into Rows. This relies on the grid
                // showing rows in table order; adding and deleting are turned off in SetControl,
                // which keeps the count fixed.
                DataRow dr = dsLinkedID.Tables["Product"].Rows[dgProduct.Row];
                dr["FKLinkedID"] = ddProduct.Columns["PKProdID"].Value;
                // The fallback only runs when masters are not being added and the dropdown reports
                // -1. The typed text is then matched exactly against NameToDisplay in the
                // dropdown's ProductList table.
                if (IsAddMaster == false && GeneralClass.SwilConvert.ToInt64(dr["FKLinkedID"]) == -1)
                {

                    DataSet ds = (DataSet)ddProduct.DataSource;
                    // Single quotes are doubled for the filter syntax. For example, O'Brien
                    // becomes NameToDisplay='O''Brien'.
                    DataRow[] drInput = ds.Tables["ProductList"].Select("NameToDisplay='" + Convert.ToString(e.Column.DataColumn.Value).Replace("'", "''") + "'");
                    if (drInput.Length > 0)
                    {
                        dr["FKLinkedID"] = drInput[0]["PKProdID"];
                    }
                    else
                    {
                        // With no exact match, the typed name is cleared and FKLinkedID stays at
                        // -1. btnOK_Click will then report the Product table as not tagged.
                        e.Column.DataColumn.Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// The same pattern is used for every other master type: commit the edit, then copy the
        /// dropdown's current PKID into FKLinkedID of the row at the grid's position in the named
        /// table.
        /// </summary>
        private void dgMktGroup_AfterColumnUpdate(ColEventArgs e)
        {
            dgMktGroup.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["MktGroup"].Rows[dgMktGroup.Row];
                dr["FKLinkedID"] = ddMktGroup.Columns["PKID"].Value;
            }
        }

        /// <summary>
        /// Tax binds grid dgTax to dropdown ddTaxCode. A row's FKLinkedID therefore comes from
        /// ddTaxCode's PKID column.
        /// </summary>
        private void dgTax_AfterColumnUpdate(ColEventArgs e)
        {
            dgTax.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Tax"].Rows[dgTax.Row];
                dr["FKLinkedID"] = ddTaxCode.Columns["PKID"].Value;
            }
        }

        /// <summary>
        /// Unlike Product, these handlers have no by-name fallback. Whatever PKID the dropdown
        /// holds, including -1 or null, goes straight into FKLinkedID.
        /// </summary>
        private void dgCarrier_AfterColumnUpdate(ColEventArgs e)
        {
            dgCarrier.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Carrier"].Rows[dgCarrier.Row];
                dr["FKLinkedID"] = ddCarrier.Columns["PKID"].Value;
            }
        }

        private void dgAttribute_AfterColumnUpdate(ColEventArgs e)
        {
            dgAttribute.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Attribute"].Rows[dgAttribute.Row];
                dr["FKLinkedID"] = ddAttribute.Columns["PKID"].Value;
            }
        }

        private void dgCategoryGroup_AfterColumnUpdate(ColEventArgs e)
        {
            dgCategoryGroup.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["CategoryGroup"].Rows[dgCategoryGroup.Row];
                dr["FKLinkedID"] = ddCategoryGroup.Columns["PKID"].Value;
            }
        }

        /// <summary>
        /// The category grid is paired with ddCategory, not a dropdown named after the table. Its
        /// FKLinkedID value therefore comes from ddCategory's PKID.
        /// </summary>
        private void dgCategory_AfterColumnUpdate(ColEventArgs e)
        {
            dgCategory.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Category"].Rows[dgCategory.Row];
                dr["FKLinkedID"] = ddCategory.Columns["PKID"].Value;
            }
        }

        private void dgAccountGroup_AfterColumnUpdate(ColEventArgs e)
        {
            dgAccountGroup.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["AccountGroup"].Rows[dgAccountGroup.Row];
                dr["FKLinkedID"] = ddAccountGroup.Columns["PKID"].Value;
            }
        }

        private void dgAccount_AfterColumnUpdate(ColEventArgs e)
        {
            dgAccount.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Account"].Rows[dgAccount.Row];
                dr["FKLinkedID"] = ddAccount.Columns["PKID"].Value;
            }
        }

        private void dgLocality_AfterColumnUpdate(ColEventArgs e)
        {
            dgLocality.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Locality"].Rows[dgLocality.Row];
                dr["FKLinkedID"] = ddLocality.Columns["PKID"].Value;
            }
        }

        private void dgStation_AfterColumnUpdate(ColEventArgs e)
        {
            dgStation.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Station"].Rows[dgStation.Row];
                dr["FKLinkedID"] = ddStation.Columns["PKID"].Value;
            }
        }

        private void dgBillingHead_AfterColumnUpdate(ColEventArgs e)
        {
            dgBillingHead.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["BillingHead"].Rows[dgBillingHead.Row];
                dr["FKLinkedID"] = ddBillingHead.Columns["PKID"].Value;
            }
        }

        private void dgEmployee_AfterColumnUpdate(ColEventArgs e)
        {
            dgEmployee.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Employee"].Rows[dgEmployee.Row];
                dr["FKLinkedID"] = ddEmployee.Columns["PKID"].Value;
            }
        }

        /// <summary>
        /// ddColor was prepared with SetDropDown during Load before being bound. Otherwise this
        /// handler works like the others.
        /// </summary>
        private void dgColor_AfterColumnUpdate(ColEventArgs e)
        {
            dgColor.UpdateData();
            if (e.Column.DataColumn.DataField == "LinkedName")
            {
                DataRow dr = dsLinkedID.Tables["Color"].Rows[dgColor.Row];
                dr["FKLinkedID"] = ddColor.Columns["PKID"].Value;
            }
        }

        #region BeforeColEdit
        /// <summary>
        /// Cancels the edit when the LinkedName cell already matches this row's PartyMasterName,
        /// ignoring case. For example, "ABC Traders" against "abc traders" cannot be re-picked,
        /// while a different or empty LinkedName can be edited.
        /// </summary>
        private void dgProduct_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgProduct.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each grid below applies the same rule, comparing against its own PartyMasterName column.
        /// Whether a cell can be edited depends only on the row's current text, not on FKLinkedID.
        /// </summary>
        private void dgMktGroup_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgMktGroup.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgTax_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgTax.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgCarrier_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgCarrier.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgAttribute_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgAttribute.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgCategoryGroup_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgCategoryGroup.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgCategory_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgCategory.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgAccountGroup_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgAccountGroup.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgAccount_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgAccount.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgLocality_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgLocality.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgStation_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgStation.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgBillingHead_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgBillingHead.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The comparison uses ToUpper on both sides, so it follows the current culture's casing
        /// rules.
        /// </summary>
        private void dgEmployee_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgEmployee.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }

        private void dgColor_BeforeColEdit(object sender, BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "LinkedName" && e.Column.DataColumn.Text.ToUpper() == dgColor.Columns["PartyMasterName"].Text.ToUpper())
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Prepares one tab's grid. Rows cannot be added or deleted, so row positions stay aligned
        /// with dsLinkedID's table as the AfterColumnUpdate handlers need. The dropdown is attached
        /// to the LinkedName column.
        /// </summary>
        private void SetControl(ZenroLor.BrironexTrueDbGridNew dgTagID, ZenroLor.BrironexDropDown ddMaster, string TableName)
        {
            dgTagID.AllowDelete = false;
            dgTagID.AllowAddNew = false;
            dgTagID.SetDropDown(ddMaster, "LinkedName");
            // Both descriptive columns are locked, so the user can only change the LinkedName
            // picks on each row.
            dgTagID.Splits[0].DisplayColumns["PartyMasterAlias"].Locked = true;
            dgTagID.Splits[0].DisplayColumns["PartyMasterName"].Locked = true;
            // Binding comes last, after the dropdown and the column locks are set. It binds to the
            // named table inside dsLinkedID, which is the instance the edit handlers index into.
            dgTagID.SetDataBinding(dsLinkedID, TableName, true);
        }
    }
}
