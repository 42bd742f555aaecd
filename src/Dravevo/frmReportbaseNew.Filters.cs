/*
 * Builds report filters by loading lists of locations, batches or colours through web services,
 * showing them in a multi-selection dialog, and turning the ticked rows into XML strings of PKID
 * rows held in form fields such as strFilterLocation, strFilterBatch and strFilterColor. The
 * dialog's static dsList is shared state: each picker clears it before showing a fresh list and
 * reads the ticks back from it afterwards. The file also picks which column-setup overload runs,
 * hides contact and region columns in the flex grid, and reads a report's saved visible-column
 * list. It ends by building a plain-text print header centred to NoOfCols characters.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using wsTrekkerWinServices;
using SystemClass;
using Dravevo.Base;
using Dravevo.VATForms;
using GeneralClass;
using Microsoft.Win32;
#endregion

namespace Dravevo
{
    public partial class frmReportbaseNew : frmBaseC1Form
    {
        #region Form Base Events

        /// <summary>
        /// Loads every stock location and, for non-admin users, keeps only the locations they are
        /// assigned. After the dialog closes, each checked row becomes a PKID row whose XML goes to
        /// strFilterLocation, and the location names, joined by commas, are shown in lblFooter.
        /// </summary>
        public void SetLocationFilter()
        {
            string strLocation = "";
            wsTrekkerWinServices.wsGeneralService GeneralServiceObj = new wsGeneralService();
            DataSet dsFilterStockLocation = new DataSet();
            dsFilterStockLocation = GeneralServiceObj.wsGetList("tblLoc_Mas", "PKLocationID", "StockLocation", false);
            if (!SystemClass.General.gblboolIsAdmin)
            {
                if (GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserLocationID) != "")
                {
                    // Quotes each assigned ID for the Not In filter, so "3,7" becomes "'3','7'"
                    // and every location other than 3 and 7 is removed from the list.
                    String str = "'" + SystemClass.General.gblstrUserLocationID.Replace(",", "','") + "'";
                    DataRow[] rows2 = dsFilterStockLocation.Tables[0].Select("PKLocationID".PadRight(12, ' ') + " Not In (" + str + ")");
                    // The rows are first collected by Select and then removed, so the loop walks a
                    // fixed array rather than the table it is changing.
                    for (int r = 0; r < rows2.Length; r++)
                        dsFilterStockLocation.Tables[0].Rows.Remove(rows2[r]);
                }
                else
                {
                    // A non-admin with no assigned locations leaves here without any dialog, and
                    // strFilterLocation and the footer keep their earlier values.
                    return;
                }
            }
            if (dsFilterStockLocation.Tables.Count > 0 && dsFilterStockLocation.Tables[0].Rows.Count > 0)
            {
                // The single row describes the one column the dialog shows: the data field, its
                // heading and the value 200.
                string[,] strList = new string[1, 3];
                strList[0, 0] = "StockLocation";
                strList[0, 1] = "Stock Location";
                strList[0, 2] = "200";
                frmMultiSelectionBase fromObj;
                // The static dsList still holds the previous dialog's rows and ticks, so it is
                // reused, when those are location rows, unless a refresh was asked for. This keeps
                // the user's earlier selection.
                if (IsRefreshList == false && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("PKLocationID"))
                {
                    fromObj = new frmMultiSelectionBase(Dravevo.VATForms.frmMultiSelectionBase.dsList, strList, "Location", 270, 300, new Point(115, 130));
                    fromObj.ShowDialog();
                }
                else
                {
                    // Clears leftover rows from any earlier picker so the dialog starts from the
                    // fresh location list. IsRefreshList is then reset so that the next call can
                    // reuse this selection.
                    if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                    {
                        Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                    }
                    fromObj = new frmMultiSelectionBase(dsFilterStockLocation, strList, "Location", 350, 300, new Point(115, 130));
                    fromObj.ShowDialog();
                    IsRefreshList = false;
                }
                // The filter is rebuilt from scratch each time the dialog returns rows. If nothing
                // is checked, strFilterLocation stays null and strLocation stays empty, so the
                // footer is hidden.
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    strLocation = "";
                    strFilterLocation = null;
                    dsFilterXml = new DataSet();
                    dsFilterXml.Tables.Add();
                    dsFilterXml.Tables[0].Columns.Add("PKID", typeof(Int64));
                    // Only rows whose CheckIt value is true count as selected.
                    DataRow[] drFullRow = Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=True");
                    if (drFullRow.Length > 0)
                    {
                        foreach (DataRow dr in drFullRow)
                        {
                            DataRow ndr = dsFilterXml.Tables[0].NewRow();
                            ndr["PKID"] = dr["PKLocationID"];
                            strLocation += "," + dr["StockLocation"];
                            dsFilterXml.Tables[0].Rows.Add(ndr);
                        }
                        strFilterLocation = dsFilterXml.GetXml();

                    }
                    // Each name was added with a leading comma, so the first character is dropped:
                    // ",Main,Shop" becomes "Main,Shop".
                    if ((strLocation.Trim().Length > 0) && (strLocation.Substring(0, 1) == ","))
                    {
                        strLocation = strLocation.Substring(1, strLocation.Length - 1);
                        lblFooter.Text = strLocation;
                        lblFooter.Visible = true;
                    }
                    else
                        lblFooter.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sends the column setup to the flex grid when it is visible and bound to data, otherwise
        /// to the OLAP view if there is one, and otherwise to the overload that takes the original
        /// event arguments.
        /// </summary>
        private void BaseSetColumns(object sender, System.EventArgs e)
        {

            if (fdgRpt != null && fdgRpt.DataSource != null && fdgRpt.Visible == true)
            {
                SetColumnData(fdgRpt);
            }
            else if (olapRpt != null)
            {
                SetColumnData();
            }
            else
            {
                SetColumnData(sender, e);
            }
        }

        /// <summary>
        /// Contact and birth-date columns are always hidden. A location-type column such as Region
        /// is hidden unless RptName contains that same word, so a report whose name includes
        /// "Region" keeps it. Each Contains check lets grids that lack a column pass through
        /// without error.
        /// </summary>
        public void SetPartyInfoVisibility(C1.Win.C1FlexGrid.C1FlexGrid fdgRpt)
        {
            if (fdgRpt.Cols.Contains("Alias"))
                fdgRpt.Cols["Alias"].Visible = false;
            if (fdgRpt.Cols.Contains("Address"))
                fdgRpt.Cols["Address"].Visible = false;
            if (fdgRpt.Cols.Contains("Phone"))
                fdgRpt.Cols["Phone"].Visible = false;
            if (fdgRpt.Cols.Contains("Phone1"))
                fdgRpt.Cols["Phone1"].Visible = false;
            if (fdgRpt.Cols.Contains("Mobile"))
                fdgRpt.Cols["Mobile"].Visible = false;
            if (fdgRpt.Cols.Contains("Mobile No."))
                fdgRpt.Cols["Mobile No."].Visible = false;
            if (fdgRpt.Cols.Contains("Fax"))
                fdgRpt.Cols["Fax"].Visible = false;
            if (fdgRpt.Cols.Contains("Email"))
                fdgRpt.Cols["Email"].Visible = false;
            if (fdgRpt.Cols.Contains("Website"))
                fdgRpt.Cols["Website"].Visible = false;

            if (fdgRpt.Cols.Contains("DOB"))
                fdgRpt.Cols["DOB"].Visible = false;
            if (fdgRpt.Cols.Contains("DOW"))
                fdgRpt.Cols["DOW"].Visible = false;

            if (fdgRpt.Cols.Contains("Station") && !RptName.Contains("Station"))
                fdgRpt.Cols["Station"].Visible = false;
            if (fdgRpt.Cols.Contains("Region") && !RptName.Contains("Region"))
                fdgRpt.Cols["Region"].Visible = false;
            if (fdgRpt.Cols.Contains("Area") && !RptName.Contains("Area"))
                fdgRpt.Cols["Area"].Visible = false;
            if (fdgRpt.Cols.Contains("Locality") && !RptName.Contains("Locality"))
                fdgRpt.Cols["Locality"].Visible = false;
            if (fdgRpt.Cols.Contains("Country") && !RptName.Contains("Country"))
                fdgRpt.Cols["Country"].Visible = false;
            if (fdgRpt.Cols.Contains("District") && !RptName.Contains("District"))
                fdgRpt.Cols["District"].Visible = false;
        }

        /// <summary>
        /// Any column whose caption carries the "varAttr" marker is hidden, and its caption is cut
        /// at that marker, so "SizevarAttr" becomes "Size".
        /// </summary>
        public void SetAttribute()
        {
            foreach (Column col in fdgRpt.Cols)
            {
                if (col.Caption.Contains("varAttr"))
                {
                    col.Visible = false;
                    col.Caption = col.Caption.Remove(col.Caption.IndexOf("varAttr"));
                }
            }
        }

        /// <summary>
        /// Fetches batches for the product in strFilterProduct on the first call, or whenever the
        /// cached dsBatch is empty. Otherwise it reuses dsBatch, which still holds the previous
        /// ticks because it is overwritten with the dialog's result.
        /// </summary>
        public void SetBatchFilter()
        {
            if (FirstTimeBatchFill == true || dsBatch.Tables.Count == 0 || dsBatch.Tables[0].Rows.Count == 0)
            {
                dsBatch = objWsProduct.wsProdBatchNo(GeneralClass.SwilConvert.ToInt64(strFilterProduct));
            }
            if (dsBatch.Tables.Count > 0 && dsBatch.Tables[0].Rows.Count > 0)
            {
                wsTrekkerWinServices.wsGeneralService GeneralServiceObj = new wsGeneralService();
                string[,] strList = new string[1, 3];
                strList[0, 0] = "Batch";
                strList[0, 1] = "Batch";
                strList[0, 2] = "200";
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }
                frmMultiSelectionBase fromObj = new frmMultiSelectionBase(dsBatch, strList, "Batch", 350, 300, new Point(115, 130));
                fromObj.ShowDialog();
                // Copy separates the result from the shared static dsList, so a later picker that
                // clears dsList does not erase this selection. dsBatch and dsFilterBatch then
                // refer to the same copy.
                dsBatch = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();
                dsFilterBatch = dsBatch;
                if (dsBatch.Tables.Count > 0 && dsBatch.Tables[0].Rows.Count > 0)
                {
                    strFilterBatch = GetXMLFromFilter(dsBatch, "string", "Batch");
                }
            }
            // Once this flag is false, later calls reload only when the cached list is empty.
            FirstTimeBatchFill = false;
        }

        /// <summary>
        /// Works the same way as the batch picker, but uses the colour master list and keeps the
        /// copied result in dsColor and dsFilterColor.
        /// </summary>
        public void SetColorFilter()
        {
            wsTrekkerWinServices.wsGeneralService GeneralServiceObj = new wsGeneralService();
            if (FirstTimeColorFill == true || dsColor.Tables.Count == 0 || dsColor.Tables[0].Rows.Count == 0)
                dsColor = GeneralServiceObj.wsGetList("tblColor_Mas", "PKColorID", "Color", false);
            if (dsColor.Tables.Count > 0 && dsColor.Tables[0].Rows.Count > 0)
            {
                string[,] strList = new string[1, 3];
                strList[0, 0] = "Color";
                strList[0, 1] = "Color";
                strList[0, 2] = "200";

                if (Dravevo.VATForms.frmMultiSelectionBase.dsList != null && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }
                frmMultiSelectionBase fromObj = new frmMultiSelectionBase(dsColor, strList, "Color", 350, 300, new Point(115, 130));
                fromObj.ShowDialog();
                dsColor = Dravevo.VATForms.frmMultiSelectionBase.dsList.Copy();
                dsFilterColor = dsColor;
                // If the copied table has no checked rows, GetXMLFromFilter returns null and
                // strFilterColor becomes null.
                if (dsFilterColor != null && dsFilterColor.Tables.Count > 0)
                {
                    strFilterColor = GetXMLFromFilter(dsColor, "string", "Color");
                }
            }
            FirstTimeColorFill = false;
        }

        /// <summary>
        /// Copies FilterColumn from each selected row into a one-column PKID table, typed Int64
        /// when DataType is "Int" and string otherwise. Returns DataSet.GetXml(), for example
        /// &lt;NewDataSet&gt;&lt;Table1&gt;&lt;PKID&gt;5&lt;/PKID&gt;&lt;/Table1&gt;&lt;/NewDataSet&gt;,
        /// or null when no row is selected. It also replaces the shared dsFilterXml field.
        /// </summary>
        public string GetXMLFromFilter(DataSet dsFilter, string DataType, string FilterColumn)
        {
            // Commits pending changes on the caller's DataSet before rows are selected, and the
            // caller sees this change too.
            dsFilter.AcceptChanges();
            string strFilter = null;
            dsFilterXml = new DataSet();
            dsFilterXml.Tables.Add();
            if (DataType == "Int")
                dsFilterXml.Tables[0].Columns.Add("PKID", typeof(Int64));
            else
                dsFilterXml.Tables[0].Columns.Add("PKID", typeof(string));

            DataRow[] drFullRow;
            // Tables without a CheckIt column have all their rows taken, because Select("")
            // applies no filter.
            if (dsFilter.Tables[0].Columns.Contains("CheckIt"))
            {
                drFullRow = dsFilter.Tables[0].Select("CheckIt=True");
            }
            else
            {
                drFullRow = dsFilter.Tables[0].Select("");
            }
            if (drFullRow.Length > 0)
            {
                foreach (DataRow dr in drFullRow)
                {
                    DataRow ndr = dsFilterXml.Tables[0].NewRow();
                    ndr["PKID"] = dr[FilterColumn];
                    dsFilterXml.Tables[0].Rows.Add(ndr);
                }
                strFilter = dsFilterXml.GetXml();
            }

            return strFilter;
        }

        /// <summary>
        /// Looks up the stored parameters under the grid name plus ReportName, or under ReportName
        /// alone for analysis views. Returns the value of the last VisibleColumn row, or "" when
        /// ReportName is empty or no such row exists.
        /// </summary>
        public string SetColumnString()
        {
            string ColumnStr = "";
            if (ReportName != "")
            {
                dsRptDefParameter = objwsGeneral.GetRptParameter((IsAnalysis == false ? this.fdgRpt.Name : "") + ReportName);
                if (dsRptDefParameter.Tables.Count > 0)
                {
                    for (int i = 0; i < dsRptDefParameter.Tables[0].Rows.Count; i++)
                    {
                        if (dsRptDefParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "VisibleColumn")
                        {
                            ColumnStr = dsRptDefParameter.Tables[0].Rows[i]["ParameterValue"].ToString();
                        }
                    }
                }
                // The parameter set is dropped after use, so it does not outlive this lookup.
                dsRptDefParameter = null;
            }
            return ColumnStr;
        }

        /// <summary>
        /// Writes the user's assigned locations straight into strFilterLocation without a dialog,
        /// so "3,7" gives two PKID rows, 3 and 7. For admins, and for users with no assigned
        /// locations, the current value is left unchanged.
        /// </summary>
        public void SetFilterLocation()
        {
            if (SystemClass.General.gblboolIsAdmin == false && !string.IsNullOrEmpty(SystemClass.General.gblstrUserLocationID))
            {
                dsFilterXml = new DataSet();
                dsFilterXml.Tables.Add();
                dsFilterXml.Tables[0].Columns.Add("PKID", typeof(Int64));
                string[] UserLocationID = SystemClass.General.gblstrUserLocationID.Split(',');
                for (int i = 0; i < UserLocationID.Length; i++)
                {
                    DataRow ndr = dsFilterXml.Tables[0].NewRow();
                    // The Int64 column converts each ID string when it is assigned.
                    ndr["PKID"] = UserLocationID[i];
                    dsFilterXml.Tables[0].Rows.Add(ndr);
                }
                strFilterLocation = dsFilterXml.GetXml();
            }
        }
        #endregion

        #region Form Print Functions/Event/Methods

        /// <summary>
        ///  This function is used to print header
        /// </summary>
        public string HeaderSetting(string Header)
        {
            string strPrintString = "";
            string PrintString = "";
            // With PrintHeader off, an empty string is returned. Otherwise the result is the
            // company lines, then a blank line (the company block already ends with a newline),
            // then the centred title.
            if (PrintHeader)
            {
                strPrintString = GetCenterAllignString(Header.Trim()) + NewLineAdd(1);
                PrintString = GetCompanyHeader();
                PrintString = PrintString + NewLineAdd(1) + strPrintString;
            }

            return PrintString;
        }

        /// <summary>
        /// Builds the centred company name, the wrapped address, one phone line and the Tin line.
        /// NoOfLineInHeader is reset here and counts each line added, for use elsewhere when laying
        /// out pages.
        /// </summary>
        private string GetCompanyHeader()
        {
            string strPrintString = "";
            NoOfLineInHeader = 0;
            strPrintString += GetCenterAllignString(SystemClass.General.gblstrCompanyName.Trim()) + NewLineAdd(1);
            NoOfLineInHeader += 1;

            // Line breaks in the address become spaces, and the pincode is appended directly,
            // without a separator, unless it is "0".
            string CompanyAddress = SystemClass.General.gblstrCompanyAdd.Trim().Replace("\r\n", " ") + (SystemClass.General.gblstrPincode.Trim() != "0" ? SystemClass.General.gblstrPincode.Trim() : "");
            while (CompanyAddress != "")
            {
                // Long addresses are cut into pieces of NoOfCols - 1 characters. With NoOfCols of
                // 40, a 90-character address prints as 39, 39 and 12 characters on three lines.
                if (CompanyAddress.Length <= NoOfCols)
                {
                    strPrintString += GetCenterAllignString(CompanyAddress) + NewLineAdd(1);
                    CompanyAddress = "";
                }
                else
                {
                    strPrintString += GetCenterAllignString(CompanyAddress.Substring(0, NoOfCols - 1)) + NewLineAdd(1);
                    CompanyAddress = CompanyAddress.Substring(NoOfCols - 1);
                }
                NoOfLineInHeader += 1;
            }

            if (SystemClass.General.gblstrContact1.Trim() != "" || SystemClass.General.gblstrContact2.Trim() != "")
            {
                // Only one number is printed: the office contact, marked (O), if it is set, or
                // else the residence contact, marked (R).
                strPrintString += GetCenterAllignString(SystemClass.General.gblstrContact1.Trim() != "" ? "(O) " + SystemClass.General.gblstrContact1.Trim() : (SystemClass.General.gblstrContact2.Trim() ?? "") != "" ? "(R) " + SystemClass.General.gblstrContact2.Trim() : "") + NewLineAdd(1);
                NoOfLineInHeader += 1;
            }
            if (SystemClass.General.gblstrLIC1 != "")
            {
                strPrintString += GetCenterAllignString("Tin No. " + SystemClass.General.gblstrLIC1.Trim()) + NewLineAdd(1);
                NoOfLineInHeader += 1;
            }
            return strPrintString;
        }

        /// <summary>
        /// Pads the left side with half of the spare width, using integer division. With 40 columns
        /// and an 11-character line, (40 - 11) / 2 gives 14 spaces. A line longer than NoOfCols is
        /// neither padded nor cut.
        /// </summary>
        private string GetCenterAllignString(string strLine)
        {
            strLine = strLine.Trim();
            int Space = (NoOfCols - strLine.Length) / 2;

            if (Space > 0)
            {
                strLine = "".PadLeft(Space, ' ') + strLine;
            }
            return strLine;
        }

        /// <summary>
        /// Returns count tab characters, and an empty string when count is zero or negative.
        /// </summary>
        public string SpaceAdd(int count)
        {
            string str = "";
            for (int i = 0; i < count; i++)
            {
                str += "\t";
            }
            return str;
        }

        /// <summary>
        /// Returns count CRLF pairs, and an empty string when count is zero or negative.
        /// </summary>
        public string NewLineAdd(int count)
        {
            string str = "";
            for (int i = 0; i < count; i++)
            {
                str += "\r\n";
            }
            return str;
        }

        #endregion
    }
}
