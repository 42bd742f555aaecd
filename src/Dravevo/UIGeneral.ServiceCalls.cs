using System;
using System.Data;
using System.IO;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The members of UIGeneral that the forms call and that hand on to the general service:
    /// series, entry numbers, report parameters, activity log, the column layouts of the grids,
    /// the calculation of the detail lines.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// True when the text is made of digits only, as an entry number typed by the user.
        /// </summary>
        public static bool IsDigit(string strString)
        {
            return SystemClass.General.IsDigit(strString);
        }

        /// <summary>
        /// The ID of the entry with this number in the series on that date; 0 when there is none.
        /// </summary>
        public static long GetnUID(string TranAlias, string SeriesID, string EntryNo, DateTime EntryDate)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsGetIDIfExist(TranAlias, SeriesID, EntryNo, EntryDate);
        }

        /// <summary>
        /// The name of a series, e.g. for the recent documents list.
        /// </summary>
        public static string GetSeriesName(long FKSeriesID)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsGetSeries(FKSeriesID);
        }

        /// <summary>
        /// The location of a series (its FKLocationID); 0 for a series not found.
        /// </summary>
        public static long GetLocationID(long FKSeriesID)
        {
            wsGeneralService objService = new wsGeneralService();
            DataSet dsSeries = objService.wsGetSeriesDtl(FKSeriesID);
            if (dsSeries != null && dsSeries.Tables.Count > 0 && dsSeries.Tables[0].Rows.Count > 0 && dsSeries.Tables[0].Columns.Contains("FKLocationID"))
            {
                return SwilConvert.ToInt64(dsSeries.Tables[0].Rows[0]["FKLocationID"]);
            }
            return 0;
        }

        /// <summary>
        /// Fills the combo with the series of a transaction for the locations given (location IDs
        /// padded to 12 characters, as the series list takes them), showing Series and keeping
        /// PKSeriesID as the value.
        /// </summary>
        public static void GetSeriesList(ZenroLor.BrironexComboBox cboSeries, string TranAlias, string FKLocationID)
        {
            wsGeneralService objService = new wsGeneralService();
            DataSet dsSeries = objService.wsGetSeriesList(TranAlias, FKLocationID, DBNull.Value);
            if (dsSeries != null && dsSeries.Tables.Count > 0)
            {
                cboSeries.SetData(dsSeries.Tables[0], "PKSeriesID", "Series");
            }
        }

        /// <summary>
        /// Writes the user's action on an entry (A add, E edit, D delete) to the activity log.
        /// </summary>
        public static void SaveActLog(long UserID, long FKSeriesID, long nUID, char ActType, string ActDescription)
        {
            wsGeneralService objService = new wsGeneralService();
            objService.wsSetActLog(UserID, FKSeriesID, nUID, ActType, ActDescription);
        }

        /// <summary>
        /// Saves report parameters (name and value pairs) under the report name for the user.
        /// </summary>
        public static void RptParameterSet(string[] ParamNames, string[] ParamValues, string RptName)
        {
            wsGeneralService objService = new wsGeneralService();
            object[] objValues = new object[ParamValues.Length];
            ParamValues.CopyTo(objValues, 0);
            objService.wsSetRptParameter(ParamNames, objValues, RptName, false);
        }

        /// <summary>
        /// Drops the parameters the user saved under the report name, so the defaults apply.
        /// </summary>
        public static bool DeleteRptParameter(string RptName, long UserID)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsDeleteRptParameter(RptName, UserID);
        }

        /// <summary>
        /// The voucher posted for a transaction (PKVoucherID, FKSeriesID).
        /// </summary>
        public static DataSet GetVoucherID(long FKSeriesID, long TranID)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsGetVoucherID(FKSeriesID, TranID);
        }

        /// <summary>
        /// True when the user holds the Store Head role, the role that sees everything (login
        /// sets General.gblboolIsAdmin by the same check).
        /// </summary>
        public static bool CheckUserByID()
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsCheckUserByID("Store Head");
        }

        /// <summary>
        /// The company header the reports print.
        /// </summary>
        public static DataSet GetHeaderReport()
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsGetReportsHeader();
        }

        /// <summary>
        /// True when the barcode is not given to another product.
        /// </summary>
        public static bool IsValidBarcode(long ProductID, long Barcode)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsIsValidBarcode(ProductID, Barcode);
        }

        /// <summary>
        /// The gross amount of a line: quantity by rate, the units converted (ProdConv1 and the
        /// rate factor).
        /// </summary>
        public static decimal GetGrossAmt(char RateUnit, char QtyUnit, decimal Qty, decimal Rate, decimal ProdConv1, int RateFactor)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsGetGrossAmt(RateUnit, QtyUnit, Qty, Rate, ProdConv1, RateFactor);
        }

        /// <summary>
        /// Works out the amounts of every product line of the Detail table; TranType 'P' for a
        /// purchase, 'S' for a sale.
        /// </summary>
        public static void CalculateExpression(DataSet ds, char TranType)
        {
            wsGeneralService objService = new wsGeneralService();
            objService.wsCalculateExpression(ds, TranType);
        }

        /// <summary>
        /// As above, for the product lines of the named table.
        /// </summary>
        public static void CalculateExpression(DataSet ds, string TableName, char TranType)
        {
            wsGeneralService objService = new wsGeneralService();
            objService.wsCalculateExpression(ds, TableName, TranType);
        }

        /// <summary>
        /// As above, for the one line of the named table the grid stands on.
        /// </summary>
        public static void CalculateExpression(DataSet ds, string TableName, int Row, char TranType)
        {
            if (Row >= 0 && Row < ds.Tables[TableName].Rows.Count)
            {
                wsGeneralService objService = new wsGeneralService();
                objService.wsCalculateExpression(ds.Tables[TableName].Rows[Row], TranType);
            }
        }

        /// <summary>
        /// The column layout saved for a grid of a form (SetDataToPrintOption): one row a column,
        /// with FieldName, Caption, Visible, FieldWidth, Locked, AllowFocus and ColumnPosition.
        /// IsDefault tells whether the layout found is the one saved as the default of the form
        /// rather than the user's own. With no layout saved the set has no table.
        /// </summary>
        public static DataSet GetGridLayout(string FormName, string GridName, ref bool IsDefault)
        {
            DataSet dsColumns = new DataSet();
            wsGeneralService objService = new wsGeneralService();
            DataSet dsLayout = objService.wsGetGridLayouts(FormName, GridName);
            if (dsLayout == null || dsLayout.Tables.Count == 0)
            {
                return dsColumns;
            }
            foreach (DataRow drLayout in dsLayout.Tables[0].Rows)
            {
                string strXML = dsLayout.Tables[0].Columns.Contains("XMLFile") ? SwilConvert.ToString(drLayout["XMLFile"]) : "";
                if (strXML.Trim() == "")
                {
                    continue;
                }
                DataSet dsRead = new DataSet();
                try
                {
                    dsRead.ReadXml(new StringReader(strXML), XmlReadMode.ReadSchema);
                }
                catch (System.Xml.XmlException)
                {
                    continue;
                }
                catch (ArgumentException)
                {
                    continue;
                }
                catch (DataException)
                {
                    continue;
                }
                // A grid's own saved layout (SaveGridLayout) lies under the same names; only a
                // column list is taken here.
                if (dsRead.Tables.Count > 0 && dsRead.Tables[0].Columns.Contains("FieldName"))
                {
                    if (dsLayout.Tables[0].Columns.Contains("SetAsDefault"))
                    {
                        IsDefault = SwilConvert.ToBoolean(drLayout["SetAsDefault"]);
                    }
                    return dsRead;
                }
            }
            return dsColumns;
        }

        /// <summary>
        /// Saves the column list of a grid of a form (the rows GetGridLayout gives back) as the
        /// user's layout.
        /// </summary>
        public static void SetDataToPrintOption(string FormName, string GridName, DataTable dtColumns)
        {
            DataTable dtSave = dtColumns.Copy();
            if (dtSave.TableName == "")
            {
                dtSave.TableName = "Columns";
            }
            DataSet dsSave = new DataSet("GridColumns");
            dsSave.Tables.Add(dtSave);
            StringWriter swXML = new StringWriter();
            dsSave.WriteXml(swXML, XmlWriteMode.WriteSchema);
            wsGeneralService objService = new wsGeneralService();
            objService.wsSaveGridLayouts(swXML.ToString(), FormName, GridName, false);
        }

        /// <summary>
        /// Drops the layout saved for a grid of a form, so that it opens with its default columns.
        /// </summary>
        public static bool DeleteDataToPrintOption(string FormName, string GridName)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsGridLayoutsDelete(FormName, GridName);
        }
    }
}
