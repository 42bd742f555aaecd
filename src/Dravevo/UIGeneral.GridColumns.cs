using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The members of UIGeneral for the grids and text boxes of the lists and masters: the
    /// column layout a list is shown with, the deleted lines hidden, the word list under a text
    /// box, a master's name cut to its column.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// Switched off by a grid while it checks the line it leaves (IsdetailGrid), so that the
        /// expiry of the line is not asked about then; on again afterwards.
        /// </summary>
        public static bool ChkExpiry = true;

        /// <summary>
        /// Shows the grid's columns as the layout saved for it under the name given (the form's
        /// name, or the transaction of a list, SetDataToPrintOption): each column of the layout
        /// with its caption, width, visibility, lock and focus, in the layout's order. With no
        /// layout saved the grid stays as it is.
        /// </summary>
        public static void SetColumns(C1TrueDBGrid dgDtl, string FormName)
        {
            bool IsDefault = true;
            DataSet dsLayout = GetGridLayout(FormName, dgDtl.Name, ref IsDefault);
            if (dsLayout.Tables.Count == 0 || dsLayout.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataTable dtLayout = dsLayout.Tables[0];
            string strOrder = dtLayout.Columns.Contains("ColumnPosition") ? "ColumnPosition" : "";
            int iPosition = 0;
            foreach (DataRow dr in dtLayout.Select("", strOrder))
            {
                string strField = SwilConvert.ToString(dr["FieldName"]);
                if (strField == "" || !dgDtl.Columns.Contains(strField))
                {
                    continue;
                }
                C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[strField];
                if (dtLayout.Columns.Contains("Caption") && SwilConvert.ToString(dr["Caption"]) != "")
                {
                    dgDtl.Columns[strField].Caption = SwilConvert.ToString(dr["Caption"]);
                }
                if (dtLayout.Columns.Contains("Visible"))
                {
                    dc.Visible = SwilConvert.ToBoolean(dr["Visible"]);
                }
                if (dtLayout.Columns.Contains("FieldWidth") && SwilConvert.ToInt32(dr["FieldWidth"]) > 0)
                {
                    dc.Width = SwilConvert.ToInt32(dr["FieldWidth"]);
                }
                if (dtLayout.Columns.Contains("Locked"))
                {
                    dc.Locked = SwilConvert.ToBoolean(dr["Locked"]);
                }
                if (dtLayout.Columns.Contains("AllowFocus"))
                {
                    dc.AllowFocus = SwilConvert.ToBoolean(dr["AllowFocus"]);
                }
                int iIndex = dgDtl.Splits[0].DisplayColumns.IndexOf(dc);
                if (iIndex != iPosition)
                {
                    dgDtl.Splits[0].DisplayColumns.RemoveAt(iIndex);
                    dgDtl.Splits[0].DisplayColumns.Insert(iPosition, dc);
                }
                iPosition++;
            }
        }

        /// <summary>
        /// Hides the deleted lines (ModeForm 2) of the grid's rows, unless the setting keeps
        /// deleted lines in sight (General.gblboolDelRowVisible).
        /// </summary>
        public static void SetGridRows(C1TrueDBGrid dgDtl)
        {
            DataTable dtDetail = dgDtl.DataSource as DataTable;
            if (dtDetail == null && dgDtl.DataSource is DataSet)
            {
                dtDetail = ((DataSet)dgDtl.DataSource).Tables[dgDtl.DataMember];
            }
            if (dtDetail == null || !dtDetail.Columns.Contains("ModeForm") || SystemClass.General.gblboolDelRowVisible)
            {
                return;
            }
            for (int iRow = 0; iRow < dtDetail.Rows.Count && iRow < dgDtl.Splits[0].Rows.Count; iRow++)
            {
                if (SwilConvert.ToInt32(dtDetail.Rows[iRow]["ModeForm"]) == 2)
                {
                    dgDtl.Splits[0].Rows[iRow].Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills the list box with the words of the word list (its Word column, or its first)
        /// that begin with the word being typed in the text box, and tells whether there are any:
        /// the list is shown only then (ReplaceCurrentWord puts the one chosen in the text).
        /// </summary>
        public static bool fillWordList(string Word, DataTable dtWordList, ZenroLor.BrironexListBox lstWordList, ZenroLor.BrironexRichTextBox txtBox)
        {
            lstWordList.Items.Clear();
            if (dtWordList == null || dtWordList.Columns.Count == 0 || Word.Trim() == "")
            {
                return false;
            }
            int iCol = dtWordList.Columns.Contains("Word") ? dtWordList.Columns.IndexOf("Word") : 0;
            foreach (DataRow dr in dtWordList.Rows)
            {
                string strWord = SwilConvert.ToString(dr[iCol]);
                if (strWord.StartsWith(Word, StringComparison.OrdinalIgnoreCase) && !lstWordList.Items.Contains(strWord))
                {
                    lstWordList.Items.Add(strWord);
                }
            }
            if (lstWordList.Items.Count > 0)
            {
                lstWordList.SelectedIndex = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The value for a column of a master table, cut to the column's size (uspGetColumnDtl:
        /// CHARACTER_MAXIMUM_LENGTH): a name read from a sheet for a new market group, vendor or
        /// account.
        /// </summary>
        public static string GetColumnValue(string TableName, string ColumnName, string Value)
        {
            wsGeneralService objService = new wsGeneralService();
            DataSet dsColumn = objService.wsGetColumnDetail(TableName, ColumnName);
            if (dsColumn != null && dsColumn.Tables.Count > 0 && dsColumn.Tables[0].Rows.Count > 0
                && dsColumn.Tables[0].Columns.Contains("CHARACTER_MAXIMUM_LENGTH"))
            {
                int iLength = SwilConvert.ToInt32(dsColumn.Tables[0].Rows[0]["CHARACTER_MAXIMUM_LENGTH"]);
                if (iLength > 0 && Value.Length > iLength)
                {
                    return Value.Substring(0, iLength);
                }
            }
            return Value;
        }
    }
}
