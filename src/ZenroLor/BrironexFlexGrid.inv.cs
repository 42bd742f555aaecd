using System.Collections.Generic;
using System.Data;

namespace ZenroLor
{
    public partial class BrironexFlexGrid
    {
        /// <summary>
        /// Shows the table named TableName of the data set, with the report's column settings:
        /// each listed field that the grid shows takes its caption (when one is given), its
        /// visibility and its width (when above 0). Columns the list does not name keep their
        /// defaults.
        /// </summary>
        public void BindData(List<SystemClass.General.ColumnStr> ColumnList, DataSet DataSource, string TableName)
        {
            BindData(DataSource, TableName);
            if (ColumnList == null)
                return;
            foreach (SystemClass.General.ColumnStr Column in ColumnList)
            {
                int Index = this.Cols.IndexOf(Column.FieldName);
                if (Column.FieldName == "" || Index < 0)
                    continue;
                if (Column.Caption != "")
                    this.Cols[Index].Caption = Column.Caption;
                this.Cols[Index].Visible = Column.Visible;
                if (Column.ColumnWidth > 0)
                    this.Cols[Index].Width = Column.ColumnWidth;
            }
        }
    }
}
