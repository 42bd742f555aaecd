/*
 * Formats, shows and hides, saves, restores and prints the columns of the form's report grids.
 * Column visibility is driven by dtColList: ReportbaseSetColumn fills it from the grid or from a
 * typed dataset, and SetColumn or SetColumnPrint overlay saved report parameters on it before
 * setting each grid column's Visible flag. Column order and width are saved by
 * SaveGridColProperties as a comma-separated "Name:Index:Width," string and read back by
 * setGridColProperties (or SetGridCol for the two-field form) under a key built from parent, grid
 * and report names. For printing, SetGridForExportToExcel pushes header lines from
 * SetNoOfLinesInHeader into extra fixed rows, and DesetGrid must follow it to undo that using the
 * shared NoOfLineInHeader and VisibleColumnIndex fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Management;
using System.Windows.Forms; 
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System.Drawing.Printing;
using System.IO;
using ZenroLor;
using VelveMex;
using System.Data.SqlClient;

namespace Dravevo
{
    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {
        #region Setting Methods
            //Setting Alignment of the Grid Column
            public void SetColumnsAlignment(BrironexFlexGrid fdgReport)
            {
                // Only columns with a DataType are touched; TextAlignFixed sets the alignment of
                // the column's fixed (header) cells, not of its data cells.
                foreach ( Column oCol in fdgReport.Cols)
                {
                    if (oCol.DataType != null)
                    {

                        // Matching is on the full type name, so any type other than these four
                        // keeps its current alignment and format; Int32 and Int64 are only
                        // right-aligned.
                        switch (oCol.DataType.FullName.ToString())
                        {
                            case "System.String":
                                oCol.TextAlignFixed = TextAlignEnum.LeftTop;
                                break;
                            case "System.Int32":
                                oCol.TextAlignFixed = TextAlignEnum.RightTop;
                                break;
                            case "System.Int64":
                                oCol.TextAlignFixed = TextAlignEnum.RightTop;
                                break;
                            case "System.Decimal":
                                oCol.TextAlignFixed = TextAlignEnum.RightTop;
                                // Decimal columns whose names look like quantities get the global
                                // number format; the name tests are case-sensitive. "StockQty"
                                // matches, while "StockValue" fails the Value exclusion and goes
                                // to the round-off branches.
                                if (oCol.Name.Contains("Qty") || oCol.Name.Contains("Quantity") || (oCol.Name.Contains("Stock") && !oCol.Name.Contains("Rate") && !oCol.Name.Contains("Value")))
                                {
                                    // Quantity columns do not follow the amount round-off factor
                                    // below.
                                    oCol.Format = SystemClass.General.gblstrNumberFormat;
                                }
                                else if (SystemClass.General.gblintAmountRoundOfFactor == 2)
                                {
                                    oCol.Format = "0.00";
                                }
                                else if (SystemClass.General.gblintAmountRoundOfFactor == 3)
                                {
                                    oCol.Format = "0.000";
                                }
                                else if (SystemClass.General.gblintAmountRoundOfFactor == 4)
                                {
                                    oCol.Format = "0.0000";
                                   
                                }
                                else
                                {
                                    // Any round-off factor other than 2, 3 or 4, including 0,
                                    // falls back to two decimals.
                                    oCol.Format = "0.00";
                                }
                                break; 
                        }
                    }
                }
            }

            #region Column Setting
            /// <summary>
            /// Rebuilds dtColList and then hands it to SetColumn, which applies saved parameters
            /// and the resulting visibility to the grid. Rows are added as object arrays, so values
            /// land on the table columns by position, in the order the columns were added here.
            /// </summary>
            public virtual void ReportbaseSetColumn(BrironexFlexGrid dgPOPrint)
            {

                // Rows are cleared but the schema is kept, so repeated calls reuse the same
                // columns and only add them the first time.
                dtColList.Rows.Clear();
                if (dtColList.Columns.Count == 0)
                {
                    dtColList.Columns.Add("FieldName");
                    dtColList.Columns.Add("Caption");
                    dtColList.Columns.Add("FieldWidth");
                    dtColList.Columns.Add("Alignment");
                    dtColList.Columns.Add("Visible");
                    dtColList.Columns.Add("AllowFocus");
                    dtColList.Columns.Add("ColumnPosition");
                    dtColList.Columns.Add("Locked");
                }
                // Print is added on its own so a table that already has the other columns but
                // lacks Print still gets it.
                if (!dtColList.Columns.Contains("Print"))
                {
                    dtColList.Columns.Add("Print");
                }
                
                // SetFromGrid chooses the source of the list: the grid's own columns, or the
                // columns of the dtProdWiseReport typed table.
                if (SetFromGrid == true)
                {
                    foreach (C1.Win.C1FlexGrid.Column cl in dgPOPrint.Cols)
                    {
                        // Column 0 is never listed; for it only the hide check in the else branch
                        // runs.
                        if (cl.SafeIndex != 0)
                        {
                            if (cl.Visible == true)
                            {
                                // The name filter is case-insensitive: names ending in ID are
                                // skipped except SHELFID and FKLOTID, e.g. "ItemID" is dropped but
                                // "FkLotID" kept.
                                if (!cl.Name.ToUpper().EndsWith("ID") || cl.Name.ToUpper() == "SHELFID" || cl.Name.ToUpper() == "FKLOTID")
                                {
                                    // Names containing PREV are skipped, as are names that
                                    // SwilConvert.ToInt16 turns into a positive number, such as
                                    // "12".
                                    if (!cl.Name.ToString().ToUpper().Contains("PREV"))
                                        if (GeneralClass.SwilConvert.ToInt16(cl.Name) <= 0)
                                        {
                                            object[][] val;
                                            val = new object[][] { new object[] { cl.Name, cl.Caption == "" ? cl.Name : cl.Caption, cl.Width.ToString(), "", true, true, cl.Selected, cl.SafeIndex.ToString(), cl.AllowEditing.ToString() }};
                                            dtColList.Rows.Add(val[0]);
                                            // continue stops the block below from adding the same
                                            // visible column a second time as a hidden entry.
                                            continue;
                                        }
                                }
                            }
                            // Hidden columns, and visible ones that failed the filter above, are
                            // listed with Visible and AllowFocus false. This filter also admits
                            // UNIQUEID, so a visible UniqueID column is listed as hidden.
                            if (!cl.Name.ToUpper().EndsWith("ID") || cl.Name.ToUpper() == "SHELFID" || cl.Name.ToUpper() == "UNIQUEID" || cl.Name.ToUpper() == "FKLOTID")
                            {
                                if (!cl.Name.ToString().ToUpper().Contains("PREV"))
                                    if (GeneralClass.SwilConvert.ToInt16(cl.Name) <= 0)
                                    {
                                        object[][] val;
                                        val = new object[][] { new object[] { cl.Name, cl.Caption == "" ? cl.Name : cl.Caption, cl.Width.ToString(), "", false, false, cl.Selected, cl.SafeIndex.ToString(), cl.AllowEditing.ToString() }};
                                        dtColList.Rows.Add(val[0]);
                                    }
                            }
                        }
                        else
                        {
                            // Column 0 is hidden only when the fixed-column count is below its
                            // index.
                            if (dgPOPrint.Cols.Fixed < cl.SafeIndex)
                            {
                                cl.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // One row per DataColumn of the typed table; FieldWidth comes from MaxLength,
                    // which is -1 for a column with no length limit.
                    VelveMex.DataSets.dtProdWiseReport dtSPGraphMonthYear = new VelveMex.DataSets.dtProdWiseReport();
                   
                    foreach (DataColumn col in dtSPGraphMonthYear.Columns)
                    {
                        // Visible and AllowFocus are true only when the grid has a column of the
                        // same name that is currently visible.
                        object[] val = { col.ColumnName, col.Caption == "" ? col.ColumnName : col.Caption, col.MaxLength.ToString(), "", dgPOPrint.Cols.Contains(col.ColumnName) && dgPOPrint.Cols[col.ColumnName].Visible == true ? true : false, dgPOPrint.Cols.Contains(col.ColumnName) && dgPOPrint.Cols[col.ColumnName].Visible == true ? true : false, true, 0, true };
                        dtColList.Rows.Add(val);
                    }
                }
               
                // Passes the field, not a copy, so the flags SetColumn writes stay in dtColList
                // for later calls such as SetColumnPrint.
                SetColumn(dtColList, dgPOPrint);
                
            }

            /// <summary>
            /// Overlays saved "VisibleColumn" and "PrintColumn" parameters on the list, then sets
            /// grid visibility from the Visible flag. With an empty ReportName no parameters are
            /// read and the flags built by the caller stand.
            /// </summary>
            public void SetColumn(DataTable dtColList, BrironexFlexGrid dg)
            {
                // The field is reset before use because SetdtcolList reads its parameter row from
                // dsRptDefParameter by index.
                dsRptDefParameter = new DataSet();
                bool blnPrint = true;
                if (ReportName != "")
                {
                    // Parameters are keyed by grid name followed by report name.
                    dsRptDefParameter = objwsGeneral.GetRptParameter(dg.Name + ReportName);
                    if (dsRptDefParameter.Tables.Count > 0)
                    {
                        for (int iR = 0; iR < dsRptDefParameter.Tables[0].Rows.Count; iR++)
                        {
                            if (dsRptDefParameter.Tables[0].Rows[iR]["ParameterName"].ToString() == "VisibleColumn")
                            {
                                SetdtcolList(dtColList, iR, "Visible");
                            }
                            if (dsRptDefParameter.Tables[0].Rows[iR]["ParameterName"].ToString() == "PrintColumn")
                            {
                                SetdtcolList(dtColList, iR, "Print");
                                // A saved PrintColumn list wins, so the copy from Visible below is
                                // skipped.
                                blnPrint = false;
                            }
                        }
                    }
                }


                if (blnPrint == true)
                {
                    // Without a saved print list, Print mirrors Visible row by row, e.g. a row
                    // with Visible true gets Print true.
                    for (int iR = 0; iR < dtColList.Rows.Count; iR++)
                    {
                        if (GeneralClass.SwilConvert.ToBoolean(dtColList.Rows[iR]["Visible"]))
                        {
                            dtColList.Rows[iR]["Print"] = true;
                        }
                        else
                        {
                            dtColList.Rows[iR]["Print"] = false;
                        }
                    }
                }
                
                if (dg.Cols.Count > 0)
                {
                    foreach (DataRow dr in dtColList.Rows)
                    {

                        // Only grid columns named in the list are changed; any other grid column
                        // keeps its current visibility.
                        if (dg.Cols.Contains(dr["FieldName"].ToString()) == true)
                        {
                            if (GeneralClass.SwilConvert.ToBoolean(dr["Visible"]) == true)
                            {
                                dg.Cols[dr["FieldName"].ToString()].Visible = true;

                            }
                            else
                            {
                                dg.Cols[dr["FieldName"].ToString()].Visible = false;
                            }
                        }

                    }

                }
            }
            /// <summary>
            /// Sets the given flag column to false on every row, then true on each row named in the
            /// ParameterValue of parameter row i. The value is read as comma-terminated field
            /// names, so "Qty,Rate," marks Qty and Rate and clears all others.
            /// </summary>
            private void SetdtcolList(DataTable dtColList, int i, string ColumnName)
            {
                int j;
                for (j = 0; j < dtColList.Rows.Count; j++)
                {
                    dtColList.Rows[j][ColumnName] = false;
                }
                string str = dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"].ToString();
                while (str.Length > 0)
                {
                    try
                    {
                        string strCOlumn = Convert.ToString(str.Substring(0, str.IndexOf(",")));
                        // Each pass consumes one name and its trailing comma from the front of the
                        // string.
                        str = str.Remove(0, str.IndexOf(",") + 1);
                        // Single quotes are doubled so a name containing an apostrophe does not
                        // break the Select filter expression.
                        DataRow[] drCol = dtColList.Select("FieldName = '" + strCOlumn.Replace("'", "''") + "'");
                        if (drCol.Length > 0)
                        {
                            // Only the first matching row is flagged; names not present in the
                            // list are ignored.
                            drCol[0][ColumnName] = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            /// <summary>
            /// Like SetColumn but reads only the saved "PrintColumn" list, and shows a grid column
            /// only when both its Print and Visible flags are true.
            /// </summary>
            public void SetColumnPrint(DataTable dtColList, BrironexFlexGrid dg)
            {
                dsRptDefParameter = new DataSet();
                
                // When ReportName is empty or no print list is saved, the Print flags already in
                // the table are used as they are.
                if (ReportName != "")
                {
                    dsRptDefParameter = objwsGeneral.GetRptParameter(dg.Name + ReportName);
                    if (dsRptDefParameter.Tables.Count > 0)
                    {
                        for (int iR = 0; iR < dsRptDefParameter.Tables[0].Rows.Count; iR++)
                        {
                            if (dsRptDefParameter.Tables[0].Rows[iR]["ParameterName"].ToString() == "PrintColumn")
                            {
                                SetdtcolList(dtColList, iR, "Print");
                            }
                        }
                    }
                }


                
                if (dg.Cols.Count > 0)
                {
                    foreach (DataRow dr in dtColList.Rows)
                    {

                        if (dg.Cols.Contains(GeneralClass.SwilConvert.ToString(dr["FieldName"])) == true)
                        {
                            if (GeneralClass.SwilConvert.ToBoolean(dr["Print"]) == true && GeneralClass.SwilConvert.ToBoolean(dr["Visible"]) == true)
                            {
                                dg.Cols[GeneralClass.SwilConvert.ToString(dr["FieldName"])].Visible = true;

                            }
                            else
                            {
                                dg.Cols[GeneralClass.SwilConvert.ToString(dr["FieldName"])].Visible = false;
                            }
                        }

                    }

                }
            }

            #endregion

            #region Loading Grid Width
            /// <summary>
            /// Saves every reachable grid's column layout, saves the form position, then shows the
            /// layout-saved message.
            /// </summary>
            private void SetGridLayOut()
            {

                SaveGridColProperties(this.Controls);
                SetFormPosition();
                SwilMessageBox objMessage = new SwilMessageBox();
                objMessage.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
            }

            #region Grid SetWidth

            /// <summary>
            /// Restores column order and width saved by SaveGridColProperties under the key parent
            /// name + grid name + Rptname. Every error is swallowed, so a missing or malformed
            /// layout leaves the grid as it was apart from enabling column dragging.
            /// </summary>
            public void setGridColProperties(BrironexFlexGrid dgDtl, string Rptname)
            {
                try
                {
                    dgDtl.AllowDragging = AllowDraggingEnum.Columns;  

                    try
                    {
                        string strWidth = "";
                        int j = 1;
                        DataSet dsTmp = new DataSet();
                        dsTmp = objwsGeneral.wsGetRecentDocFile(dgDtl.Parent.Name + dgDtl.Name + Rptname);
                        if (dsTmp.Tables.Count > 0)
                        {
                            if (dsTmp.Tables[0].Rows.Count > 0)
                            {
                                // Auto-sizing is turned off only when a saved layout exists, so
                                // the restored widths are not overwritten.
                                IsAutoSizeColumn = false;
                                StringReader sr = new StringReader(dsTmp.Tables[0].Rows[0]["XMLFile"].ToString());
                                // Only the first line of the stored text is used.
                                strWidth = sr.ReadLine();
                                // Text after "~" is the saved header row height; it is cut off so
                                // only column entries remain to parse.
                                if (strWidth.Contains("~"))
                                {
                                    int Height = GeneralClass.SwilConvert.ToInt32((strWidth.Substring(strWidth.IndexOf("~") + 1)));
                                    strWidth = strWidth.Substring(0, strWidth.IndexOf("~"));
                                }
                                //If new column is added
                                for (int iC = 1; iC < dgDtl.Cols.Count; iC++)
                                {
                                    // Columns missing from the saved string are appended with
                                    // their current index and width so they are processed like
                                    // saved ones. This is a substring test, so a name found inside
                                    // another saved name (e.g. "Qty" inside "FreeQty") counts as
                                    // present.
                                    if (!strWidth.Contains(dgDtl.Cols[iC].Name.Replace("&", "")))
                                    {
                                        Column c = dgDtl.Cols[dgDtl.Cols[iC].Name.Replace("&", "")];
                                        strWidth = strWidth + dgDtl.Cols[iC].Name.Replace("&", "") + ":" + dgDtl.Cols[iC].SafeIndex.ToString() + ":" + dgDtl.Cols[iC].Width.ToString() + ",";
                                    }
                                }
                               

                                int ColonPos;
                                int commaPos;

                                string temp;
                                string columnName;
                                int  columnOrder;
                                int columnWidth;
                                int headerWidth = 0;

                                Column col;

                                // Each pass consumes one entry up to and including its comma.
                                // Tracing "Qty:3:80,": commaPos is 9, the name is "Qty", the order
                                // is 3, and the width 80 is found before the comma.
                                while (strWidth.Length > 0)
                                {
                                    ColonPos = 0;
                                    commaPos = strWidth.IndexOf(",") + 1;
                                    temp = "";
                                    columnName = "";
                                    columnOrder = 0;
                                    columnWidth = 0;
                                    headerWidth = 0;
                                    try
                                    {
                                        if (commaPos > 0)
                                        {
                                            temp = strWidth.Substring(0, commaPos);
                                            ColonPos = temp.IndexOf(":");
                                            if (ColonPos > 0)
                                            {
                                                columnName = temp.Substring(0, ColonPos);
                                                temp = temp.Remove(0, ColonPos + 1);
                                            }
                                            int flag = 0;

                                            // SetColonPosition sets flag to 1 when no colon is
                                            // left, which marks a two-field entry such as "Qty:3,"
                                            // whose order ends at the comma.
                                            SetColonPosition(ref ColonPos, temp, ref flag);
                                            if (ColonPos > 0 || ColonPos == 0)
                                            {
                                                columnOrder = GeneralClass.SwilConvert.ToInt16(temp.Substring(0, ColonPos));
                                                temp = temp.Remove(0, ColonPos + 1);
                                            }
                                            // Width is read only for three-field entries; for
                                            // two-field entries it stays 0 and the width is left
                                            // unchanged.
                                            if (flag == 0)
                                            {
                                                SetColonPosition(ref ColonPos, temp, ref flag);
                                                if (ColonPos > 0)
                                                {
                                                    columnWidth = GeneralClass.SwilConvert.ToInt32(temp.Substring(0, ColonPos));
                                                    temp = temp.Remove(0, ColonPos + 1);
                                                }
                                            }
                                            
                                            // An entry naming a column the grid does not have
                                            // fails here and is dropped by the catch below.
                                            col = dgDtl.Cols[columnName];
                                           
                                            if (dgDtl.Cols[col.Name].SafeIndex != columnOrder)
                                            {
                                                // Entries are applied in string order, so a later
                                                // move can shift the index of a column moved
                                                // earlier.
                                                dgDtl.Cols[col.Name].Move(columnOrder);
                                            }
                                            if (columnWidth > 0)
                                            {
                                                dgDtl.Cols[col.Name].Width = columnWidth;
                                            }
                                            strWidth = strWidth.Remove(0, commaPos);
                                        }
                                    }
                                    catch
                                    {
                                        // Removing the failed entry lets the loop advance to the
                                        // next one.
                                        strWidth = strWidth.Remove(0, commaPos);
                                        j++;
                                    }
                                }
                            }

                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
            /// <summary>
            /// Points ColonPos at the next ":" in strTemp or, when none is left, at the "," and
            /// sets flag to 1. For "80," it gives ColonPos 2 and flag 1; for "3:80," it gives 1 and
            /// leaves flag unchanged.
            /// </summary>
            private void SetColonPosition(ref int ColonPos, string strTemp, ref int flag)
            {
                if (strTemp.IndexOf(":") < 0)
                {
                    flag = 1;
                    ColonPos = strTemp.IndexOf(",");
                }
                else
                {
                    ColonPos = strTemp.IndexOf(":");
                }
            }
            #endregion

            /// <summary>
            /// Reorders grid columns from a layout stored under an explicit key in the two-field
            /// "Name:Index," form; widths are not touched.
            /// </summary>
            public void SetGridCol(BrironexFlexGrid dgDtl, string path)
            {
                try
                {
                    try
                    {
                        string strWidth = "";
                        int j = 0;
                        DataSet dsTmp = new DataSet();
                        
                        dsTmp = objwsGeneral.wsGetRecentDocFile(path);
                        if (dsTmp.Tables.Count > 0)
                        {
                            if (dsTmp.Tables[0].Rows.Count > 0)
                            {
                               
                                StringReader sr = new StringReader(dsTmp.Tables[0].Rows[0]["XMLFile"].ToString());
                                strWidth = sr.ReadLine();
                              
                                for (int iC = 1; iC < dgDtl.Cols.Count; iC++)
                                {
                                    // Missing columns are appended with their current index;
                                    // unlike setGridColProperties, names are not stripped of "&"
                                    // here.
                                    if (!strWidth.Contains(dgDtl.Cols[iC].Name))
                                    {
                                        strWidth = strWidth + dgDtl.Cols[iC].Name.ToString() + ":" + dgDtl.Cols[iC].SafeIndex + ",";
                                    }
                                }
                                

                                while (strWidth.Length > 0)
                                {
                                    try
                                    {
                                        string columnName = strWidth.Substring(0, strWidth.IndexOf(":"));
                                        // The order is the text between the first ":" and the
                                        // first ",": for "Rate:4,", name "Rate" and order 4.
                                        int columnOrder = GeneralClass.SwilConvert.ToInt16(strWidth.Substring(strWidth.IndexOf(":") + 1, strWidth.IndexOf(",") - (strWidth.IndexOf(":") + 1)));
                                        // The entry is removed before the column lookup, so an
                                        // unknown column name still consumes its entry.
                                        strWidth = strWidth.Remove(0, strWidth.IndexOf(",") + 1);
                                        if (dgDtl.Cols[columnName].SafeIndex != columnOrder)
                                        {
                                            // This overload moves from the column's current index
                                            // to the saved one.
                                            dgDtl.Cols.Move(dgDtl.Cols[columnName].SafeIndex, columnOrder);
                                        }
                                    }
                                    catch
                                    {
                                        j++;
                                    }
                                }
                            }

                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Recurses only into TabPage, BrironexTabControl and GroupBox, so grids held in other
            /// containers, such as panels, are not saved.
            /// </summary>
            public void SaveGridColProperties(System.Windows.Forms.Control.ControlCollection conCollection)
            {
                //Iterate through all the controls contained on the Form 
                foreach (System.Windows.Forms.Control c in conCollection)
                {
                    // if it is a grid, save its properties..


                    if (c is BrironexFlexGrid)
                    {
                        BrironexFlexGrid dgDtl = (BrironexFlexGrid)c;

                        // Each grid is saved under a key built from its parent's name, its own
                        // name and ReportName.
                        SaveGridColProperties(dgDtl);

                        // .. otherwise recurse through any nested controls
                    }
                    else if (c is System.Windows.Forms.TabPage)
                    {
                        SaveGridColProperties(c.Controls);
                    }
                    else if (c is BrironexTabControl )
                    {
                        SaveGridColProperties(c.Controls);
                    }
                    else if (c is System.Windows.Forms.GroupBox)
                    {
                        SaveGridColProperties(c.Controls);
                    }
                }
            }
            /// <summary>
            /// Builds "Name:SafeIndex:Width," for every column from 1, with "&amp;" removed from
            /// names, then "~" and row 0's displayed height, e.g. "Qty:2:80,Rate:3:90,~20". Column
            /// 0 is not saved.
            /// </summary>
            public void SaveGridColProperties(BrironexFlexGrid dgDtl)
            {
                try
                {
                    string strWidth = "";
                    for (int iCol = 1; iCol < dgDtl.Cols.Count; iCol++)
                    {
                        strWidth = strWidth + dgDtl.Cols[iCol].Name.ToString().Replace("&", "") + ":" + dgDtl.Cols[iCol].SafeIndex.ToString() + ":" + dgDtl.Cols[iCol].Width + ",";
                    }

                    if (dgDtl.Rows.Count > 0)
                    {
                        strWidth = strWidth + "~" + dgDtl.Rows[0].HeightDisplay;
                    }


                    StringReader sr = new StringReader(strWidth);                                        
                    string s;
                    s = sr.ReadToEnd();
                    // The key matches the one setGridColProperties reads when it is passed
                    // ReportName as Rptname.
                    objwsGeneral.wsSaveGridProperties(s, dgDtl.Parent.Name + dgDtl.Name + ReportName);
                    
                }
                catch
                {
                }
            }
            #endregion

            /// <summary>
            /// Sizes each non-header row to fit its VoucherNarration text in a 150-pixel column,
            /// taking 150/6 = 25 characters per 17-pixel line.
            /// </summary>
            private void SetGridRowsHeight(BrironexFlexGrid fdgRpt)
            {
                for (int i = 1; i < fdgRpt.Rows.Count; i++)
                {
                    string s = GeneralClass.SwilConvert.ToString(fdgRpt.GetData(i, "VoucherNarration"));
                    // Text of 25 characters or fewer gets a single 17-pixel line.
                    if (s.Length > GeneralClass.SwilConvert.ToInt16(Math.Floor(GeneralClass.SwilConvert.ToDecimal(150) / 6)))
                    {
                        long length = (s.Length - GeneralClass.SwilConvert.ToInt16(Math.Ceiling(GeneralClass.SwilConvert.ToDecimal(150) / 6)));
                        // For 60 characters: 60 - 25 = 35 extra, 35 * 6 / 150 = 1.4 floors to 1,
                        // plus 2 gives m = 3 and a height of 51.
                        int m = GeneralClass.SwilConvert.ToInt16(Math.Floor(GeneralClass.SwilConvert.ToDecimal(length * 6) / 150)) + 2;

                        fdgRpt.Rows[i].Height = 17 * m;
                    }
                    else
                    {
                        fdgRpt.Rows[i].Height = 17;
                    }
                }
                // The width and word wrap set here match the 150 used in the line calculation
                // above.
                fdgRpt.Cols["VoucherNarration"].Width = 150;

                fdgRpt.Styles.Normal.WordWrap = true;

            }

            #region Printing
            /// <summary>
            /// Shows a print preview of fdgRpt with the report header merged into extra fixed rows.
            /// With no rows beyond the fixed ones it shows the NoDataShow message instead.
            /// </summary>
            public void PrintPreviewDataGroupWs()
            {
               
                if (fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0)
                {
                    // IsFromPrint makes SetGridForExportToExcel merge and centre the header rows
                    // instead of writing them into one column.
                    IsFromPrint = true;
                    #region SetGridForExportToExcel
                    SetGridForExportToExcel(fdgRpt);
                    #endregion
                    #region "Group Total"
                    // Row r-1 is marked "*" when row r is a level-1 node and row r-1 is not a
                    // level-0 node, so the row before each level-1 group gets the mark unless it
                    // is the parent level-0 row. Every other row before the last one gets its mark
                    // cleared.
                    for (int r = fdgRpt.Rows.Fixed; r < fdgRpt.Rows.Count - 1; r++)
                    {
                        if (fdgRpt.Rows[r].IsNode && fdgRpt.Rows[r].Node.Level == 1 && (!fdgRpt.Rows[r - 1].IsNode || fdgRpt.Rows[r - 1].Node.Level != 0))
                        {
                            fdgRpt.Rows[r - 1].UserData = "*";
                        }
                        else
                        {
                            fdgRpt.Rows[r - 1].UserData = null;
                        }
                    }
                    #endregion

                    #region PrintAndPreview
                    System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();

                    FlexPrintDocument printDoc = new FlexPrintDocument("Stock Ledger", fdgRpt);
                    // The grid is restored and IsFromPrint reset right after the document is
                    // created, before the dialog is shown.
                    DesetGrid(fdgRpt);
                    IsFromPrint = false;

                    ppd.Document = printDoc;
                    ppd.Document.PrinterSettings = dlgPrint.PrinterSettings;
                    // Margins are in hundredths of an inch, so the top margin is a fifth of an
                    // inch.
                    ppd.Document.DefaultPageSettings.Margins.Top = 20;
                    ppd.ShowDialog();

                    #endregion
                }
                else
                {
                    SystemClass.GlobalError.Show("NoDataShow",this.ReportName, MessageBoxButtons.OK);
                }
            }

            /// <summary>
            /// Inserts the header lines above the grid's fixed rows. Each pass adds one fixed row
            /// and shifts the cells of rows 1 to the last fixed row down by one, blanking the row
            /// they left. Column 0 is neither shifted nor filled.
            /// </summary>
            public void SetGridForExportToExcel(BrironexFlexGrid dg)
            {

                // This call also sets NoOfLineInHeader, which controls the loops here and in
                // DesetGrid.
                string[] lines = SetNoOfLinesInHeader();
                int i = 0;

                for (int f = 0; f < NoOfLineInHeader; f++)
                {
                    dg.Rows.Fixed = dg.Rows.Fixed + 1;

                    for (int r = dg.Rows.Fixed - 1; r >= 1; r--)
                    {
                        for (int c = 1; c < dg.Cols.Count; c++)
                        {
                            dg.SetData(r, c, dg.GetData(r - 1, c));
                            dg.SetData(r - 1, c, "");
                            // i ends as the first visible column from 1 onward, found during the
                            // first shift pass; it stays 0 if no column qualifies.
                            if (dg.Cols[c].Visible && i == 0)
                            {
                                i = c;
                            }
                        }
                    }
                }

                if (IsFromPrint == true)
                {
                    // For printing, each header row is merged across columns 1 to the last column
                    // and centred.
                    dg.AllowMerging = AllowMergingEnum.FixedOnly;
                    for (int k = 0; k < NoOfLineInHeader; k++)
                    {
                        dg.Rows[k].AllowMerging = true;
                        CellRange rg = dg.GetCellRange(k, 1, k, dg.Cols.Count - 1);
                        rg.Data = lines[k];
                        rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                    }
                    if (dg.Cols.Frozen > 0)
                    {
                        for (int k = 0; k < NoOfLineInHeader; k++)
                        {
                            // The header cell in the first non-frozen column is cleared.
                            dg.SetData(k, dg.Cols.Frozen, "");
                        }
                    }
                    // Columns are auto-sized with 10 extra pixels of space.
                    dg.AutoSizeCols(1, dg.Cols.Count - 1, 10);
                }
                else
                {
                    for (int k = 0; k < NoOfLineInHeader; k++)
                    {
                        // For export, each header line is written into the first visible column
                        // and its row is shaded light gray.
                        dg.SetData(k, i, lines[k]);
                        dg.Rows[k].StyleDisplay.BackColor = Color.LightGray;
                    }

                }
                // DesetGrid clears header text from this column, so the value must stay set until
                // it runs.
                VisibleColumnIndex = i;

                // Column 0 is hidden here and shown again by DesetGrid.
                dg.Cols[0].Visible = false;
            }

            /// <summary>
            /// Undoes SetGridForExportToExcel, relying on the NoOfLineInHeader and
            /// VisibleColumnIndex it left. With 1 original fixed row and 3 header lines, Fixed is
            /// 4, so row 0 gets row 3 back and row 1's header cell is cleared. Fixed then returns
            /// to 1 and column 0 is shown again.
            /// </summary>
            public void DesetGrid(BrironexFlexGrid dg)
            {
                int RowFrom = dg.Rows.Fixed - NoOfLineInHeader;
                int NoOfLinesInHeader = NoOfLineInHeader;
                int toAdd = dg.Rows.Fixed - 1;

                // The original fixed rows are copied back from the bottom of the enlarged fixed
                // block, last row first.
                for (int t = RowFrom - 1; t >= 0; t--)
                {
                    for (int s = 1; s < dg.Cols.Count; s++)
                    {
                        dg.SetData(t, s, dg.GetData(toAdd, s));
                    }
                    toAdd--;
                }
                for (int s = RowFrom; s < toAdd; s++)
                {
                    dg.SetData(s, VisibleColumnIndex, "");
                }

                dg.Rows.Fixed = dg.Rows.Fixed - NoOfLinesInHeader;
                dg.Cols[0].Visible = true;
            }

            /// <summary>
            /// Splits the header text into lines, skips blank ones, appends one empty line, and
            /// stores the count in NoOfLineInHeader. When PrintHeader is false the text is empty,
            /// so lines[0] is "" and the count is 1.
            /// </summary>
            public string[] SetNoOfLinesInHeader()
            {
                string strHeader=string.Empty;
                if (PrintHeader == true)
                {
                    strHeader = HeaderSetting(ReportName);

                    // The leading tab and the two NewLineAdd calls are part of the text that is
                    // split below.
                    strHeader = "\t" + strHeader + HeaderText + NewLineAdd(2) +
                             lblFooter.Text + NewLineAdd(2);
                }
                // The array has 15 slots, so the header plus the trailing empty line must fit in
                // 15 lines.
                string[] lines = new string[15];

                int i = 0;
              
                while (strHeader.Length > 0)
                {
                    if (strHeader.Substring(0, strHeader.IndexOf("\n") - 1).Trim().Length > 0)
                    {

                        // Each line stops one character before the newline, so the character just
                        // before "\n" (the carriage return of a "\r\n" pair) is left out.
                        lines[i] = strHeader.Substring(0, strHeader.IndexOf("\n")-1);
                        strHeader = strHeader.Remove(0, strHeader.IndexOf("\n") + 1);
                        i++;

                    }
                    else
                    {
                        strHeader = strHeader.Remove(0, strHeader.IndexOf("\n") + 1);
                    }
                }
                // The trailing empty line is counted as a header line.
                lines[i] = "";
                i = i + 1;
                NoOfLineInHeader = i;

                return lines;

            }
            /// <summary>
            /// For the "dd/MM/yyyy" setting, day, month and year are joined without zero padding.
            /// Any other setting uses the current culture's short date format.
            /// </summary>
            public string SetDate(DateTime Date)
            {
                string dt = "";
                if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
                {
                    dt = Date.Day + "/" + Date.Month + "/" + Date.Year;
                }
                else
                {
                    dt = Date.ToShortDateString();
                }
                return dt;
            }

            //Only for subform
            public void PrintPreviewMultipleGrid(ICollection Grids, string ReportName)
            {
                // Prepares every grid, builds one preview document over all of them, then restores
                // each grid. IsFromPrint is not set to true here, so the merged-header branch
                // depends on its value on entry. Each preparation overwrites NoOfLineInHeader and
                // VisibleColumnIndex, so every DesetGrid call uses the values left by the last
                // grid.
                foreach (BrironexFlexGrid dg in Grids)
                {
                    SetGridForExportToExcel(dg);
                }

                #region PrintAndPreview
                System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
                // The title comes from the ReportName parameter, which hides the form's ReportName
                // inside this method.
                FlexPrintDocument printDoc = new FlexPrintDocument(ReportName, Grids);
                foreach (BrironexFlexGrid dg in Grids)
                {
                    DesetGrid(dg);
                }
                IsFromPrint = false;

                ppd.Document = printDoc;
                ppd.Document.PrinterSettings = dlgPrint.PrinterSettings;
                ppd.Document.DefaultPageSettings.Margins.Top = 20;
                ppd.ShowDialog();

                #endregion
            }
            #endregion
        #endregion
    }
    
    
}
