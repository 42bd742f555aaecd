/*
 * Copies exported master records into local data through one service wrapper per table. The tables
 * run in a fixed order: product attributes, account groups, accounts, taxes, category groups,
 * categories, market groups and products, then carriers and colours. For each exported row it
 * finds the matching dsLinkedID row by PartyMasterID. While that row's FKLinkedID is -1, the
 * record is either inserted under its source key or saved under a new key, and the resulting local
 * key is written back into FKLinkedID. Later tables translate their foreign keys by calling SetID
 * with the names of dsLinkedID tables that earlier loops fill, so each referenced table runs
 * before the tables that point at it. If a required key maps to 0, the method shows msg, brings a
 * tab forward and returns false; it does not undo rows it has already saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.Custom_Controls;
using DataSets = VelveMex.DataSets;

namespace Dravevo.CommonUI
{
    public partial class frmSetProdIDByAlias : BrironexForm
    {
        /// <summary>
        /// Returns true only after every table has been processed, and returns false at the first
        /// required foreign key that SetID maps to 0. dsExport must contain all eight named tables,
        /// because the DataTableCollection indexer gives null for a missing name. Every exported
        /// row needs a matching row in its dsLinkedID table, because RowsLinkedID[0] is read
        /// without a length check.
        /// </summary>
        public Boolean ImportMasterData(DataSet dsExport)
        {
            // Rows of dsExport are rewritten in place below: PKID is set to 0 on several rows,
            // foreign keys are replaced or set to DBNull, and ProdAttr_Dtl keys are remapped. With
            // enforcement off, no unique or relation constraint defined on dsExport rejects these
            // edits.
            dsExport.EnforceConstraints = false;
            SwilMessageBox smb = new SwilMessageBox();
            // Holds the key returned by the latest save; each new-key branch copies it into
            // FKLinkedID straight after the save.
            long lngPKID = 0;
            DataSets.dsProdAttribute dsProdAttr;
            DataSets.dsAccountGrp dsAccgrp;
            DataSets.dsLedgerAccount dsAcc;
            DataSets.dsTaxMaster dsTax;
            DataSets.dsCategoryGroupLevel dsCatgGrp;
            DataSets.dsProdCategory dsProdCatg;
            DataSets.dsMkgMktMaster DsMSM;
            DataSets.dsProductMaster dsProduct;
            DataSets.dsCarrier dsCarr;
            DataSets.dsColor dsClr;
            // Reused for each carrier row built near the end; drColor plays the same role for
            // colours.
            System.Data.DataRow drNew;
            DataSets.drColor drColor;

            // Product attributes come first; the Product loop later translates ProdAttr_Dtl keys
            // through SetID with the same "Attribute" name whose FKLinkedID values are written
            // here.
            foreach (DataRow dr in dsExport.Tables["ProdAttr_Mas"].Rows)
            {
                // The filter is built from the exported PKID as a numeric literal; for example,
                // PKID 42 gives "PartyMasterID=42". Only the first matching link row is used.
                DataRow[] RowsLinkedID = dsLinkedID.Tables["Attribute"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                // -1 marks a record that is not yet linked to a local one. Any other value means
                // it was linked before, and the record is at most refreshed in the else branch.
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    // Loads any local row whose key equals the exported PKID; the row count of the
                    // result decides whether the source key can be kept.
                    objwsProdAttr.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    dsProdAttr = objwsProdAttr.dsProdAttribute;
                    dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    // The source key is kept only when no local row already uses it and aliasing
                    // is off. Example: exported PKID 42 with no local 42 is inserted as 42 and
                    // linked to 42. If a local 42 exists, or IsUseAlias is true, the else branch
                    // saves it as a new record and links 42 to whatever key wsSaveData returns.
                    if (dsProdAttr.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        dsProdAttr.ProdAttribute_Mas.AddNewRowByItemArray(dr);
                        objwsProdAttr.wsSetImportRowProdAttrNew(dsProdAttr);
                        // Writing the source key into FKLinkedID marks this row as linked for the
                        // rest of the import.
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        // With PKID 0 the row is saved as a new record instead of landing on the
                        // local row that already holds this key.
                        dr["PKID"] = 0;
                        // Clear drops the local row loaded by wsGetUniqueData, so the table passed
                        // to wsSaveData holds only the imported row.
                        dsProdAttr.Tables[0].Clear();
                        dsProdAttr.ProdAttribute_Mas.AddNewRowByItemArray(dr);
                        lngPKID = objwsProdAttr.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    // An already linked row is rewritten only for a "PROD" transfer without
                    // aliasing; in every other case it is left as it is.
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        // The lookup uses the exported PKID, not FKLinkedID, so only a local row
                        // sharing the source key is overwritten; if none exists, nothing is saved.
                        objwsProdAttr.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        dsProdAttr = objwsProdAttr.dsProdAttribute;
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        if (dsProdAttr.Tables[0].Rows.Count > 0)
                        {
                            dsProdAttr.Tables[0].Clear();
                            dsProdAttr.ProdAttribute_Mas.AddNewRowByItemArray(dr);
                            // Saves the exported values over the local row; the returned key is
                            // not kept because the link already exists.
                            objwsProdAttr.wsSaveData();
                        }
                    }
                }
            }

            // Account groups are linked before accounts, because each account's FKAccGrpID is
            // translated with SetID("AccountGroup").
            foreach (DataRow dr in dsExport.Tables["AccGrp_Mas"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["AccountGroup"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    dsAccgrp = objwsAccount.dsAccountGrp;
                    objwsAccount.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    // AccountGroupMaster refers to another account group and is translated with
                    // the same "AccountGroup" name. Unlike FKAccGrpID on accounts, a 0 result here
                    // is stored as is and does not stop the import.
                    long accgroupid = this.SetID("AccountGroup", SwilConvert.ToInt64(dr["AccountGroupMaster"]));
                    dr["AccountGroupMaster"] = accgroupid;
                    // FKUserID is written only when the exported table has that column, so an
                    // export without it does not throw here.
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;

                    if (dsAccgrp.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        dsAccgrp.AccGrp_Mas.AddNewRowByItemArray(dr);
                        objwsAccount.wsSetImportRowAccGrpNew(dsAccgrp);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        dsAccgrp.Tables[0].Clear();
                        dsAccgrp.AccGrp_Mas.AddNewRowByItemArray(dr);
                        lngPKID = objwsAccount.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    // Repeats the unlinked branch's translation, so the refreshed local group
                    // carries local keys rather than exported ones.
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        dsAccgrp = objwsAccount.dsAccountGrp;
                        objwsAccount.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        long accgroupid = this.SetID("AccountGroup", SwilConvert.ToInt64(dr["AccountGroupMaster"]));
                        dr["AccountGroupMaster"] = accgroupid;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;

                        if (dsAccgrp.Tables[0].Rows.Count > 0)
                        {
                            dsAccgrp.Tables[0].Clear();
                            dsAccgrp.AccGrp_Mas.AddNewRowByItemArray(dr);
                            objwsAccount.wsSaveData();
                        }
                    }
                }
            }

            // Ledger accounts need a linked account group; the export's station is not carried
            // over.
            foreach (DataRow dr in dsExport.Tables["Account"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["Account"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    objwsLedger.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    dsAcc = objwsLedger.dsLedgerAccount;
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    // Every imported account, new or refreshed, is saved with FKStationID 0.
                    dr["FKStationID"] = 0;
                    // A 0 from SetID means the exported group has no local counterpart. The import
                    // then stops with false and brings the account-group tab forward, before
                    // anything is saved for this account.
                    long lngFKAccGrpID = this.SetID("AccountGroup", SwilConvert.ToInt64(dr["FKAccGrpID"]));
                    if (lngFKAccGrpID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccountGroup.Select();
                        return false;
                    }
                    dr["FKAccGrpID"] = lngFKAccGrpID;
                    if (dsAcc.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        dsAcc.AccountMas.AddNewRowByItemArray(dr);
                        objwsLedger.wsSetImportRowAccNew(dsAcc);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        dsAcc.Tables[0].Clear();
                        dsAcc.AccountMas.AddNewRowByItemArray(dr);
                        lngPKID = objwsLedger.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    // The refresh path applies the same station reset and required group check as
                    // the unlinked branch.
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        objwsLedger.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        dsAcc = objwsLedger.dsLedgerAccount;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        dr["FKStationID"] = 0;
                        long lngFKAccGrpID = this.SetID("AccountGroup", SwilConvert.ToInt64(dr["FKAccGrpID"]));
                        if (lngFKAccGrpID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccountGroup.Select();
                            return false;
                        }
                        dr["FKAccGrpID"] = lngFKAccGrpID;
                        if (dsAcc.Tables[0].Rows.Count > 0)
                        {
                            dsAcc.Tables[0].Clear();
                            dsAcc.AccountMas.AddNewRowByItemArray(dr);
                            objwsLedger.wsSaveData();
                        }
                    }
                }
            }

            // Taxes need three posting accounts translated (FKSPPostAccID, FKRPostAccID,
            // FKCPostAccID), while FKTPostAccID and FKICPostAccID are optional.
            foreach (DataRow dr in dsExport.Tables["Tax_Mas"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["Tax"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    objwsTax.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    dsTax = objwsTax.dsTax;
                    // Each posting account is translated in turn. The first required one that maps
                    // to 0 ends the import with false and selects tcpAccount, so this tax row is
                    // never saved partly translated.
                    long FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKSPPostAccID"]));
                    if (FKAccID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKSPPostAccID"] = FKAccID;
                    FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKRPostAccID"]));
                    if (FKAccID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKRPostAccID"] = FKAccID;
                    FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKCPostAccID"]));
                    if (FKAccID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKCPostAccID"] = FKAccID;
                    FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKTPostAccID"]));
                    // An optional account with no local match is cleared to DBNull rather than
                    // stored as 0. For example, if FKTPostAccID 7 maps to 0 it becomes DBNull,
                    // while a mapping to 31 stores 31.
                    if (FKAccID == 0)
                        dr["FKTPostAccID"] = DBNull.Value;
                    else
                        dr["FKTPostAccID"] = FKAccID;
                    FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKICPostAccID"]));
                    if (FKAccID == 0)
                        dr["FKICPostAccID"] = DBNull.Value;
                    else
                        dr["FKICPostAccID"] = FKAccID;

                    // As in the other loops, the source key survives only when no local tax holds
                    // this PKID and aliasing is off.
                    if (dsTax.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        dsTax.Tax_Mas.AddNewRowByItemArray(dr);
                        objwsTax.wsSetTaxImportRow(dsTax);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        dsTax.Tables[0].Clear();
                        dsTax.Tax_Mas.AddNewRowByItemArray(dr);
                        lngPKID = objwsTax.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        objwsTax.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        dsTax = objwsTax.dsTax;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        // Repeats the account translation of the unlinked branch, so the rewritten
                        // local tax points at local accounts.
                        long FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKSPPostAccID"]));
                        if (FKAccID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKSPPostAccID"] = FKAccID;
                        FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKRPostAccID"]));
                        if (FKAccID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKRPostAccID"] = FKAccID;
                        FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKCPostAccID"]));
                        if (FKAccID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKCPostAccID"] = FKAccID;
                        FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKTPostAccID"]));
                        if (FKAccID == 0)
                            dr["FKTPostAccID"] = DBNull.Value;
                        else
                            dr["FKTPostAccID"] = FKAccID;
                        FKAccID = this.SetID("Account", SwilConvert.ToInt64(dr["FKICPostAccID"]));
                        if (FKAccID == 0)
                            dr["FKICPostAccID"] = DBNull.Value;
                        else
                            dr["FKICPostAccID"] = FKAccID;

                        if (dsTax.Tables[0].Rows.Count > 0)
                        {
                            dsTax.Tables[0].Clear();
                            dsTax.Tax_Mas.AddNewRowByItemArray(dr);
                            objwsTax.wsSaveData();
                        }
                    }
                }
            }

            // Category groups have no foreign keys to translate; they are linked here so that
            // categories can translate FKCatgGroupID next.
            foreach (DataRow dr in dsExport.Tables["CatgGroup_Mas"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["CategoryGroup"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    // Fetching by the exported PKID decides, as elsewhere, whether the source key
                    // can be reused.
                    objWsCatgGroup.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    dsCatgGrp = objWsCatgGroup.dsCategoryGroupLevel;
                    if (dsCatgGrp.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {

                        dsCatgGrp.CatgGroup_Mas.AddNewRowByItemArray(dr);
                        objWsCatgGroup.wsCatgGroupImport(dsCatgGrp);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        dsCatgGrp.Tables[0].Clear();
                        dsCatgGrp.CatgGroup_Mas.AddNewRowByItemArray(dr);
                        lngPKID = objWsCatgGroup.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        objWsCatgGroup.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        dsCatgGrp = objWsCatgGroup.dsCategoryGroupLevel;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        if (dsCatgGrp.Tables[0].Rows.Count > 0)
                        {
                            dsCatgGrp.Tables[0].Clear();
                            dsCatgGrp.CatgGroup_Mas.AddNewRowByItemArray(dr);
                            objWsCatgGroup.wsSaveData();
                        }
                    }
                }
            }

            // Categories need both a sale tax and a purchase tax linked; the category group is
            // translated but not checked.
            foreach (DataRow dr in dsExport.Tables["ProdCatg_Mas"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["Category"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    objWsProdCatg.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    dsProdCatg = objWsProdCatg.dsProdCategory;
                    // FKAccID holds tax keys in this loop. A sale or purchase tax without a local
                    // match stops the import and selects tcpAccount.
                    long FKAccID = this.SetID("Tax", SwilConvert.ToInt64(dr["FKSaleTaxID"]));
                    if (FKAccID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKSaleTaxID"] = FKAccID;
                    FKAccID = this.SetID("Tax", SwilConvert.ToInt64(dr["FKPurchaseTaxID"]));
                    if (FKAccID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKPurchaseTaxID"] = FKAccID;
                    // A 0 result for the category group is stored as is; only the two tax keys are
                    // required.
                    dr["FKCatgGroupID"] = this.SetID("CategoryGroup",
                            SwilConvert.ToInt64(dr["FKCatgGroupID"]));

                    if (dsProdCatg.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        dsProdCatg.ProdCatg_Mas.AddNewRowByItemArray(dr);
                        objWsProdCatg.wsSetImportRowProdCatg(dsProdCatg);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        dsProdCatg.Tables[0].Clear();
                        dsProdCatg.ProdCatg_Mas.AddNewRowByItemArray(dr);
                        lngPKID = objWsProdCatg.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        objWsProdCatg.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        dsProdCatg = objWsProdCatg.dsProdCategory;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        // The same required tax checks guard the refresh, so a linked category is
                        // not rewritten with unmapped tax keys.
                        long FKAccID = this.SetID("Tax", SwilConvert.ToInt64(dr["FKSaleTaxID"]));
                        if (FKAccID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKSaleTaxID"] = FKAccID;
                        FKAccID = this.SetID("Tax", SwilConvert.ToInt64(dr["FKPurchaseTaxID"]));
                        if (FKAccID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKPurchaseTaxID"] = FKAccID;
                        dr["FKCatgGroupID"] = this.SetID("CategoryGroup",
                                SwilConvert.ToInt64(dr["FKCatgGroupID"]));

                        if (dsProdCatg.Tables[0].Rows.Count > 0)
                        {
                            dsProdCatg.Tables[0].Clear();
                            dsProdCatg.ProdCatg_Mas.AddNewRowByItemArray(dr);
                            objWsProdCatg.wsSaveData();
                        }
                    }
                }
            }

            // Market groups map FKStationID and FKLocalityID, both with the "Station" name;
            // neither result is checked for 0.
            foreach (DataRow dr in dsExport.Tables["MktGroup_Mas"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["MktGroup"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    objWsMfgMkt.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    DsMSM = objWsMfgMkt.dsMkgMktMaster;
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    // Both station columns are overwritten in place in dsExport before the row is
                    // added to DsMSM.
                    dr["FKStationID"] = this.SetID("Station", SwilConvert.ToInt64(dr["FKStationID"]));
                    dr["FKLocalityID"] = this.SetID("Station", SwilConvert.ToInt64(dr["FKLocalityID"]));
                    if (DsMSM.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        DsMSM.MktGroup_Mas.AddNewRowByItemArray(dr);
                        objWsMfgMkt.wsSetMfgMktImportRow(DsMSM);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        DsMSM.Tables[0].Clear();
                        DsMSM.MktGroup_Mas.AddNewRowByItemArray(dr);
                        lngPKID = objWsMfgMkt.wsSaveData();
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        objWsMfgMkt.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        DsMSM = objWsMfgMkt.dsMkgMktMaster;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        dr["FKStationID"] = this.SetID("Station", SwilConvert.ToInt64(dr["FKStationID"]));
                        dr["FKLocalityID"] = this.SetID("Station", SwilConvert.ToInt64(dr["FKLocalityID"]));
                        if (DsMSM.Tables[0].Rows.Count > 0)
                        {
                            DsMSM.Tables[0].Clear();
                            DsMSM.MktGroup_Mas.AddNewRowByItemArray(dr);
                            objWsMfgMkt.wsSaveData();
                        }
                    }
                }
            }

            // Products run last among the exported tables because they need both market group and
            // category links.
            foreach (DataRow dr in dsExport.Tables["Product"].Rows)
            {
                DataRow[] RowsLinkedID = dsLinkedID.Tables["Product"].Select("PartyMasterID=" + SwilConvert.ToInt64(dr["PKID"]));
                if (SwilConvert.ToString(RowsLinkedID[0]["FKLinkedID"]) == "-1")
                {
                    objWsProduct.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                    dsProduct = objWsProduct.dsProduct;
                    if (dr.Table.Columns.Contains("FKUserID"))
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    // On a first import the exported manufacturing group is dropped, and
                    // FKMfgGroupID is saved as DBNull when that column exists.
                    if (dr.Table.Columns.Contains("FKMfgGroupID"))
                        dr["FKMfgGroupID"] = DBNull.Value;
                    // Market group and category are required; the first one that fails to map
                    // stops the import before any attribute rows are touched.
                    long lngFKPID = this.SetID("MktGroup", SwilConvert.ToInt64(dr["FKMktGroupID"]));
                    if (lngFKPID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKMktGroupID"] = lngFKPID;
                    lngFKPID = this.SetID("Category", SwilConvert.ToInt64(dr["FKProdCatgId"]));
                    if (lngFKPID == 0)
                    {
                        SystemClass.GlobalError.Show(msg, this.Text);
                        tcpAccount.Select();
                        return false;
                    }
                    dr["FKProdCatgId"] = lngFKPID;

                    // Attribute detail rows are selected by the exported product key. This must
                    // run before PKID is reset to 0 further down, otherwise the filter would look
                    // for FKProdID = 0.
                    DataRow[] rowsProdAttr = dsExport.Tables["ProdAttr_Dtl"].Select("FKProdID = " + SwilConvert.ToInt64(dr["PKID"]));
                    if (rowsProdAttr.Length > 0)
                    {
                        foreach (DataRow drProdAttr in rowsProdAttr)
                        {
                            // Each detail row's PKID is replaced by its linked attribute key
                            // inside dsExport itself, then the row is added to the product
                            // dataset.
                            drProdAttr["PKID"] = SetID("Attribute", SwilConvert.ToInt64(drProdAttr["PKID"]));
                            dsProduct.ProductAttribute.AddNewRowByItemArray(drProdAttr);
                        }
                    }
                    // Attribute rows added above stay in dsProduct whichever branch follows,
                    // because the new-key branch clears only Tables[0].
                    if (dsProduct.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        dsProduct.Product.AddNewRowByItemArray(dr);
                        objWsProduct.wsImportProductRow(dsProduct);
                        RowsLinkedID[0]["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                    }
                    else
                    {
                        dr["PKID"] = 0;
                        dsProduct.Tables[0].Clear();
                        dsProduct.Product.AddNewRowByItemArray(dr);
                        // wsSetProduct returns the key of the saved product, which becomes the
                        // link for this exported product.
                        lngPKID = objWsProduct.wsSetProduct(dsProduct, 1, true);
                        RowsLinkedID[0]["FKLinkedID"] = lngPKID;
                    }
                }
                else
                {
                    if (TranAlias == "PROD" && IsUseAlias == false)
                    {
                        objWsProduct.wsGetUniqueData(SwilConvert.ToInt64(dr["PKID"]));
                        dsProduct = objWsProduct.dsProduct;
                        if (dr.Table.Columns.Contains("FKUserID"))
                            dr["FKUserID"] = SystemClass.General.gblstrUserID;
                        long lngFKPID = this.SetID("MktGroup", SwilConvert.ToInt64(dr["FKMktGroupID"]));
                        if (lngFKPID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKMktGroupID"] = lngFKPID;
                        lngFKPID = this.SetID("Category", SwilConvert.ToInt64(dr["FKProdCatgId"]));
                        if (lngFKPID == 0)
                        {
                            SystemClass.GlobalError.Show(msg, this.Text);
                            tcpAccount.Select();
                            return false;
                        }
                        dr["FKProdCatgId"] = lngFKPID;
                        // Attribute rows already loaded for the local product are set to View
                        // mode; the exported attribute rows are then added after them.
                        foreach (DataSets.drProdAttribute dprod in dsProduct.ProductAttribute.Rows)
                            dprod.ModeForm = (int)GeneralClass.ModeForm.View;
                        DataRow[] rowsProdAttr = dsExport.Tables["ProdAttr_Dtl"].Select("FKProdID = " + SwilConvert.ToInt64(dr["PKID"]));
                        if (rowsProdAttr.Length > 0)
                        {
                            foreach (DataRow drProdAttr in rowsProdAttr)
                            {
                                drProdAttr["PKID"] = SetID("Attribute", SwilConvert.ToInt64(drProdAttr["PKID"]));
                                dsProduct.ProductAttribute.AddNewRowByItemArray(drProdAttr);
                            }
                        }
                        if (dsProduct.Tables[0].Rows.Count > 0)
                        {
                            // The local FKMfgGroupID is saved before Clear and put back after the
                            // exported row is added. This way the refresh keeps the local
                            // manufacturing group rather than the exported value.
                            long lngFKMfgGrpId = dsProduct.Product[0].FKMfgGroupID;
                            dsProduct.Tables[0].Clear();
                            dsProduct.Product.AddNewRowByItemArray(dr);
                            dsProduct.Product[0].FKMfgGroupID = lngFKMfgGrpId;
                            objWsProduct.wsSetProduct(dsProduct, 1, true);
                        }
                    }
                }
            }

            // Carriers and colours are not read from dsExport. Only dsLinkedID rows still marked
            // -1 are created, each named from PartyMasterName, and linked carriers are never
            // refreshed.
            if (dsLinkedID.Tables.Contains("Carrier"))
            {
                // Isnull turns a missing FKLinkedID into 0, so only rows explicitly set to -1 are
                // selected.
                DataRow[] carriers = dsLinkedID.Tables["Carrier"].Select("Isnull(FKLinkedID,0) = -1");
                dsCarr = objwsCarrier.dsCarrier;
                foreach (DataRow carrier in carriers)
                {
                    // The lookup by PartyMasterID decides, as for the other tables, whether the
                    // source key can be kept.
                    objwsCarrier.wsGetUniqueData(SwilConvert.ToInt64(carrier["PartyMasterID"]));
                    dsCarr = objwsCarrier.dsCarrier;
                    // NewRow gives drNew the carrier table's columns without adding it to that
                    // table. It is filled with the name and user, then handed to
                    // AddNewRowByItemArray.
                    drNew = dsCarr.Tables[0].NewRow();
                    drNew["Carrier"] = SwilConvert.ToString(carrier["PartyMasterName"]);
                    drNew["FKUserID"] = SystemClass.General.gblstrUserID;
                    if (dsCarr.Tables[0].Rows.Count == 0 && IsUseAlias == false)
                    {
                        // Source key kept: the carrier is inserted under PartyMasterID, and that
                        // same value becomes its link.
                        drNew["PKID"] = SwilConvert.ToInt64(carrier["PartyMasterID"]);
                        dsCarr.Carrier_Mas.AddNewRowByItemArray(drNew);
                        objwsCarrier.wsSetImportRowCarrierNew(dsCarr);
                        carrier["FKLinkedID"] = drNew["PKID"];
                    }
                    else
                    {
                        // A local carrier already owns this key, or aliasing is on, so the carrier
                        // is saved as new and linked to the returned key.
                        drNew["PKID"] = 0;
                        dsCarr.Tables[0].Clear();
                        dsCarr.Carrier_Mas.AddNewRowByItemArray(drNew);
                        lngPKID = objwsCarrier.wsSaveData();
                        carrier["FKLinkedID"] = lngPKID;
                    }
                }
            }

            // Colours are always saved with PKID 0 and no check for an existing local row, so each
            // unlinked colour is linked to the key wsSaveData returns.
            if (dsLinkedID.Tables.Contains("Color"))
            {
                DataRow[] colors = dsLinkedID.Tables["Color"].Select("Isnull(FKLinkedID,0) = -1");
                foreach (DataRow color in colors)
                {
                    dsClr = objWsColor.dsColor;
                    // A fresh Color_Mas row is added to the service dataset first, and its fields
                    // are filled after it is in the table.
                    drColor = dsClr.Color_Mas.GetNewRow();
                    dsClr.Color_Mas.AddRow(drColor);
                    drColor.Color = SwilConvert.ToString(color["PartyMasterName"]);
                    drColor.FKUserID = SystemClass.General.gblstrUserID;
                    drColor.PKID = 0;
                    lngPKID = objWsColor.wsSaveData();
                    color["FKLinkedID"] = lngPKID;
                }
            }
            // Reached only when no required key failed to map; every FKLinkedID written above
            // stays in dsLinkedID.
            return true;
        }
    }
}
