/*
 * Defines a typed DataTable named "DynamicFrmDtl" with 39 columns: four long, two int, nine bool
 * and twenty-four string. InitClass adds the columns and keeps each in a public field, and
 * InitVars later rebinds the same fields by looking each name up in Columns. NewRowFromBuilder,
 * GetRowType and CreateInstance make the table build drDynamicFrmDtl rows and dtDynamicFrmDtl
 * copies, and both the indexer's cast and the array cast in GetSelectedRows rely on that.
 * GetSelectedRows is the only query here and filters rows with DataTable.Select.
 */
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Typed table for drDynamicFrmDtl rows, stored under the table name "DynamicFrmDtl".
    /// </summary>
    public class dtDynamicFrmDtl : BrironexDataTable
    {
        /// <summary>
        /// Each of the 39 column fields stays null until InitClass or InitVars assigns it; code
        /// that reads a field before then gets null.
        /// </summary>
        public BrironexDataColumn PkAttrIDColumn;
        public BrironexDataColumn FKFormIDColumn;
        public BrironexDataColumn AttrLabelColumn;
        public BrironexDataColumn AttrColumnColumn;
        public BrironexDataColumn AttrSeqNumberColumn;
        public BrironexDataColumn AttrControlTypeColumn;
        public BrironexDataColumn AttrDataTypeColumn;
        public BrironexDataColumn AttrChkNullColumn;
        public BrironexDataColumn AttrChkValueColumn;
        public BrironexDataColumn FillCmbQueryColumn;
        public BrironexDataColumn AttrDataTxtFieldColumn;
        public BrironexDataColumn AttrDataValFieldColumn;
        public BrironexDataColumn AttrAutoPostbckColumn;
        public BrironexDataColumn ValueSeqColumn;
        public BrironexDataColumn AttrControlWidthColumn;
        public BrironexDataColumn AttrChkDisableColumn;
        public BrironexDataColumn AttrControlHeightColumn;
        public BrironexDataColumn AttrChkMultiLineTextBoxColumn;
        public BrironexDataColumn DataTextFieldColumn;
        public BrironexDataColumn DataValueFieldColumn;
        public BrironexDataColumn DataTableNameColumn;
        public BrironexDataColumn WhereClauseColumn;
        public BrironexDataColumn OrderByClauseColumn;
        public BrironexDataColumn IDQueryColumn;
        public BrironexDataColumn ConnectFormIDColumn;
        public BrironexDataColumn LabelTextColumn;
        public BrironexDataColumn EnableQueryColumn;
        public BrironexDataColumn IsPasswordColumn;
        public BrironexDataColumn TableNameColumn;
        public BrironexDataColumn ColumnNameColumn;
        public BrironexDataColumn ServiceNameColumn;
        public BrironexDataColumn IsButtonRequiredColumn;
        public BrironexDataColumn IsVisibleColumn;
        public BrironexDataColumn ExpressionColumn;
        public BrironexDataColumn ForeColorColumn;
        public BrironexDataColumn BackColorColumn;
        public BrironexDataColumn FontColumn;
        public BrironexDataColumn IsLabelColorColumn;
        public BrironexDataColumn GridColorExpColumn;

        [System.Diagnostics.DebuggerNonUserCode]
        public dtDynamicFrmDtl()
            : base()
        {
            // This constructor sets no PrimaryKey, so nothing in this class keeps PkAttrID unique,
            // and Rows.Find cannot be used with this table.
            this.TableName = "DynamicFrmDtl";
        }

        internal override void InitClass()
        {
            // The base setup runs first, then the 39 columns are added in the order listed, which
            // is also their order in Columns.
            base.InitClass();
            // PkAttrID, FKFormID, AttrSeqNumber and ConnectFormID are the four Int64 columns.
            PkAttrIDColumn = AddDataColumn("PkAttrID", typeof(long));
            FKFormIDColumn = AddDataColumn("FKFormID", typeof(long));
            AttrLabelColumn = AddDataColumn("AttrLabel", typeof(string));
            AttrColumnColumn = AddDataColumn("AttrColumn", typeof(string));
            // AttrSeqNumber is stored as a number rather than text, so a sort on it orders 10
            // after 9, not after 1.
            AttrSeqNumberColumn = AddDataColumn("AttrSeqNumber", typeof(long));
            AttrControlTypeColumn = AddDataColumn("AttrControlType", typeof(string));
            AttrDataTypeColumn = AddDataColumn("AttrDataType", typeof(string));
            // Nine columns in this list are Boolean: AttrChkNull, AttrChkValue, AttrAutoPostbck,
            // AttrChkDisable, AttrChkMultiLineTextBox, IsPassword, IsButtonRequired, IsVisible and
            // IsLabelColor.
            AttrChkNullColumn = AddDataColumn("AttrChkNull", typeof(bool));
            AttrChkValueColumn = AddDataColumn("AttrChkValue", typeof(bool));
            FillCmbQueryColumn = AddDataColumn("FillCmbQuery", typeof(string));
            AttrDataTxtFieldColumn = AddDataColumn("AttrDataTxtField", typeof(string));
            AttrDataValFieldColumn = AddDataColumn("AttrDataValField", typeof(string));
            AttrAutoPostbckColumn = AddDataColumn("AttrAutoPostbck", typeof(bool));
            ValueSeqColumn = AddDataColumn("ValueSeq", typeof(string));
            // AttrControlWidth and AttrControlHeight are Int32, unlike the Int64 ID columns, so a
            // value that does not fit an int, such as 3000000000, cannot be stored in them.
            AttrControlWidthColumn = AddDataColumn("AttrControlWidth", typeof(int));
            AttrChkDisableColumn = AddDataColumn("AttrChkDisable", typeof(bool));
            AttrControlHeightColumn = AddDataColumn("AttrControlHeight", typeof(int));
            AttrChkMultiLineTextBoxColumn = AddDataColumn("AttrChkMultiLineTextBox", typeof(bool));
            DataTextFieldColumn = AddDataColumn("DataTextField", typeof(string));
            DataValueFieldColumn = AddDataColumn("DataValueField", typeof(string));
            DataTableNameColumn = AddDataColumn("DataTableName", typeof(string));
            WhereClauseColumn = AddDataColumn("WhereClause", typeof(string));
            OrderByClauseColumn = AddDataColumn("OrderByClause", typeof(string));
            IDQueryColumn = AddDataColumn("IDQuery", typeof(string));
            ConnectFormIDColumn = AddDataColumn("ConnectFormID", typeof(long));
            LabelTextColumn = AddDataColumn("LabelText", typeof(string));
            EnableQueryColumn = AddDataColumn("EnableQuery", typeof(string));
            IsPasswordColumn = AddDataColumn("IsPassword", typeof(bool));
            // This is a data column called "TableName"; it is separate from the table's own
            // TableName property, which is set to "DynamicFrmDtl", and the field is named
            // TableNameColumn so the two do not collide.
            TableNameColumn = AddDataColumn("TableName", typeof(string));
            ColumnNameColumn = AddDataColumn("ColumnName", typeof(string));
            ServiceNameColumn = AddDataColumn("ServiceName", typeof(string));
            IsButtonRequiredColumn = AddDataColumn("IsButtonRequired", typeof(bool));
            IsVisibleColumn = AddDataColumn("IsVisible", typeof(bool));
            ExpressionColumn = AddDataColumn("Expression", typeof(string));
            // ForeColor, BackColor and Font are kept as plain strings; nothing in this class
            // parses or checks them.
            ForeColorColumn = AddDataColumn("ForeColor", typeof(string));
            BackColorColumn = AddDataColumn("BackColor", typeof(string));
            FontColumn = AddDataColumn("Font", typeof(string));
            IsLabelColorColumn = AddDataColumn("IsLabelColor", typeof(bool));
            GridColorExpColumn = AddDataColumn("GridColorExp", typeof(string));
        }

        internal override void InitVars()
        {
            // Each name is looked up in Columns, which returns null for a name it does not hold,
            // so all 39 names here must match those in InitClass or the matching field ends up
            // null.
            PkAttrIDColumn = (BrironexDataColumn)this.Columns["PkAttrID"];
            FKFormIDColumn = (BrironexDataColumn)this.Columns["FKFormID"];
            AttrLabelColumn = (BrironexDataColumn)this.Columns["AttrLabel"];
            AttrColumnColumn = (BrironexDataColumn)this.Columns["AttrColumn"];
            AttrSeqNumberColumn = (BrironexDataColumn)this.Columns["AttrSeqNumber"];
            AttrControlTypeColumn = (BrironexDataColumn)this.Columns["AttrControlType"];
            AttrDataTypeColumn = (BrironexDataColumn)this.Columns["AttrDataType"];
            AttrChkNullColumn = (BrironexDataColumn)this.Columns["AttrChkNull"];
            AttrChkValueColumn = (BrironexDataColumn)this.Columns["AttrChkValue"];
            FillCmbQueryColumn = (BrironexDataColumn)this.Columns["FillCmbQuery"];
            AttrDataTxtFieldColumn = (BrironexDataColumn)this.Columns["AttrDataTxtField"];
            AttrDataValFieldColumn = (BrironexDataColumn)this.Columns["AttrDataValField"];
            AttrAutoPostbckColumn = (BrironexDataColumn)this.Columns["AttrAutoPostbck"];
            ValueSeqColumn = (BrironexDataColumn)this.Columns["ValueSeq"];
            AttrControlWidthColumn = (BrironexDataColumn)this.Columns["AttrControlWidth"];
            AttrChkDisableColumn = (BrironexDataColumn)this.Columns["AttrChkDisable"];
            AttrControlHeightColumn = (BrironexDataColumn)this.Columns["AttrControlHeight"];
            AttrChkMultiLineTextBoxColumn = (BrironexDataColumn)this.Columns["AttrChkMultiLineTextBox"];
            DataTextFieldColumn = (BrironexDataColumn)this.Columns["DataTextField"];
            DataValueFieldColumn = (BrironexDataColumn)this.Columns["DataValueField"];
            DataTableNameColumn = (BrironexDataColumn)this.Columns["DataTableName"];
            WhereClauseColumn = (BrironexDataColumn)this.Columns["WhereClause"];
            OrderByClauseColumn = (BrironexDataColumn)this.Columns["OrderByClause"];
            IDQueryColumn = (BrironexDataColumn)this.Columns["IDQuery"];
            ConnectFormIDColumn = (BrironexDataColumn)this.Columns["ConnectFormID"];
            LabelTextColumn = (BrironexDataColumn)this.Columns["LabelText"];
            EnableQueryColumn = (BrironexDataColumn)this.Columns["EnableQuery"];
            IsPasswordColumn = (BrironexDataColumn)this.Columns["IsPassword"];
            TableNameColumn = (BrironexDataColumn)this.Columns["TableName"];
            ColumnNameColumn = (BrironexDataColumn)this.Columns["ColumnName"];
            ServiceNameColumn = (BrironexDataColumn)this.Columns["ServiceName"];
            IsButtonRequiredColumn = (BrironexDataColumn)this.Columns["IsButtonRequired"];
            IsVisibleColumn = (BrironexDataColumn)this.Columns["IsVisible"];
            ExpressionColumn = (BrironexDataColumn)this.Columns["Expression"];
            ForeColorColumn = (BrironexDataColumn)this.Columns["ForeColor"];
            BackColorColumn = (BrironexDataColumn)this.Columns["BackColor"];
            FontColumn = (BrironexDataColumn)this.Columns["Font"];
            IsLabelColorColumn = (BrironexDataColumn)this.Columns["IsLabelColor"];
            GridColorExpColumn = (BrironexDataColumn)this.Columns["GridColorExp"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drDynamicFrmDtl this[int index]
        {
            // The cast works because NewRowFromBuilder creates drDynamicFrmDtl rows; an index from
            // 0 to Rows.Count - 1 is valid, and any other index throws IndexOutOfRangeException.
            get { return (drDynamicFrmDtl)this.Rows[index]; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataTable CreateInstance()
        {
            // Lets Clone and Copy produce a dtDynamicFrmDtl, so that the copy still builds typed
            // rows.
            return new dtDynamicFrmDtl();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // Every row the table creates, including those from NewRow, is a drDynamicFrmDtl.
            return new drDynamicFrmDtl(builder);
        }

        /// <summary>
        /// The rows matching Filter (a DataTable.Select expression), as typed rows.
        /// </summary>
        public drDynamicFrmDtl[] GetSelectedRows(string Filter)
        {
            // The cast holds because Select builds its array with the type from GetRowType. For
            // example, "FKFormID = 12" returns the rows whose FKFormID is 12, and no match gives
            // an empty array. An empty filter returns every row, and bad syntax throws. No sort is
            // passed, so with no primary key the rows come back in the order they were added, not
            // by AttrSeqNumber.
            return (drDynamicFrmDtl[])this.Select(Filter);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override global::System.Type GetRowType()
        {
            // Tells the table that its rows are drDynamicFrmDtl; GetSelectedRows's cast depends on
            // this type.
            return typeof(drDynamicFrmDtl);
        }
    }
}
