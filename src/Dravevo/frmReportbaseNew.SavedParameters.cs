/*
 * Partial of the report base form that turns ribbon and menu actions into report work, and saves
 * and restores each user's report filter settings through the objwsGeneral service. SaveParameters
 * walks visible tabs, groups and items, collects the value of every control flagged IsSave into
 * dsParameter through SetParameterRow, adds the stored filter-tree strings in schedule mode, and
 * sends the whole set in one call. RestoreParameters builds the same kind of report key, replaces
 * dsParameter with the fetched rows and writes them back onto controls whose names match. In
 * schedule mode it also reloads the filter strings and rebuilds the product filter XML. The
 * remaining handlers pass print, export, upload and graph actions to base routines, and two
 * helpers build export file names under the executable's SWILTemp folder.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1Editor;
using System.IO;
using Dravevo.Base;
using ZenroLor;
using GeneralClass;
using VelveMex.DataSets;
using VelveMex;
using C1.Win.C1Ribbon;


namespace Dravevo
{
    public partial class frmReportbaseNew : Base.frmBaseC1Form
    {
        #region Private Events

        /// <summary>
        /// Opens the vendor filter dialog modally and copies its strFilterParty once it closes. The
        /// ShowDialog result is not checked, so the value is copied however the dialog was
        /// dismissed.
        /// </summary>
        private void btnVendor_Click(object sender, EventArgs e)
        {
            Reports.frmFilterVendor objFilter = new Reports.frmFilterVendor();
            objFilter.ShowDialog();
            strFilterParty = objFilter.strFilterParty;
        }

        /// <summary>
        /// Reuses the vendor filter dialog for manufacturers. Its strFilterParty result is stored
        /// in strFilterManufacturer instead of strFilterParty.
        /// </summary>
        private void btnManufacturer_Click(object sender, EventArgs e)
        {
            Reports.frmFilterVendor objFilter = new Reports.frmFilterVendor();
            objFilter.ShowDialog();
            strFilterManufacturer = objFilter.strFilterParty;
        }

        #endregion

        /// <summary>
        /// Inverts the Pressed state of the given toggle button, so a shortcut key acts like a
        /// click on it.
        /// </summary>
        public void ShortKeyPressChanged(BrironexRibbonToggleButton Button)
        {
            if (Button.Pressed == true)
            {
                Button.Pressed = false;
            }
            else
            {
                Button.Pressed = true;
            }
        }

        /// <summary>
        /// Keeps chkShowNil in step with chkShowVirtual. The null check skips the copy whenever
        /// chkShowNil has not been created.
        /// </summary>
        private void chkShowVirtual_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowNil != null)
            {
                chkShowNil.Checked = chkShowVirtual.Checked;
            }
        }

        /// <summary>
        /// Re-reads the report type only while the form is not being disposed, so no report setup
        /// runs during teardown.
        /// </summary>
        private void cboReportType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                GetReportType();
            }
        }

        private void txtVoucherSeries_KeyPress(object sender, KeyPressEventArgs e)
        {
            int intkey = e.KeyChar;

            // Lets only ASCII letters through: 65 to 90 is A to Z and 97 to 122 is a to z. Any
            // other key is marked handled so the text box never receives it. For example '5' is
            // 53, which falls outside both ranges and is dropped, and Backspace (8) is dropped as
            // well.
            if (((e.KeyChar < 65) || (e.KeyChar > 90)) && ((e.KeyChar < 97) || (e.KeyChar > 122)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the picker value into FromDate each time it changes, so FromDate always matches
        /// the control.
        /// </summary>
        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {
            // Copies the picker value into ToDate each time it changes, so ToDate always matches
            // the control.
            ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
        }

        /// <summary>
        /// Rebuilds dsParameter from the current ribbon state and sends it to the service. Clear
        /// removes the rows but keeps the schema, so table 0 must already exist with ReptName,
        /// ParameterName, ParameterValue and FKUserID columns before SetParameterRow adds rows to
        /// it.
        /// </summary>
        public void SaveParameters()
        {
            dsParameter.Clear();
            RibbonGroupCollection rgbGroupItems;
            RibbonTab rgbTabItem;
            RibbonItemCollection rgbItem;
            RibbonGroup rgbGroupItem;
            // Only visible tabs, visible groups and visible items with a non-empty name are read,
            // so hidden controls never contribute a saved value.
            foreach (RibbonTab rgbTabItem_loopVariable in rbnBase.Tabs)
            {
                rgbTabItem = rgbTabItem_loopVariable;
                if (rgbTabItem.Visible)
                {
                    rgbGroupItems = rgbTabItem.Groups;
                    foreach (RibbonGroup rgbGroupItem_loopVariable in rgbGroupItems)
                    {
                        rgbGroupItem = rgbGroupItem_loopVariable;
                        if (rgbGroupItem.Visible)
                        {
                            rgbItem = rgbGroupItem.Items;
                            foreach (RibbonItem rgbItems in rgbItem)
                            {
                                if (rgbItems.Visible && (SwilConvert.ToString(rgbItems.Name) != ""))
                                {
                                    // Dispatches on the concrete control type, and each branch
                                    // saves only when the control's IsSave is set. Every value is
                                    // stored as a string: checked and pressed states become
                                    // boolean text, and the combo box host stores SelectedValue
                                    // rather than its display text. Item types not listed here are
                                    // skipped.
                                    if (rgbItems is BrironexRibbonCheckBox)
                                    {
                                        if (((BrironexRibbonCheckBox)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexRibbonCheckBox)rgbItems).Checked));
                                        }
                                    }
                                    else if (rgbItems is BrironexRibbonTextBox)
                                    {
                                        if (((BrironexRibbonTextBox)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, ((BrironexRibbonTextBox)rgbItems).Text);
                                        }
                                    }
                                    else if (rgbItems is BrironexRibbonComboBox)
                                    {
                                        if (((BrironexRibbonComboBox)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexRibbonComboBox)rgbItems).Text));
                                        }
                                    }
                                    else if (rgbItems is BrironexComboBoxHost)
                                    {
                                        if (((BrironexComboBoxHost)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexComboBoxHost)rgbItems).SelectedValue));
                                        }
                                    }
                                    else if (rgbItems is BrironexRadioButtonHost)
                                    {
                                        if (((BrironexRadioButtonHost)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexRadioButtonHost)rgbItems).Checked));
                                        }
                                    }
                                    else if (rgbItems is BrironexRibbonToggleButton)
                                    {
                                        if (((BrironexRibbonToggleButton)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexRibbonToggleButton)rgbItems).Pressed));
                                        }
                                    }
                                    else if (rgbItems is BrironexCheckBoxHost)
                                    {
                                        if (((BrironexCheckBoxHost)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexCheckBoxHost)rgbItems).Checked));
                                        }
                                    }
                                    else if (rgbItems is BrironexTextBoxHost)
                                    {
                                        if (((BrironexTextBoxHost)rgbItems).IsSave)
                                        {
                                            SetParameterRow(rgbItems.Name, SwilConvert.ToString(((BrironexTextBoxHost)rgbItems).Text));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // In schedule mode the filter-tree strings are stored under fixed parameter names, and
            // empty ones are left out. RestoreParameters reads these same names back.
            if (ToScheduleReport)
            {
                if (CategoryTree != "")
                {
                    SetParameterRow("CategoryFilter", CategoryTree);
                }
                if (MarketingTree != "")
                {
                    SetParameterRow("MarketingFilter", MarketingTree);
                }
                if (BrandTree != "")
                {
                    SetParameterRow("BrandFilter", BrandTree);
                }
                if (AttributeTree != "")
                {
                    SetParameterRow("AttributeFilter", AttributeTree);
                }
                if (ProductTree != "")
                {
                    SetParameterRow("ProductFilter", ProductTree);
                }
                if (StrengthTree != "")
                {
                    SetParameterRow("StrengthFilter", StrengthTree);
                }
                if (DescriptionTree != "")
                {
                    SetParameterRow("DescriptionFilter", DescriptionTree);
                }
                if (RegionTree != "")
                {
                    SetParameterRow("RegionFilter", RegionTree);
                }
                if (AreaTree != "")
                {
                    SetParameterRow("AreaFilter", AreaTree);
                }
                if (StationTree != "")
                {
                    SetParameterRow("StationFilter", StationTree);
                }
                if (LocalityTree != "")
                {
                    SetParameterRow("LocalityFilter", LocalityTree);
                }
                if (AcGroupTree != "")
                {
                    SetParameterRow("AcGroupFilter", AcGroupTree);
                }
                if (ReferByTree != "")
                {
                    SetParameterRow("ReferByFilter", ReferByTree);
                }
                // Location is tested against null rather than empty, so an empty location string
                // is still saved.
                if (strFilterLocation != null)
                {
                    SetParameterRow("LocationFilter", strFilterLocation);
                }
                // The refer-by filter is saved under the name "strFilterReferBy", and
                // RestoreParameters looks it up by that exact name.
                if (strFilterReferBy != "")
                {
                    SetParameterRow("strFilterReferBy", strFilterReferBy);
                }
                if (ReferByRegionTree != "")
                {
                    SetParameterRow("ReferByRegionFilter", ReferByRegionTree);
                }
                if (ReferByAreaTree != "")
                {
                    SetParameterRow("ReferByAreaFilter", ReferByAreaTree);
                }
                if (ReferByLocalityTree != "")
                {
                    SetParameterRow("ReferByLocalityFilter", ReferByLocalityTree);
                }
            }
            // All collected rows go to the service in a single call.
            objwsGeneral.wsSetRptParameter(dsParameter);
        }

        /// <summary>
        /// Appends one parameter row to table 0 of dsParameter. It does not look for an existing
        /// row with the same name, so calling it twice for one name adds two rows.
        /// </summary>
        protected void SetParameterRow(string rgbItemName, string rgbItemValue)
        {
            DataRow drParameter = dsParameter.Tables[0].NewRow();
            // Saved rows are keyed by RptName, with "Analysis" added when IsAnalysis is set and
            // "Schedule" added only when ToScheduleReport is set. For example, RptName "Sales"
            // gives "Sales", "SalesAnalysis", "SalesSchedule" or "SalesAnalysisSchedule".
            drParameter["ReptName"] = RptName + (IsAnalysis ? "Analysis" : "") + (ToScheduleReport ? "Schedule" : "");
            drParameter["ParameterName"] = rgbItemName;
            drParameter["ParameterValue"] = rgbItemValue;
            // Tags each row with the logged-in user's ID from the global settings, so saved
            // parameters are kept per user.
            drParameter["FKUserID"] = SystemClass.General.gblstrUserID;
            dsParameter.Tables[0].Rows.Add(drParameter);
        }

        /// <summary>
        /// Loads the saved parameter rows for this report and writes them back onto the ribbon
        /// controls and, in schedule mode, onto the filter fields.
        /// </summary>
        public void RestoreParameters()
        {
            // The "Schedule" suffix is added when either ScheduleReport or ToScheduleReport is
            // set, whereas SetParameterRow checks only ToScheduleReport. For example, RptName
            // "Sales" with IsAnalysis false and ScheduleReport true gives "SalesSchedule". The
            // fetched dataset replaces dsParameter, and a later SaveParameters clears and reuses
            // it.
            dsParameter = objwsGeneral.GetRptParameter(RptName + (IsAnalysis ? "Analysis" : "") + ((ScheduleReport || ToScheduleReport) ? "Schedule" : ""));
            // If nothing was saved, nothing changes: the controls keep their current values and
            // the filter fields are untouched.
            if (((dsParameter.Tables.Count > 0) && (dsParameter.Tables[0].Rows.Count > 0)))
            {
                DataRow[] dr;
                RibbonGroupCollection rgbGroupItems;
                RibbonTab rgbTabItems;
                RibbonItemCollection rgbItem;
                RibbonGroup rgbGroupItem;
                foreach (RibbonTab rgbTabItems_loopVariable in rbnBase.Tabs)
                {
                    rgbTabItems = rgbTabItems_loopVariable;
                    if (rgbTabItems.Visible)
                    {
                        rgbGroupItems = rgbTabItems.Groups;
                        foreach (RibbonGroup rgbGroupItem_loopVariable in rgbGroupItems)
                        {
                            rgbGroupItem = rgbGroupItem_loopVariable;
                            if (rgbGroupItem.Visible)
                            {
                                rgbItem = rgbGroupItem.Items;
                                foreach (RibbonItem rgbItems in rgbItem)
                                {
                                    // Looks up a row by the item's name and uses the first match.
                                    // Unlike saving, this step does not check the item's own
                                    // visibility or its IsSave flag, so any item in a visible
                                    // group whose name matches a stored row is updated.
                                    dr = dsParameter.Tables[0].Select("ParameterName ='" + rgbItems.Name + "'");
                                    if (dr.Length > 0)
                                    {
                                        if ((rgbItems is BrironexRibbonCheckBox))
                                        {
                                            // An empty stored value is skipped so the control
                                            // keeps what it has. A non-empty value is turned back
                                            // into a boolean from the text that SaveParameters
                                            // wrote.
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexRibbonCheckBox)rgbItems).Checked = SwilConvert.ToBoolean(dr[0]["ParameterValue"]);
                                            }

                                        }
                                        else if ((rgbItems is BrironexRibbonTextBox))
                                        {
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexRibbonTextBox)rgbItems).Text = SwilConvert.ToString(dr[0]["ParameterValue"]);
                                            }

                                        }
                                        else if ((rgbItems is BrironexRibbonComboBox))
                                        {
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexRibbonComboBox)rgbItems).Text = SwilConvert.ToString(dr[0]["ParameterValue"]);
                                            }

                                        }
                                        else if ((rgbItems is BrironexComboBoxHost))
                                        {
                                            // The combo box host receives the stored SelectedValue
                                            // as a string, matching how it was saved.
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexComboBoxHost)rgbItems).SelectedValue = SwilConvert.ToString(dr[0]["ParameterValue"]);
                                            }

                                        }
                                        else if ((rgbItems is BrironexRadioButtonHost))
                                        {
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexRadioButtonHost)rgbItems).Checked = SwilConvert.ToBoolean(dr[0]["ParameterValue"]);
                                            }

                                        }
                                        // This starts a separate if chain rather than continuing
                                        // the one above, so it is tested for every matched item.
                                        // It only acts on check box hosts and text box hosts.
                                        if ((rgbItems is BrironexCheckBoxHost))
                                        {
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexCheckBoxHost)rgbItems).Checked = SwilConvert.ToBoolean(dr[0]["ParameterValue"]);
                                            }

                                        }
                                        else if ((rgbItems is BrironexTextBoxHost))
                                        {
                                            if (SwilConvert.ToString(dr[0]["ParameterValue"]) != string.Empty)
                                            {
                                                ((BrironexTextBoxHost)rgbItems).Text = SwilConvert.ToString(dr[0]["ParameterValue"]);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The filter strings are reloaded only when ScheduleReport is set. The
                // product-side filters (category through description) also set SetProdFilter,
                // while the region, area, account group and refer-by filters do not.
                if (ScheduleReport)
                {
                    dr = dsParameter.Tables[0].Select("ParameterName ='CategoryFilter'");
                    if (dr.Length > 0)
                    {
                        CategoryTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='MarketingFilter'");
                    if (dr.Length > 0)
                    {
                        MarketingTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='BrandFilter'");
                    if (dr.Length > 0)
                    {
                        BrandTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='AttributeFilter'");
                    if (dr.Length > 0)
                    {
                        AttributeTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='ProductFilter'");
                    if (dr.Length > 0)
                    {
                        ProductTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='StrengthFilter'");
                    if (dr.Length > 0)
                    {
                        StrengthTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='DescriptionFilter'");
                    if (dr.Length > 0)
                    {
                        DescriptionTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                        SetProdFilter = true;
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='RegionFilter'");
                    if (dr.Length > 0)
                    {
                        RegionTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='AreaFilter'");
                    if (dr.Length > 0)
                    {
                        AreaTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='StationFilter'");
                    if (dr.Length > 0)
                    {
                        StationTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='LocalityFilter'");
                    if (dr.Length > 0)
                    {
                        LocalityTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='AcGroupFilter'");
                    if (dr.Length > 0)
                    {
                        AcGroupTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='ReferByFilter'");
                    if (dr.Length > 0)
                    {
                        ReferByTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='LocationFilter'");
                    if (dr.Length > 0)
                    {
                        strFilterLocation = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='strFilterReferBy'");
                    if (dr.Length > 0)
                    {
                        strFilterReferBy = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='ReferByRegionFilter'");
                    if (dr.Length > 0)
                    {
                        ReferByRegionTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='ReferByAreaFilter'");
                    if (dr.Length > 0)
                    {
                        ReferByAreaTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    dr = dsParameter.Tables[0].Select("ParameterName ='ReferByLocalityFilter'");
                    if (dr.Length > 0)
                    {
                        ReferByLocalityTree = SwilConvert.ToString(dr[0]["ParameterValue"]);
                    }
                    // Rebuilds the product filter whenever a product-side filter was restored or
                    // MarketingTree is non-empty. The restored trees go to wsGetFilterProduct,
                    // with empty strings in its fifth and sixth positions, and any returned rows
                    // are turned into XML of Int values keyed on PKProdID. When no rows come back,
                    // strFilterProduct keeps its earlier value.
                    if (SetProdFilter || MarketingTree != "")
                    {
                        dsFilterProduct = objRpt.wsGetFilterProduct(ProductTree, AttributeTree, BrandTree, CategoryTree, "", "", MarketingTree, StrengthTree, DescriptionTree);
                        if ((dsFilterProduct.Tables.Count > 0) && (dsFilterProduct.Tables[0].Rows.Count > 0))
                        {
                            strFilterProduct = GetXMLFromFilter(dsFilterProduct, "Int", "PKProdID");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints directly; the Preview item passes true to show a preview instead.
        /// </summary>
        private void CTMSItemPrint_Click(object sender, EventArgs e)
        {
            PrintData(false);
        }

        private void CTMSItemPreview_Click(object sender, EventArgs e)
        {
            PrintData(true);
        }

        private void CTMSItemPrintTemplate_Click(object sender, EventArgs e)
        {
            PrintTemplate();
        }

        private void CTMSItemSetColumn_Click(object sender, EventArgs e)
        {
            BaseSetColumns(sender, e);
        }

        private void CTMSItemLayout_Click(object sender, EventArgs e)
        {
            SetGridLayOut();
        }

        private void CTMSItemEmail_Click(object sender, EventArgs e)
        {
            EmailData(sender, e);
        }

        private void CTMSItemExcel_Click(object sender, EventArgs e)
        {
            ExportExcelData(sender, e);
        }

        private void CTMSItemHTML_Click(object sender, EventArgs e)
        {
            ExportHtmlData(sender, e);
        }

        private void CTMSItemXML_Click(object sender, EventArgs e)
        {
            ExportXmlData(sender, e);
        }

        private void CTMSItemPdf_Click(object sender, EventArgs e)
        {
            ExportPdfData(sender, e);
        }

        private void CTMSItemRTF_Click(object sender, EventArgs e)
        {
            ExportRtfData(sender, e);
        }

        private void CTMSItemAdvanceOption_Click(object sender, EventArgs e)
        {
            AdvancedOptionData(sender, e);
        }

        /// <summary>
        /// Flips the menu item's own check mark first, then opens the graph when it is now checked
        /// or closes it when it is not.
        /// </summary>
        private void CTMSItemGraph_Click(object sender, EventArgs e)
        {
            CTMSItemGraph.Checked = !CTMSItemGraph.Checked;
            if (CTMSItemGraph.Checked == true)
            {
                GraphData();
            }
            else
            {
                CloseGraph();
            }
        }

        private void CTMSItemExit_Click(object sender, EventArgs e)
        {
            ExitData(sender, e);
        }

        private void CTMSItemFind_Click(object sender, EventArgs e)
        {
            FindData(sender, e);
        }

        private void CTMSItemRemove_Click(object sender, EventArgs e)
        {
            RemoveRow();
        }

        private void rbtnUploadXML_Click(object sender, EventArgs e)
        {
            UploadXML();
        }

        private void rbtnUploadRTF_Click(object sender, EventArgs e)
        {
            UploadRTF();
        }

        private void rbtnUploadExcel_Click(object sender, EventArgs e)
        {
            UploadExcel();
        }

        private void rbtnUploadPDF_Click(object sender, EventArgs e)
        {
            UploadPDF();
        }

        private void rbtnUploadHTML_Click(object sender, EventArgs e)
        {
            UploadHTML();
        }

        /// <summary>
        /// Each upload method sets IsFromUpload before calling the matching export routine, so that
        /// routine can tell an upload from a plain export. The flag is not reset here. The methods
        /// are virtual so a derived report can replace them.
        /// </summary>
        public virtual void UploadXML()
        {
            IsFromUpload = true;
            ExportUpLoadXMLData();
        }

        public virtual void UploadRTF()
        {
            IsFromUpload = true;
            ExportUpLoadRTFData();
        }

        public virtual void UploadExcel()
        {
            IsFromUpload = true;
            ExportUpLoadExcelData();
        }

        public virtual void UploadPDF()
        {
            IsFromUpload = true;
            ExportUpLoadPDFData();
        }

        public virtual void UploadHTML()
        {
            IsFromUpload = true;
            ExportUpLoadHTMLData();
        }

        #region Private Methods

        /// <summary>
        /// Builds an export file name from the form caption and returns it together with its full
        /// path under the executable's SWILTemp folder. It reads ActiveControl.Parent, so an active
        /// control with a parent must exist. For example, caption "Sales 01/04" with format "PDF"
        /// and the focus on a tab page captioned "Summary" gives "Sales 01 04(Summary).pdf".
        /// </summary>
        public void GetFileNameAndPath(out string FileName, out string FullPath, string Format)
        {
            FileName = "";
            FullPath = "";
            // Slashes, colons and dots become spaces, which keeps path separators out of the name
            // and leaves the appended extension as its only dot.
            FileName = this.Text.Replace("/", " ");
            FileName = FileName.Replace(":", " ");
            FileName = FileName.Replace(".", " ");
            // The tab page caption is appended when the active control sits on a tab page.
            // Otherwise a grid's name is appended when the focused control is a grid other than
            // fdgRpt, so that exports from different grids get different names.
            if (ActiveControl.Parent.GetType() == typeof(System.Windows.Forms.TabPage) || ActiveControl.Parent.GetType() == typeof(BrironexTabPage))
            {
                FileName = FileName + "(" + ActiveControl.Parent.Text + ")";
            }
            else if (ActiveControl.GetType() == typeof(BrironexFlexGrid) && ActiveControl.Name != "fdgRpt")
            {
                FileName = FileName + "(" + ActiveControl.Name + ")";
            }
            // Format is matched exactly and case-sensitively. Any value other than the five listed
            // adds no extension.
            if (Format == "XML")
            {
                FileName = FileName + ".xml";
            }
            else if (Format == "Excel")
            {
                FileName = FileName + ".xls";
            }
            else if (Format == "RTF")
            {
                FileName = FileName + ".RTF";
            }
            else if (Format == "PDF")
            {
                FileName = FileName + ".pdf";
            }
            else if (Format == "HTML")
            {
                FileName = FileName + ".htm";
            }

            FullPath = SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + FileName;
        }


        /// <summary>
        /// Sets the Path field for an export, using ReportName and falling back to the form caption
        /// when ReportName is empty. The cleaned name is written back into ReportName, so later
        /// calls reuse it, and Extension is appended exactly as given.
        /// </summary>
        private void GetFileNameToExport(string Extension)
        {
            if (ReportName == "")
            {
                ReportName = this.Text;
            }
            ReportName = ReportName.Replace("/", " ");
            ReportName = ReportName.Replace(":", " ");
            ReportName = ReportName.Replace(".", " ");
            Path = SystemClass.General.gblstrExecutableDir + "\\SWILTemp\\" + ReportName + Extension;
        }


        #endregion                                       
    }
}
