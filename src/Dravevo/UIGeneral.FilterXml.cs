using System;
using System.Data;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// The filter of a list as the report services take it, as frmReportbaseNew's
        /// GetXMLFromFilter builds it: one PKID row per ticked row (rows whose CheckIt is true;
        /// every row when the list has no CheckIt column), keyed on FilterColumn, Int64 when
        /// DataType is "Int" and text otherwise. dtFilter gets the PKID table and the XML of it is
        /// returned; with no row both are null. A key met twice is taken once.
        /// </summary>
        public static string GetXMLFromFilter(DataSet dsFilter, string DataType, string FilterColumn, ref DataTable dtFilter)
        {
            dsFilter.AcceptChanges();
            DataSet dsFilterXml = new DataSet();
            dsFilterXml.Tables.Add();
            dsFilterXml.Tables[0].Columns.Add("PKID", DataType == "Int" ? typeof(Int64) : typeof(string));
            DataRow[] drFullRow = dsFilter.Tables[0].Columns.Contains("CheckIt") ? dsFilter.Tables[0].Select("CheckIt=True") : dsFilter.Tables[0].Select("");
            foreach (DataRow dr in drFullRow)
            {
                object Key = DataType == "Int" ? (object)GeneralClass.SwilConvert.ToInt64(dr[FilterColumn]) : GeneralClass.SwilConvert.ToString(dr[FilterColumn]);
                bool Exists = false;
                foreach (DataRow drKey in dsFilterXml.Tables[0].Rows)
                {
                    if (drKey["PKID"].Equals(Key)) { Exists = true; break; }
                }
                if (!Exists)
                {
                    dsFilterXml.Tables[0].Rows.Add(Key);
                }
            }
            if (dsFilterXml.Tables[0].Rows.Count == 0)
            {
                dtFilter = null;
                return null;
            }
            string strFilter = dsFilterXml.GetXml();
            dtFilter = dsFilterXml.Tables[0];
            dsFilterXml.Tables.Remove(dtFilter);
            return strFilter;
        }
    }
}
