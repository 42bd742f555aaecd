/*
 * Switches the designer between a WIN layout, edited in the report designer control, and a DOS
 * layout, edited as rows in a grid. Choosing DOS loads a format's XML from a web service into
 * dsTemp, hides the designer and builds the dgDOS grid and an attribute drop-down. Choosing WIN
 * can save pending DOS edits, shows the designer again and reloads the format. The height and
 * width boxes write either to the live report or to rows in dsTemp's Report, Sections, Section and
 * Layout tables, and a trailing inch mark is converted at 1440 per inch. Shared state: type,
 * saveUpdate, IsDosSaveUpdate, dsTemp and dsDOS.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.C1Report;
using GeneralClass;
using ErrorClass;
using wsTrekkerWinServices;
using ZenroLor;
using Dravevo.Custom_Controls;
using System.Linq;

namespace ReportDesigner
{
    public partial class frmReportDesigner : C1RibbonForm
    {
        /// <summary>
        /// Source list for SubReportDropdowneditor, which skips this list's first item when
        /// building its drop-down.
        /// </summary>
        public static ListBox subreportName = new ListBox();
        /// <summary>
        /// Set true when the WIN height or width is changed, and reset to false once the DOS switch
        /// has been allowed to discard changes.
        /// </summary>
        public static bool saveUpdate = false;
        /// <summary>
        /// Set to 0 when a sub-report is picked from the drop-down. subreportconverter shows a
        /// report's own name, and subReportNm only for another value while this is 1.
        /// </summary>
        public static int subReportFalg = 0;

        private void rbrnDOSchecked()
        {
            // Putting "0" in both size boxes means the leave handlers do nothing for them, because
            // those handlers ignore "0" and "0.0".
            FormatType = "";
            rtxtWidth.Text = "0";
            rtxtHeight.Text = "0";
            if (this.rchkDOS.Checked)
            {
                if (this.ReportDesigner.Report == null)
                {
                    MessageBox.Show("Please select the Format", "Message");
                    return;
                }
                if (this.cboFormat.Text == "")
                {
                    openFlag = 1;
                    this.IsDBFormat = true;
                    this.TranName = this.ReportName;
                }
                // If the user keeps the unsaved changes, the radio goes back to WIN and nothing
                // else changes.
                if (!DiscardChangesOK())
                {
                    this.rchkWIN.Checked = true;
                    return;
                }
                else
                {
                    saveUpdate = false;
                }

                // type is set before validation and goes back to "WIN" only on the IsValidDos
                // failure path; an empty lookup result returns with type still "DOS".
                type = "DOS";
                this.TranName = this.cboFormat.SelectedItem;
                FormatID = GeneralClass.SwilConvert.ToInt64(cboFormat.SelectedValue);
                this.rbnlblReport.Text = "Report: DOS " + this.TranName;
                wsGeneralService objservice = new wsGeneralService();
                // An empty format box falls back to the alias "Print Barcode", looked up under the
                // fixed code "PRBC".
                string TranAlias = (this.cboFormat.Text.Trim() == "" ? "Print Barcode" : this.cboFormat.Text);
                DataSet dsFormat = objservice.wsGetFormatFileByTranAlias("PRBC", TranAlias);
                string file = "";
                if (dsFormat.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // Only the first result row is used. Its Format text is XML, and once it is parsed
                // into dsTemp the tables are read by InsertRow and the size handlers.
                file = dsFormat.Tables[0].Rows[0]["Format"].ToString();

                dsTemp = new DataSet();
                StringReader sr = new StringReader(file);
                dsTemp.ReadXml(sr);
                // dsTemp has already been replaced before validation, so an invalid format still
                // leaves its parsed tables in dsTemp.
                if (!IsValidDos(file))
                {
                    type = "WIN";
                    return;
                }
                // Paired with the ResumeLayout calls at the end. A new grid and drop-down are
                // created and added to gbBase each time DOS is chosen.
                this.SuspendLayout();
                DockingTab.Visible = false;
                this.ReportDesigner.Visible = false;
                this.dgDOS = new BrironexTrueDbGridNew();
                this.dgDOS.SuspendLayout();
                this.dgDOS.AllowAddNew = true;
                this.dgDOS.AllowDelete = true;
                this.dgDOS.AllowFilter = false;
                this.dgDOS.AllowSort = false;
                this.dgDOS.BackColor = System.Drawing.Color.White;
                this.dgDOS.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
                this.dgDOS.CellTipsDelay = 200;
                this.dgDOS.ColumnFooters = true;
                this.dgDOS.ColumnHeaders = true;
                this.dgDOS.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dgDOS.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.GoToNextCell;
                this.dgDOS.ExtendRightColumn = true;
                this.dgDOS.FetchRowStyles = true;
                this.dgDOS.FilterBar = true;
                this.dgDOS.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
                this.dgDOS.Location = new System.Drawing.Point(0, 0);
                this.dgDOS.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
                this.dgDOS.Name = "swilTrueDbGridNew1";
                this.dgDOS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.dgDOS.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
                this.dgDOS.TabIndex = 0;
                this.dgDOS.Text = "swilTrueDbGridNew1";
                this.dgDOS.WrapCellPointer = true;
                dgDOS.IsSaveLayout = false;
                // CTMSGrid_ItemClicked matches this item by its text.
                this.dgDOS.CTMSGrid.Items.Add("Insert Row");
                this.dgDOS.CTMSGrid.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(CTMSGrid_ItemClicked);
                this.dgDOS.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgDOS_BeforeDelete);
                this.dgDOS.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgDOS_BeforeColEdit);
                this.dgDOS.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgDOS_BeforeColumnEdit);
                this.dgDOS.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.dgDOS_RowColChange);
                this.dgDOS.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgDOS_OnAddNewRow);
                this.swilDropDown1 = new SwilDropDown();
                this.swilDropDown1.AllowColMove = true;
                this.swilDropDown1.AllowColSelect = true;
                this.swilDropDown1.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
                this.swilDropDown1.DropdownWidth = C1.Win.C1TrueDBGrid.DropdownWidthEnum.Column;
                this.swilDropDown1.LimitToList = false;
                this.swilDropDown1.Location = new System.Drawing.Point(423, 117);
                this.swilDropDown1.MinimumSize = new System.Drawing.Size(0, 100);
                this.swilDropDown1.Name = "swilDropDown1";
                this.swilDropDown1.Size = new System.Drawing.Size(100, 150);
                this.swilDropDown1.FillOnKeyPress = false;

                this.gbBase.Controls.Add(this.swilDropDown1);
                this.gbBase.Controls.Add(this.dgDOS);

                // Sorting the default view and copying it with ToTable replaces dtAttributes with
                // a copy ordered by its first column. That column is used for both display and
                // value, so dtAttributes needs at least one column.
                dtAttributes.DefaultView.Sort = dtAttributes.Columns[0].ColumnName;
                dtAttributes = dtAttributes.DefaultView.ToTable();

                this.swilDropDown1.DataSource = dtAttributes;
                this.swilDropDown1.DisplayMember = dtAttributes.Columns[0].ToString();
                this.swilDropDown1.ValueMember = dtAttributes.Columns[0].ToString();
                this.swilDropDown1.DisplayColumns[0].Width = 180;


                // Called only after the grid and drop-down are configured and added to the form.
                GenerateGridForDOS();

                this.dgDOS.ResumeLayout(false);
                this.ResumeLayout(false);
            }
        }

        #region Events On Grid

        private void CTMSGrid_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Delete is matched by item Name, while Insert Row, added at runtime without a name,
            // is matched by Text.
            if (e.ClickedItem.Name == "mnuItemDelete")
            {
                GridRowDelete();
            }
            else if (e.ClickedItem.Text == "Insert Row")
            {
                InsertRow();
            }
        }

        /// <summary>
        /// Inserts a blank row above the current grid row in dsDOS table 0 and gives it a unique
        /// name, the next Field_Id, the row below's Fields_Id and Top, and default size. It then
        /// mirrors the row into dsTemp's Field table and restacks the Top values beneath it.
        /// </summary>
        private void InsertRow()
        {
            // Marks unsaved DOS edits; rbnWINchecked asks whether to save while this is true.
            IsDosSaveUpdate = true;

            // Needs the current row index to be inside the table, so when the cursor is on the
            // grid's add-new position (Row equal to the row count) nothing is inserted.
            if (dsDOS != null && dsDOS.Tables[0].Rows.Count > this.dgDOS.Row)
            {
                int RowIndex = this.dgDOS.Row;
                int i = this.dgDOS.Row;
                this.dsDOS.Tables[0].Rows.InsertAt(this.dsDOS.Tables[0].NewRow(), RowIndex);

                // The name probe starts at the row index: inserting at row 2 while Field2 and
                // Field3 exist gives Field4.
                while (dsDOS.Tables[0].Select("Name='Field" + i + "'").Length > 0)
                {
                    i++;
                }
                this.dsDOS.Tables[0].Rows[RowIndex]["Name"] = "Field" + i;

                // The new Field_Id is the largest existing Field_Id plus one: existing ids 1, 4
                // and 7 give 8, and an empty Field table gives 1.
                var Fields_IDs = dsTemp.Tables["Field"].AsEnumerable().Select(row => GeneralClass.SwilConvert.ToInt32(row["Field_Id"])).ToList();
                Fields_IDs.Sort();
                var MaxFields_Id = 0;

                if (Fields_IDs.Count > 0)
                 MaxFields_Id = Fields_IDs.Max();

                this.dsDOS.Tables[0].Rows[RowIndex]["Field_Id"] = MaxFields_Id + 1;
                // After InsertAt, the row that was current sits just below the new row, so its
                // Fields_Id and Top are copied into the new row.
                int FInd = GeneralClass.SwilConvert.ToInt32(this.dsDOS.Tables[0].Rows[RowIndex + 1]["Fields_Id"]);
                this.dsDOS.Tables[0].Rows[RowIndex]["Fields_Id"] = FInd;
                this.dsDOS.Tables[0].Rows[RowIndex]["Top"] = this.dsDOS.Tables[0].Rows[RowIndex + 1]["Top"];
                this.dsDOS.Tables[0].Rows[RowIndex]["Height"] = 270;
                this.dsDOS.Tables[0].Rows[RowIndex]["Width"] = 9300;
                this.dsDOS.Tables[0].Rows[RowIndex]["Left"] = 180;
                // Commits the insert and the values just set in dsDOS before the matching dsTemp
                // row is built.
                this.dsDOS.AcceptChanges();
                // The dsTemp copy stores the position values as strings and uses section 0, and it
                // shares Name, Field_Id and Fields_Id with the grid row.
                DataRow dr = this.dsTemp.Tables["Field"].NewRow();
                dr["Fields_Id"] = this.dsDOS.Tables[0].Rows[RowIndex]["Fields_Id"];
                dr["Name"] = this.dsDOS.Tables[0].Rows[RowIndex]["Name"];
                dr["Field_Id"] = MaxFields_Id + 1;
                dr["Left"] = (this.dsDOS.Tables[0].Rows[RowIndex]["Left"]).ToString();
                dr["Height"] = (this.dsDOS.Tables[0].Rows[RowIndex]["Height"]).ToString();
                dr["Width"] = (this.dsDOS.Tables[0].Rows[RowIndex]["Width"]).ToString();
                dr["Top"] = (this.dsDOS.Tables[0].Rows[RowIndex]["Top"]).ToString();
                dr["Section"] = 0;
                this.dsTemp.Tables["Field"].Rows.Add(dr);
                this.dsTemp.AcceptChanges();

                // Each row from the current one down takes Top = previous Top + previous Height +
                // 50; a previous Top of 1000 with Height 270 gives 1320. Starting at least at 1
                // keeps ii - 1 from going negative, so row 0 keeps its copied Top.
                for (int ii = Math.Max(dgDOS.Row, 1); ii < this.dsDOS.Tables[0].Rows.Count; ii++)
                {
                    this.dsDOS.Tables[0].Rows[ii]["Top"] = GeneralClass.SwilConvert.ToDouble(this.dsDOS.Tables[0].Rows[ii - 1]["Top"]) + GeneralClass.SwilConvert.ToDouble(this.dsDOS.Tables[0].Rows[ii - 1]["Height"]) + 50;
                }
            }
        }

        #endregion
        private void rchkWIN_Click(object sender, EventArgs e)
        {
            rbnWINchecked();
        }

        private void rbnWINchecked()
        {
            FormatType = "";
            rtxtWidth.Text = "0";
            rtxtHeight.Text = "0";

            if (this.rchkWIN.Checked)
            {
                // Yes saves; No only clears the flag, and the pending DOS edits are not written.
                if (IsDosSaveUpdate)
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Do you want to save the Format", "", System.Windows.Forms.MessageBoxButtons.YesNo))
                    {
                        Save();
                    }
                    else
                    {
                        IsDosSaveUpdate = false;
                    }
                }
                {
                    type = "WIN";
                    this.DockingTab.Visible = true;
                    this.ReportDesigner.Visible = true;
                    // Reloads the selected format into the designer. With no format chosen, an
                    // existing report shows a message and returns before the DOS grid is hidden.
                    if (this.cboFormat.Text != "")
                    {
                        cboFormatValueChange(GeneralClass.SwilConvert.ToInt64(this.cboFormat.SelectedValue));
                    }
                    else if (IsNewReport == false)
                    {
                        MessageBox.Show("Please select the Format", "Message");
                        return;
                    }

                    if (this.dgDOS != null)
                    {
                        this.dgDOS.Visible = false;
                        this.swilDropDown1.Visible = false;
                    }
                    // The zoom factor 2.0 and the trackbar value 200 are set together so the two
                    // stay in step.
                    this.ReportDesigner.ZoomFactor = 2.0F;
                    this.rbntrbZoom.Value = 200;
                }
            }
        }

        private void rtxtHeight_Leave(object sender, EventArgs e)
        {
            rtxtHeightLeave();
        }

        /// <summary>
        /// Applies the height box to the Detail section. In WIN mode it writes to the live report;
        /// in DOS mode it writes to the Detail row in dsTemp. A value of "0" or "0.0" is ignored.
        /// </summary>
        private void rtxtHeightLeave()
        {
            if (rtxtHeight.Text.Trim() != "0" && rtxtHeight.Text.Trim() != "0.0")
            {
                if (this.rchkWIN.Checked)
                {
                    saveUpdate = true;
                    C1.C1Report.Section rs = this.ReportDesigner.Report.Sections[SectionTypeEnum.Detail];
                    string H = rtxtHeight.Text;
                    // A trailing inch mark means inches: 2.5" becomes 3600. The box is rewritten
                    // with the converted number so a later leave does not convert it again.
                    if (H.EndsWith("\""))
                    {
                        H = H.TrimEnd('"');
                        rs.Height = (GeneralClass.SwilConvert.ToDouble(H) * 1440);
                        rtxtHeight.Text = rs.Height.ToString();
                    }
                    else
                    {
                        rs.Height = GeneralClass.SwilConvert.ToDouble(H);
                    }
                    this.ReportDesigner.Refresh();
                }
                else if (this.rchkDOS.Checked)
                {
                    IsDosSaveUpdate = true;
                    if (this.dsTemp != null)
                    {
                        // Finds the Report row named type + " " + format text, with apostrophes
                        // doubled for the Select filter, so the format O'Neil becomes 'DOS
                        // O''Neil'. Only the first match is used at each step.
                        DataRow[] dr = dsTemp.Tables["Report"].Select("Name='" + (type + " " + (this.cboFormat).Text).Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            Int32 Rep_Id = GeneralClass.SwilConvert.ToInt32(dr[0]["Report_Id"]);
                            DataRow[] drsec = dsTemp.Tables["Sections"].Select("Report_Id=" + Rep_Id);
                            if (drsec.Length > 0)
                            {
                                Int32 Sec_Id = GeneralClass.SwilConvert.ToInt32(drsec[0]["Sections_Id"]);
                                // Follows Report_Id to the Sections row, then Sections_Id to the
                                // section named Detail. If any step finds no row, nothing is
                                // changed.
                                DataRow[] drdet = dsTemp.Tables["Section"].Select("Name='Detail' and Sections_Id=" + Sec_Id);

                                if (drdet.Length > 0)
                                {
                                    string Height = rtxtHeight.Text;
                                    if (Height.EndsWith("\""))
                                    {
                                        Height = Height.TrimEnd('"');

                                        drdet[0]["Height"] = GeneralClass.SwilConvert.ToDouble(Height) * 1440;
                                        rtxtHeight.Text = drdet[0]["Height"].ToString();
                                    }
                                    else
                                    {
                                        drdet[0]["Height"] = GeneralClass.SwilConvert.ToDouble(Height);
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
        
        /// <summary>
        /// Same flow as rtxtHeightLeave, but for report width. WIN mode sets the live report's
        /// Layout.Width, and DOS mode sets the Width of the Layout row found through Report_Id.
        /// </summary>
        private void rtxtWidthLeave()
        {
            if (rtxtWidth.Text.Trim() != "0" && rtxtWidth.Text.Trim() != "0.0")
            {
                if (this.rchkWIN.Checked)
                {
                    saveUpdate = true;
                    string W = rtxtWidth.Text;
                    if (W.EndsWith("\""))
                    {
                        W = W.TrimEnd('"');
                        this.ReportDesigner.Report.Layout.Width = GeneralClass.SwilConvert.ToDouble(W) * 1440;
                        rtxtWidth.Text = this.ReportDesigner.Report.Layout.Width.ToString();
                    }
                    else
                    {
                        this.ReportDesigner.Report.Layout.Width = GeneralClass.SwilConvert.ToDouble(W);
                    }
                    this.ReportDesigner.Refresh();
                }
                else if (this.rchkDOS.Checked)
                {
                    IsDosSaveUpdate = true;
                    if (this.dsTemp != null)
                    {
                        DataRow[] dr = dsTemp.Tables["Report"].Select("Name='" + (type + " " + (this.cboFormat).Text).Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            Int32 Rep_Id = GeneralClass.SwilConvert.ToInt32(dr[0]["Report_Id"]);
                            DataRow[] drlay =
                                dsTemp.Tables["Layout"].Select("Report_Id=" + Rep_Id);
                            if (drlay.Length > 0)
                            {
                                string Width = rtxtWidth.Text;
                                if (Width.EndsWith("\""))
                                {
                                    Width = Width.TrimEnd('"');
                                    drlay[0]["Width"] = GeneralClass.SwilConvert.ToDouble(Width) * 1440;

                                    rtxtWidth.Text = drlay[0]["Width"].ToString();
                                }
                                else
                                {
                                    drlay[0]["Width"] = GeneralClass.SwilConvert.ToDouble(Width);
                                }
                            }
                        }
                    }
                    
                }
            }
        }
        private void rtxtWidth_Leave(object sender, EventArgs e)
        {
            rtxtWidthLeave();
        }

        /// <summary>
        /// Builds a column set for attribute lookups from a product query and the report header
        /// columns. The query asks for PKID 0, SetBarCodeTable enriches the detail table, and a
        /// copy of it is reshaped.
        /// </summary>
        private DataTable GetAttributeDataTable()
        {
            DataSet ds = new DataSet();
            wsTrekkerWinServices.wsProductMaster objprod = new wsTrekkerWinServices.wsProductMaster() ;

            // The request is an inline XML filter with PKID 0. Table 0 is passed as the product
            // source and table 1 as the detail rows.
            ds = objprod.wsGetProduct("<NewDataSet>\r\n  <Table1>\r\n    <PKID>0</PKID>\r\n  </Table1>\r\n</NewDataSet>", null);
            SetBarCodeTable(ds.Tables[1], ds.Tables[0]);
            // Works on a copy, so the column changes below leave the service's dataset untouched.
            DataTable TableBarCode = ds.Tables[1].Copy();

            if (!TableBarCode.Columns.Contains("UniqueID")) TableBarCode.Columns.Add("UniqueID", typeof(System.String));
            if (!TableBarCode.Columns.Contains("UniqueID1")) TableBarCode.Columns.Add("UniqueID1", typeof(System.String));
            if (!TableBarCode.Columns.Contains("UniqueID2")) TableBarCode.Columns.Add("UniqueID2", typeof(System.String));
            if (!TableBarCode.Columns.Contains("UniqueID3")) TableBarCode.Columns.Add("UniqueID3", typeof(System.String));

            if (!TableBarCode.Columns.Contains("Product")) TableBarCode.Columns.Add("Product", typeof(System.String));
            if (!TableBarCode.Columns.Contains("Strength")) TableBarCode.Columns.Add("Strength", typeof(System.String));
            if (!TableBarCode.Columns.Contains("Manufacturer")) TableBarCode.Columns.Add("Manufacturer", typeof(System.String));
            if (!TableBarCode.Columns.Contains("Alias")) TableBarCode.Columns.Add("Alias", typeof(System.String));
            if (!TableBarCode.Columns.Contains("EmptyLabel")) TableBarCode.Columns.Add("EmptyLabel", typeof(System.String));
            // Renaming keeps the column's data under FKLotID, while the lot quantity and mode
            // columns below are dropped entirely.
            if (TableBarCode.Columns.Contains("PKLotID")) TableBarCode.Columns["PKLotID"].ColumnName = "FKLotID";
            if (TableBarCode.Columns.Contains("LotOpQty")) TableBarCode.Columns.Remove("LotOpQty");
            if (TableBarCode.Columns.Contains("LotCurQty")) TableBarCode.Columns.Remove("LotCurQty");
            if (TableBarCode.Columns.Contains("LT_Extra")) TableBarCode.Columns.Remove("LT_Extra");
            if (TableBarCode.Columns.Contains("ModeForm")) TableBarCode.Columns.Remove("ModeForm");
            if (TableBarCode.Columns.Contains("PrevModeForm")) TableBarCode.Columns.Remove("PrevModeForm");

            DataSet ReportHeader = objGenralService.wsGetReportsHeader();
            // Adds each report header column not already present and keeps its data type; a column
            // with the same name keeps the type it already has.
            foreach (DataColumn dcReportHeader in ReportHeader.Tables[0].Columns)
            {
                if (!TableBarCode.Columns.Contains(dcReportHeader.ColumnName))
                {
                    TableBarCode.Columns.Add(dcReportHeader.ColumnName, dcReportHeader.DataType);
                }
            }

            
            return TableBarCode;

        }
        /// <summary>
        /// Copies product details onto each detail row. The row is matched to FromTable by PKProdID
        /// or PKID equal to its FKProdID, with PKProdID tried first. The core columns are added
        /// only when Product is missing.
        /// </summary>
        private void SetBarCodeTable(DataTable detail, DataTable FromTable)
        {
            if (!detail.Columns.Contains("Product"))
            {
                detail.Columns.Add("Product", typeof(System.String));
                detail.Columns.Add("Brand", typeof(System.String));
                detail.Columns.Add("Strength", typeof(System.String));
                detail.Columns.Add("NameToDisplay", typeof(System.String));
                detail.Columns.Add("NameToPrint", typeof(System.String));
                detail.Columns.Add("Alias", typeof(System.String));
                detail.Columns.Add("Rate", typeof(System.Decimal));
                detail.Columns.Add("TotQty", typeof(System.Int32));
                detail.Columns.Add("Category", typeof(System.String));
                detail.Columns.Add("SellLoose", typeof(System.Boolean));
                detail.Columns.Add("IsBarCodeApplied", typeof(System.Boolean));
                if (!detail.Columns.Contains("ShelfID")) detail.Columns.Add("ShelfID", typeof(System.String));
                if (!detail.Columns.Contains("GroupName")) detail.Columns.Add("GroupName", typeof(System.String));
                if (!detail.Columns.Contains("FKProdID")) detail.Columns.Add("FKProdID", typeof(System.Int32));
                if (!detail.Columns.Contains("IsUniqueIDApplied")) detail.Columns.Add("IsUniqueIDApplied", typeof(System.Int32));
            }
            // Once a row falls to the else branch, this stays true, so that row and every later
            // row take FromTable's first row. For FKProdID values 5, 0 and 7, only the first row
            // is matched by key.
            bool getFirstRow = false;
            foreach (DataRow dr in detail.Rows)
            {
                DataRow[] drs = new DataRow[0];
                if (!getFirstRow && FromTable.Columns.Contains("PKProdID") && detail.Columns.Contains("FKProdID") && GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]) != 0)
                {
                    drs = FromTable.Select("PKProdID=" + GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]));
                }
                else if (!getFirstRow && FromTable.Columns.Contains("PKID") && detail.Columns.Contains("FKProdID") && GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]) != 0)
                {
                    drs = FromTable.Select("PKID=" + GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]));
                }
                else
                {
                    drs = FromTable.Select();
                    getFirstRow = true;
                }
                // When no product matches, for example FKProdID 9 with no such key, the row is
                // left as it was.
                if (drs.Length > 0)
                {
                    dr["Product"] = GeneralClass.SwilConvert.ToString((drs[0])["Product"]);
                    dr["Brand"] = GeneralClass.SwilConvert.ToString((drs[0])["Brand"]);
                    dr["Strength"] = GeneralClass.SwilConvert.ToString((drs[0])["Strength"]);
                    dr["NameToDisplay"] = GeneralClass.SwilConvert.ToString((drs[0])["NameToDisplay"]);
                    dr["NameToPrint"] = GeneralClass.SwilConvert.ToString((drs[0])["NameToPrint"]);
                    dr["Alias"] = GeneralClass.SwilConvert.ToString((drs[0])["Alias"]);
                    dr["Category"] = GeneralClass.SwilConvert.ToString((drs[0])["Category"]);
                    dr["SellLoose"] = drs[0]["SellLoose"];
                    dr["ShelfID"] = drs[0]["ShelfID"];
                    // An existing non-blank GroupName is kept.
                    if (GeneralClass.SwilConvert.ToString(dr["GroupName"]).Trim().Length == 0) dr["GroupName"] = GeneralClass.SwilConvert.ToString((drs[0])["GroupName"]);
                    // TotQty comes from the detail row's own LotCurQty, so detail needs that
                    // column.
                    dr["TotQty"] = dr["LotCurQty"];
                    dr["IsBarCodeApplied"] = GeneralClass.SwilConvert.ToBoolean(drs[0]["IsBarCodeApplied"]);
                    // FKProdID is rewritten from the matched row, which on the first-row path can
                    // differ from the original value.
                    if (FromTable.Columns.Contains("PKProdID") && detail.Columns.Contains("FKProdID"))
                    {
                        dr["FKProdID"] = GeneralClass.SwilConvert.ToInt64(drs[0]["PKProdID"]);
                    }
                    else if (FromTable.Columns.Contains("PKID") && detail.Columns.Contains("FKProdID"))
                    {
                        dr["FKProdID"] = GeneralClass.SwilConvert.ToInt64(drs[0]["PKID"]);
                    }
                    if (FromTable.Columns.Contains("IsUniqueIDApplied") && detail.Columns.Contains("IsUniqueIDApplied"))
                    {
                        dr["IsUniqueIDApplied"] = GeneralClass.SwilConvert.ToInt64(drs[0]["IsUniqueIDApplied"]);
                    }
                }
            }
        }
    }
}
