/*
 * Saves and restores column layouts for C1TrueDBGrid grids and a SwilDropDown, working through a
 * web service, and colours transaction pop-ups by stock flag. There are two storage paths. Grids
 * with layout rows from GetGridLayout are rebuilt from those rows ordered by ColumnPosition, and
 * SaveGridColProperties writes widths and positions back into the same rows. Grids without such
 * rows use a comma-separated string of "name:position:visible:focus:width" entries, saved under
 * the form, parent and grid names joined together. SetColumnSequence reads that string back and
 * replays it onto the existing columns. The SaveGridLayout and SaveLayout methods instead
 * serialize the whole grid layout through the control's SaveLayout and store the text.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ZenroLor;
using GeneralClass;
using System.Web.Services.Protocols;
using Dravevo.Base;
using wsTrekkerWinServices;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// Builds or reorders a grid's columns from saved settings. When GetGridLayout returns
        /// rows, the columns are created from scratch, one per row. When it returns none, the saved
        /// property string is parsed and applied to columns the grid already has. Outer failures go
        /// to the error handler, so the grid may be left partly configured.
        /// </summary>
        public static void SetColumnSequence(C1TrueDBGrid dgDtl)
        {
            try
            {
                wsGeneralService objService = new wsGeneralService();
                // Users may drag columns to new positions but cannot select or sort them. Those
                // moved positions are what SaveGridColProperties later reads back from the display
                // order.
                dgDtl.Splits[0].AllowColMove = true;
                dgDtl.Splits[0].AllowColSelect = false;
                dgDtl.AllowSort = false;
                dgDtl.FetchRowStyles = true;
                string FormName = "";
                string GridName = "";
                // Any grid whose name contains "ReferBy" shares one fixed form and grid key. Its
                // layout is therefore the same whichever form hosts it.
                if (dgDtl.Name.Contains("ReferBy"))
                {
                    FormName = "CustomCtlReferBy";
                    GridName = "dgReferBy";
                }
                else
                {
                    FormName = dgDtl.FindForm().Name;
                    GridName = dgDtl.Name;
                }
                // SetAsDefault is passed by reference, so GetGridLayout may change it. The
                // feature-flag visibility rules below only take effect while it is still true
                // after that call.
                bool SetAsDefault = true;
                DataSet dsType = GetGridLayout(FormName, GridName, ref SetAsDefault);
                if (dsType.Tables.Count > 0 && dsType.Tables[0].Rows.Count > 0)
                {
                    // Keeps rows that are visible, plus the listed fields even when they are
                    // hidden. Sorting by ColumnPosition makes columns get added in their saved
                    // order. A hidden field outside the list gets no column at all.
                    var Rows = dsType.Tables[0].Select("Visible=True Or FieldName in('FKProdID','SeriesNo','MRPUnitDesc','FKCreditSlipID', 'EntryNo','FKServID','MfgDate','ExpiryDate','FKProdCatgID','Barcode','Batch','Color','MRP','BatchToPrint','ColorToPrint','MRPToPrint','MRPUnit','RateUnit','QtyUnit','FreeQtyUnit','UniqueID','Act Prod','SchemeDiscType','CurrQty','FKMfgGroupID','FKTaxID','Lot','FKLotID','','ValID','RateUnitDesc','QtyUnitDesc','FreeQtyUnitDesc','SaleRate','Rate','SchemeDisc','TradeDisc','LotDisc','TaxCalcMethodDesc','ReturnNo','InvoiceNo','ReturnTypeID','Qty','InvoiceDate','FKReferByID','InvNo','FKAccountID','ActualStockUnitDesc','LossStock','ActualStock','FKEmployeeID','FreeQty','TradeRate','DistributionRate')", "ColumnPosition");
                    foreach (DataRow dr in Rows)
                    {
                            try
                            {
                            // The caption comes first and the data field second. Every column is
                            // typed as string, whatever the underlying data.
                            C1DataColumn dc = new C1DataColumn(dr["Caption"].ToString(), dr["FieldName"].ToString());
                            dc.DataType = typeof(string);
                            dgDtl.Columns.Add(dc);

                            dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]);
                            dgDtl.Splits[0].DisplayColumns[dc].Width = SwilConvert.ToInt16(dr["FieldWidth"]);
                            dgDtl.Splits[0].DisplayColumns[dc].Locked = SwilConvert.ToBoolean(dr["Locked"]);
                            dgDtl.Splits[0].DisplayColumns[dc].AllowFocus = SwilConvert.ToBoolean(dr["AllowFocus"]);
                            dgDtl.Splits[0].DisplayColumns[dc].AllowSizing = true;
                            dgDtl.Splits[0].DisplayColumns[dc].AutoComplete = false;
                            dgDtl.Splits[0].DisplayColumns[dc].AutoDropDown = true;
                            
                            // A locked column is also made unfocusable and shaded grey, even if
                            // its row says AllowFocus is true. The Act Prod and Unique ID branches
                            // below set Locked only after this check, so they are not shaded by
                            // it.
                            if (dgDtl.Splits[0].DisplayColumns[dc].Locked == true)
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].AllowFocus = false;
                                dgDtl.Splits[0].DisplayColumns[dc].Style.BackColor = System.Drawing.Color.LightGray;
                            }

                            // Act Prod is matched on the exact caption, while the later branches
                            // uppercase the caption or field name. Its button is shown only when
                            // both the virtual-item setting and the saved Visible flag are true.
                            if (SwilConvert.ToString(dr["Caption"]) == "Act Prod")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Button = true;
                                dgDtl.Splits[0].DisplayColumns[dc].ButtonAlways = true;
                                dgDtl.Splits[0].DisplayColumns[dc].ButtonText = true;
                                dgDtl.Splits[0].DisplayColumns[dc].Locked = true;
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SystemClass.General.gblboolVirtualItem && SwilConvert.ToBoolean(dr["Visible"]);
                            }
                            else if (SwilConvert.ToString(dr["Caption"]).ToUpper() == "UNIQUE ID")
                            {
                                // Same button setup as Act Prod, but matched on the uppercased
                                // caption and gated by the product unique-ID setting.
                                dgDtl.Splits[0].DisplayColumns[dc].Button = true;
                                dgDtl.Splits[0].DisplayColumns[dc].ButtonAlways = true;
                                dgDtl.Splits[0].DisplayColumns[dc].ButtonText = true;
                                dgDtl.Splits[0].DisplayColumns[dc].Locked = true;
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SystemClass.General.gblboolProdUniqueID && SwilConvert.ToBoolean(dr["Visible"]);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "SCHEMEDISCTYPE")
                            {
                                // Sets up a combo with translation, so the stored codes "R" and
                                // "P" are shown as the per-unit currency text and "%". DefaultItem
                                // -1 selects no default item.
                                dgDtl.Columns[dr["FieldName"].ToString()].ValueItems.Presentation = PresentationEnum.ComboBox;
                                dgDtl.Columns[dr["FieldName"].ToString()].ValueItems.Translate = true;
                                dgDtl.Columns[dr["FieldName"].ToString()].ValueItems.DefaultItem = -1;
                                ValueItem vi1 = new ValueItem("R", SystemClass.General.gblstrHomeCurrencyName + "/Unit");
                                ValueItem vi2 = new ValueItem("P", "%");
                                dgDtl.Columns[dr["FieldName"].ToString()].ValueItems.Values.Add(vi1);
                                dgDtl.Columns[dr["FieldName"].ToString()].ValueItems.Values.Add(vi2);
                                // A column is shown if its row says Visible, or if defaults apply
                                // and the matching feature is on. For example, Visible=false,
                                // SetAsDefault=true and scheme discount enabled gives true ||
                                // (true && true) = true. With SetAsDefault=false the saved flag
                                // alone decides.
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolSchemeDisc);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "SCHEMEDISC")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolSchemeDisc);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "TRADEDISC")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolTradeDisc);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "LOTDISC")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolLotDisc);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "BATCH")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdBatch);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "BATCHTOPRINT")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdBatch && SystemClass.General.gblboolEditableBatch);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "COLOR")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdColor);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "COLORTOPRINT")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdColor && SystemClass.General.gblboolEditableColour);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "EXPIRYDATE")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdExpiryDt);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "MFGDATE")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdMfgDt);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "EXCISERATE")
                            {
                                // This column ignores the saved Visible flag and depends only on
                                // the excise type not being "N". Because the field is not in the
                                // filter list, only rows with Visible=True reach here.
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = (SystemClass.General.gblPExciseType != "N");
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "MRPTOPRINT")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolEditMRP);
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "TRADERATE")
                            {
                                // The trade-rate default applies only to grids named dgInvDtl or
                                // dgChallanDtl. Other grids show the column only when the row says
                                // Visible.
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolTradeRate && ((dgDtl.Name == "dgInvDtl") || dgDtl.Name == "dgChallanDtl"));
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "DISTRIBUTIONRATE")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolDistributionRate && ((dgDtl.Name == "dgInvDtl") || dgDtl.Name == "dgChallanDtl"));
                            }
                            else if (SwilConvert.ToString(dr["FieldName"]).ToUpper() == "FKPRODCATGID")
                            {
                                dgDtl.Splits[0].DisplayColumns[dc].Visible = SwilConvert.ToBoolean(dr["Visible"]) || (SetAsDefault && SystemClass.General.gblboolProdCatgWiseProdList);
                            }
                            }
                            catch (Exception ex)
                            {
                                // Reports a failed row and moves on, so one bad row does not stop
                                // the remaining columns from being built.
                                SystemClass.GlobalError.Show(ex.Message, "");
                            }
                    }

                }
                else
                {
                    // Fallback path: the grid's own columns are kept and only reordered, shown or
                    // hidden, focused and resized from the saved string.
                    string strGridProperties = "";
                    int iCnt = 0;
                    DataSet dsGrid = new DataSet();
                    string GridCaption;
                    // The key joins the form, parent and grid names with no separator.
                    // SaveGridLayout and SaveGridColProperties build the same key when saving.
                    GridCaption = dgDtl.FindForm().Name + dgDtl.Parent.Name + dgDtl.Name;
                    dsGrid = objService.wsGetRecentDocFile(GridCaption);
                    if (dsGrid.Tables.Count > 0 && dsGrid.Tables[0].Rows.Count > 0)
                    {
                        // Only the first line of the stored text is used as the property string.
                        System.IO.StringReader str = new System.IO.StringReader(dsGrid.Tables[0].Rows[0]["XMLFile"].ToString());
                        strGridProperties = str.ReadLine();
                        // Columns missing from the saved string are appended in the same five-part
                        // format, using their current display index. The check is a substring
                        // test, so a field whose name appears inside another saved entry counts as
                        // present.
                        for (int iSeq = 0; iSeq < dgDtl.Columns.Count; iSeq++)
                        {
                            if (!strGridProperties.Contains(dgDtl.Columns[iSeq].DataField))
                            {
                                C1.Win.C1TrueDBGrid.C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[iSeq];
                                strGridProperties = strGridProperties + (dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.DataField.ToString() == "" ? dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.Caption.ToString() : dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.DataField.ToString()) + ":" + dgDtl.Splits[0].DisplayColumns.IndexOf(dc).ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].Visible.ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].AllowFocus.ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].Width.ToString() + ",";
                            }
                        }
                        // Each pass consumes one comma-terminated entry, from the front of the
                        // string.
                        while (strGridProperties != null && strGridProperties.Length > 0)
                        {
                            try
                            {
                                int iEntryLength = 0;
                                int iFieldEnd = 0;
                                int ipos = 0;
                                string GridColumnName = "";
                                string part = "";
                                object vis = null;
                                object isfocus = null;
                                int iWidth = 0;
                                int lastField = 0;
                                // iEntryLength is the length of the entry including its comma. 0 means
                                // there is no comma left.
                                iEntryLength = strGridProperties.IndexOf(",") + 1;
                                if (iEntryLength > 0)
                                {
                                    part = strGridProperties.Substring(0, iEntryLength);
                                    // The column name is the text before the first colon. If the
                                    // entry starts with a colon, the name stays empty.
                                    iFieldEnd = part.IndexOf(":");
                                    if (iFieldEnd > 0)
                                    {
                                        GridColumnName = part.Substring(0, iFieldEnd);
                                        part = part.Remove(0, iFieldEnd + 1);

                                    }
                                    // When no colon is left, the current field is the last of the
                                    // entry. lastField = 1 then stops further fields being read, so vis
                                    // and isfocus stay null and iWidth stays 0. Those properties are
                                    // then left as they are.
                                    if (part.IndexOf(":") < 0)
                                    {
                                        iFieldEnd = part.IndexOf(",") - 1;
                                        lastField = 1;
                                    }
                                    else
                                    {
                                        iFieldEnd = part.IndexOf(":");

                                    }
                                    // Any iFieldEnd of zero or above reads the position field.
                                    if (iFieldEnd > 0 || iFieldEnd == 0)
                                    {
                                        ipos = SwilConvert.ToInt16(part.Substring(0, iFieldEnd));
                                        part = part.Remove(0, iFieldEnd + 1);
                                    }
                                    // Reads the visibility field only if the position was not the
                                    // entry's last field.
                                    if (lastField == 0)
                                    {
                                        if (part.IndexOf(":") < 0)
                                        {
                                            iFieldEnd = part.IndexOf(",") - 1;
                                            lastField = 1;
                                        }
                                        else
                                        {
                                            iFieldEnd = part.IndexOf(":");
                                        }
                                        if (iFieldEnd > 0)
                                        {
                                            vis = SwilConvert.ToBoolean(part.Substring(0, iFieldEnd));
                                            part = part.Remove(0, iFieldEnd + 1);
                                        }
                                    }
                                    // Reads the focus field only if visibility was not the last
                                    // field.
                                    if (lastField == 0)
                                    {
                                        if (part.IndexOf(":") < 0)
                                        {
                                            iFieldEnd = part.IndexOf(",") - 1;
                                            lastField = 1;
                                        }
                                        else
                                        {
                                            iFieldEnd = part.IndexOf(":");

                                        }
                                        if (iFieldEnd > 0)
                                        {
                                            isfocus = SwilConvert.ToBoolean(part.Substring(0, iFieldEnd));
                                            part = part.Remove(0, iFieldEnd + 1);
                                        }
                                    }
                                    // Reads the width, normally the last field, which has a comma
                                    // after it and no colon.
                                    if (lastField == 0)
                                    {
                                        if (part.IndexOf(":") < 0)
                                        {
                                            iFieldEnd = part.IndexOf(",") - 1;
                                            lastField = 1;
                                        }
                                        else
                                        {
                                            iFieldEnd = part.IndexOf(":");
                                        }
                                        if (iFieldEnd > 0)
                                        {
                                            // Here iFieldEnd is the comma index minus one, so it
                                            // is the index of the last digit, and the +1 turns it
                                            // into a length. For "80,", IndexOf(",")=2 gives
                                            // iFieldEnd=1 and Substring(0,2)="80". For a full
                                            // entry "Qty:3:True:True:80,", this gives ipos=3,
                                            // vis="True", isfocus="True" and iWidth=80.
                                            iWidth = SwilConvert.ToInt16(part.Substring(0, iFieldEnd + 1));
                                            part = part.Remove(0, iFieldEnd + 1);
                                        }
                                    }
                                    // Drops the parsed entry, comma included, so the next pass
                                    // starts at the following entry.
                                    strGridProperties = strGridProperties.Remove(0, iEntryLength);
                                }

                                C1.Win.C1TrueDBGrid.C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[GridColumnName];
                                // Moves the column only when its current index differs from the
                                // saved one. The insert index is clamped to the range 0 to Count.
                                if (dgDtl.Splits[0].DisplayColumns.IndexOf(dc) != ipos)
                                {
                                    dgDtl.Splits[0].DisplayColumns.RemoveAt(dgDtl.Splits[0].DisplayColumns.IndexOf(dc));
                                    // Each earlier entry that failed shifts the target index down
                                    // by one. For example, after two failures, a saved position of
                                    // 5 is inserted at 5 - 2 = 3.
                                    dgDtl.Splits[0].DisplayColumns.Insert(Math.Max(0, Math.Min(ipos - iCnt, dgDtl.Splits[0].DisplayColumns.Count)), dc);
                                }
                                // Properties are looked up by DataField when it is set, otherwise
                                // by caption. This mirrors how the entry names were written.
                                if (vis != null)
                                {
                                    if (dgDtl.Columns[dc.Name].DataField.ToString() != "")
                                        dgDtl.Splits[0].DisplayColumns[dgDtl.Columns[dc.Name].DataField].Visible = SwilConvert.ToBoolean(vis);
                                    else
                                        dgDtl.Splits[0].DisplayColumns[dgDtl.Columns[dc.Name].Caption].Visible = SwilConvert.ToBoolean(vis);
                                }
                                if (isfocus != null)
                                {
                                    if (dgDtl.Columns[dc.Name].DataField.ToString() != "")
                                        dgDtl.Splits[0].DisplayColumns[dgDtl.Columns[dc.Name].DataField].AllowFocus = SwilConvert.ToBoolean(isfocus);
                                    else
                                        dgDtl.Splits[0].DisplayColumns[dgDtl.Columns[dc.Name].Caption].AllowFocus = SwilConvert.ToBoolean(isfocus);
                                }
                                // A width of zero means no width was read, so the column keeps its
                                // current width.
                                if (iWidth != 0)
                                {
                                    if (dgDtl.Columns[dc.Name].DataField.ToString() != "")
                                        dgDtl.Splits[0].DisplayColumns[dgDtl.Columns[dc.Name].DataField].Width = (int)SwilConvert.ToInt16(iWidth);
                                    else
                                        dgDtl.Splits[0].DisplayColumns[dgDtl.Columns[dc.Name].Caption].Width = (int)SwilConvert.ToInt16(iWidth);
                                }
                            }
                            catch
                            {
                                // Counts failed entries, which could be a bad number or an unknown
                                // column. Later inserts are shifted down by this count.
                                iCnt++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-entry loop is logged under this method's name, and
                // the grid keeps whatever was applied so far.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "UIGeneral_SetColumnSequence");
            }
        }
        /// <summary>
        /// Takes StockFlag from the owning form, or from the owner's owner, when that form's direct
        /// base type is named frmBaseTransaction. A flag of 'O' gives a blue style with one shared
        /// custom colour on the form and footer. 'I' gives a black style with a white form and
        /// light grey footer. Any other flag, including no owner, leaves the appearance unchanged.
        /// </summary>
        public static void SetPopUpColor(BrironexTrueDbGridNew dgGrid, Form frm)
        {
            char StockFlag = '\0';
            // Only the immediate base type's name is compared, so a form two inheritance levels
            // below frmBaseTransaction does not match.
            if (frm.Owner != null && frm.Owner.GetType().BaseType.Name == "frmBaseTransaction")
            { StockFlag = ((frmBaseTransaction)frm.Owner).StockFlag; }
            else if (frm.Owner != null && frm.Owner.Owner != null && frm.Owner.Owner.GetType().BaseType.Name == "frmBaseTransaction")
            { StockFlag = ((frmBaseTransaction)frm.Owner.Owner).StockFlag; }

            if (StockFlag == 'O')
            {
                dgGrid.VisualStyle = VisualStyle.Office2007Blue;
                frm.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD7, 0xE6, 0xFF);
                dgGrid.FooterStyle.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD7, 0xE6, 0xFF);
            }
            else if (StockFlag == 'I')
            {
                dgGrid.VisualStyle = VisualStyle.Office2007Black;
                frm.BackColor = System.Drawing.Color.White;
                dgGrid.FooterStyle.BackColor = System.Drawing.Color.LightGray;
            }
        }
        /// <summary>
        /// Dropdown version of SetColumnSequence. Entries are "name:position," or
        /// "name:position:width,", keyed by the dropdown's Text. Every exception is swallowed, so a
        /// bad saved string leaves the dropdown as it was or partly reordered.
        /// </summary>
        public static void SetColumnSequence(Custom_Controls.SwilDropDown ddDtl)
        {
            try
            {
                string strSeqName = "";
                int iProductDropDownPositionFound = 0;
                DataSet ds = new DataSet();
                wsGeneralService objService = new wsGeneralService();
                // The dropdown's Text is the storage key, so changing the text changes which saved
                // layout is loaded.
                ds = objService.wsGetRecentDocFile(ddDtl.Text);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    System.IO.StringReader str = new System.IO.StringReader(ds.Tables[0].Rows[0]["XMLFile"].ToString());
                    strSeqName = str.ReadLine();
                    // Missing columns are appended as a bare "name," with no colon. Such entries
                    // get no column name and no position when parsed below.
                    for (int iSeq1 = 0; iSeq1 < ddDtl.DisplayColumns.Count; iSeq1++)
                    {
                        if (!strSeqName.Contains(ddDtl.DisplayColumns[iSeq1].DataColumn.DataField))
                        {
                            C1.Win.C1TrueDBGrid.C1DisplayColumn dc = ddDtl.DisplayColumns[iSeq1];
                            strSeqName = strSeqName + (ddDtl.DisplayColumns[iSeq1].DataColumn.DataField.ToString() == "" ? ddDtl.DisplayColumns[iSeq1].DataColumn.Caption.ToString() : ddDtl.DisplayColumns[iSeq1].DataColumn.DataField.ToString()) + ",";
                        }
                    }
                    while (strSeqName != null && strSeqName.Length > 0)
                    {
                        try
                        {
                            int iEntryLength = 0;
                            int iFieldEnd = 0;
                            string strProductDropDownGridColumn = "";
                            string strProductDropDownPosition = "";
                            int iSeq = 0;
                            int iProductDropWidth = 0;
                            // Zero means no comma remains. The else branch then empties the string
                            // to end the loop.
                            iEntryLength = strSeqName.IndexOf(",") + 1;
                            if (iEntryLength > 0)
                            {
                                strProductDropDownPosition = strSeqName.Substring(0, iEntryLength);
                                iFieldEnd = strProductDropDownPosition.IndexOf(":");
                                if (iFieldEnd > 0)
                                {
                                    strProductDropDownGridColumn = strProductDropDownPosition.Substring(0, iFieldEnd);
                                    strProductDropDownPosition = strProductDropDownPosition.Remove(0, iFieldEnd + 1);
                                    // A second colon means a width follows the position. Otherwise
                                    // the position runs up to the comma.
                                    if (strProductDropDownPosition.Contains(":"))
                                    {
                                        iSeq = SwilConvert.ToInt16(strProductDropDownPosition.Substring(0, strProductDropDownPosition.IndexOf(":")));
                                        strProductDropDownPosition = strProductDropDownPosition.Remove(0, strProductDropDownPosition.IndexOf(":") + 1);
                                        // Strips the trailing comma. For "Code:2:150,", the name
                                        // is "Code", the position 2 and the width 150.
                                        iProductDropWidth = SwilConvert.ToInt16(strProductDropDownPosition.Substring(0, strProductDropDownPosition.Length - 1));
                                    }
                                    else
                                    {
                                        iSeq = SwilConvert.ToInt16(strProductDropDownPosition.Substring(0, strProductDropDownPosition.IndexOf(",")));
                                    }
                                }
                                // The entry is removed before the column lookup, so a failed
                                // lookup still lets the loop advance.
                                strSeqName = strSeqName.Remove(0, iEntryLength);
                                C1.Win.C1TrueDBGrid.C1DisplayColumn dc = ddDtl.DisplayColumns[strProductDropDownGridColumn];
                                if (ddDtl.DisplayColumns.IndexOf(dc) != iSeq)
                                {
                                    ddDtl.DisplayColumns.RemoveAt(ddDtl.DisplayColumns.IndexOf(dc));
                                    // Unlike the grid version, this insert index is not clamped. A
                                    // shifted or too-large position throws, and the catch below
                                    // counts it.
                                    ddDtl.DisplayColumns.Insert(iSeq - iProductDropDownPositionFound, dc);
                                }
                                if (iProductDropWidth > 0)
                                    ddDtl.DisplayColumns[strProductDropDownGridColumn].Width = iProductDropWidth;
                            }
                            else
                            {
                                // Ends the loop when no comma-terminated entry is left.
                                strSeqName = "";
                            }
                        }
                        catch
                        {
                            // Each failed entry lowers the insert index of later entries by one.
                            iProductDropDownPositionFound++;
                        }
                    }
                }
            }
            catch { }

        }
        /// <summary>
        /// Full layouts are serialized when the form name starts with "PRINT" (any case) or the
        /// service already has layout rows for this form and grid. Otherwise a
        /// position/visibility/focus/width string is saved instead. An empty FormName defaults to
        /// the grid's form name. All exceptions are swallowed.
        /// </summary>
        public static void SaveGridLayout(C1TrueDBGrid dgDtl, string FormName, bool SetAsDefault)
        {
            try
            {
                wsGeneralService objService = new wsGeneralService();
                string GridName = "";
                if (FormName == "")
                { FormName = dgDtl.FindForm().Name; }
                GridName = dgDtl.Name;
                DataSet dsFrGrid = objService.wsGetGridLayouts(FormName, GridName);
                // The PRINT check does not depend on the service result, so print forms always
                // store the serialized layout.
                if (FormName.ToUpper().StartsWith("PRINT") || (dsFrGrid.Tables.Count > 0 && dsFrGrid.Tables[0].Rows.Count > 0))
                {
                    System.IO.MemoryStream m = new System.IO.MemoryStream();
                    dgDtl.SaveLayout(m);
                    // Rewinds after the write, so the reader starts from the beginning rather than
                    // the end of the written data.
                    m.Position = 0;
                    // construct a strem reader
                    System.IO.StreamReader r = new System.IO.StreamReader(m);
                    // get contents of stream
                    string grdLayout;
                    grdLayout = r.ReadToEnd();
                    objService.wsSaveGridLayouts(grdLayout, FormName, GridName, SetAsDefault);
                }
                else //Save Default Layout Of Grid.
                {
                    // Builds the same entry format that SetColumnSequence parses. IndexOf(dc)
                    // equals iSeq here, because dc was taken at that index.
                    string strGridProperties = "";
                    for (int iSeq = 0; iSeq < dgDtl.Columns.Count; iSeq++)
                    {
                        C1.Win.C1TrueDBGrid.C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[iSeq];
                        strGridProperties = strGridProperties + (dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.DataField.ToString() == "" ? dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.Caption.ToString() : dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.DataField.ToString()) + ":" + dgDtl.Splits[0].DisplayColumns.IndexOf(dc).ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].Visible.ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].AllowFocus.ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].Width.ToString() + ",";
                    }

                    string strGridProp;
                    System.IO.StringReader str = new System.IO.StringReader(strGridProperties);
                    strGridProp = str.ReadToEnd();
                    string GridCaption;
                    // Same composite key that SetColumnSequence reads in its fallback path.
                    GridCaption = dgDtl.FindForm().Name + dgDtl.Parent.Name + dgDtl.Name;
                    objService.wsSaveGridProperties(strGridProp, GridCaption);
                }

            }
            catch { }
        }

        /// <summary>
        /// Clears the grid's filter before saving and stores the layout with SetAsDefault false.
        /// Unlike the other save methods, it has no try/catch, so exceptions reach the caller.
        /// </summary>
        public static void SaveGridLayout(BrironexTrueDbGridNew dgDtl)
        {
            string GridName = dgDtl.Name;
            string FormName = dgDtl.FindForm().Name;
            dgDtl.ClearFilter();
            // Arguments go in SaveLayout's parameter order, grid name before form name.
            SaveLayout( dgDtl,  GridName, FormName);
        }

        /// <summary>
        /// Serializes the grid through the control's SaveLayout into memory, reads it back as text
        /// and stores it as a non-default layout.
        /// </summary>
        public static void SaveLayout(C1TrueDBGrid dgDtl, string GridName, string FormName)
        {
            wsGeneralService objService = new wsGeneralService();

            System.IO.MemoryStream m = new System.IO.MemoryStream();
            dgDtl.SaveLayout(m);
            // Without this rewind, ReadToEnd would start at the stream's end.
            m.Position = 0;
            // construct a strem reader
            System.IO.StreamReader r = new System.IO.StreamReader(m);
            // get contents of stream
            string grdLayout;
            grdLayout = r.ReadToEnd();
            objService.wsSaveGridLayouts(grdLayout, FormName, GridName,false);
        }
        /// <summary>
        /// Writes the user's current column widths and display order back into the GetGridLayout
        /// rows, then passes them to SetDataToPrintOption. Grids without such rows fall back to the
        /// property-string save. All exceptions are swallowed.
        /// </summary>
        public static void SaveGridColProperties(C1TrueDBGrid dgDtl)
        {
            try
            {
                wsGeneralService objService = new wsGeneralService();

                bool SetAsDefault = true;
                string FormName = "";
                string GridName = "";
                if (dgDtl.Name.Contains("ReferBy"))
                {
                    FormName = "CustomCtlReferBy";
                    GridName = "dgReferBy";
                }
                else
                {
                    FormName = dgDtl.FindForm().Name;
                    GridName = dgDtl.Name;
                }

                // Same form and grid key rules as SetColumnSequence, including the shared ReferBy
                // key.
                DataSet dsType = GetGridLayout(FormName, GridName, ref SetAsDefault);
                if (dsType.Tables.Count > 0 && dsType.Tables[0].Rows.Count > 0)
                {
                    int iCnt = 0;
                    // The loop walks display order, so a column dragged to index 2 gets
                    // ColumnPosition 2. iCnt is declared outside the loop so the next step can
                    // continue numbering from the column count.
                    for (; iCnt < dgDtl.Columns.Count; iCnt++)
                    {
                        C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[iCnt];
                        string Field = dgDtl.Splits[0].DisplayColumns[iCnt].DataColumn.DataField.ToString();
                        string ColumnCaption = dgDtl.Splits[0].DisplayColumns[iCnt].DataColumn.Caption.ToString();
                        string ColumnWidth = dgDtl.Splits[0].DisplayColumns[iCnt].Width.ToString();
                        DataRow[] dTable = new DataRow[0];
                        // Single quotes are doubled for the DataTable filter syntax. A column with
                        // neither field nor caption matches no row and is skipped.
                        if (Field != "")
                            dTable = dsType.Tables[0].Select("FieldName='" + Field.Replace("'", "''") + "'");
                        else if (ColumnCaption != "")
                            dTable = dsType.Tables[0].Select("Caption='" + ColumnCaption.Replace("'", "''") + "'");
                        if (dTable.Length > 0)
                        {
                            // Only the first matching row is updated.
                            dTable[0]["FieldWidth"] = ColumnWidth;
                            dTable[0]["ColumnPosition"] = iCnt;
                        }
                    }
                    // Hidden rows are numbered after all displayed columns, in table order. For
                    // example, with 5 columns and two hidden rows, those rows get positions 5 and
                    // 6, even if the first loop gave them a position.
                    foreach (DataRow dr in dsType.Tables[0].Rows)
                    {
                        if (!SwilConvert.ToBoolean(dr["Visible"]))
                        {
                            dr["ColumnPosition"] = iCnt++;
                        }
                    }
                    // Hands the updated rows to SetDataToPrintOption under the same form and grid
                    // names.
                    SetDataToPrintOption(FormName, GridName, dsType.Tables[0]);
                }
                else //Save Default Layout Of Grid.
                {
                    // Same fallback save as in SaveGridLayout, used when no layout rows exist.
                    string strGridProperties = "";
                    for (int iSeq = 0; iSeq < dgDtl.Columns.Count; iSeq++)
                    {
                        C1.Win.C1TrueDBGrid.C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[iSeq];
                        strGridProperties = strGridProperties + (dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.DataField.ToString() == "" ? dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.Caption.ToString() : dgDtl.Splits[0].DisplayColumns[iSeq].DataColumn.DataField.ToString()) + ":" + dgDtl.Splits[0].DisplayColumns.IndexOf(dc).ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].Visible.ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].AllowFocus.ToString() + ":" + dgDtl.Splits[0].DisplayColumns[iSeq].Width.ToString() + ",";
                    }

                    string strGridProp;
                    System.IO.StringReader str = new System.IO.StringReader(strGridProperties);
                    strGridProp = str.ReadToEnd();
                    string GridCaption;
                    GridCaption = dgDtl.FindForm().Name + dgDtl.Parent.Name + dgDtl.Name;
                    objService.wsSaveGridProperties(strGridProp, GridCaption);
                }
            }
            catch { }

        }

    }
}
