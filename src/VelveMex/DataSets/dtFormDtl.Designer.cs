namespace VelveMex.DataSets {
    using System;

    #region "Schema"

    public class dtFormDtl : global::VelveMex.BrironexDataTable {
        public global::VelveMex.BrironexDataColumn PKFormIDColumn;

        public global::VelveMex.BrironexDataColumn FormDescColumn;

        public global::VelveMex.BrironexDataColumn FKMasterFormIDColumn;

        public global::VelveMex.BrironexDataColumn SeqNoColumn;

        public global::VelveMex.BrironexDataColumn FKUserIDColumn;

        public global::VelveMex.BrironexDataColumn DATE_MODIFIEDColumn;

        public global::VelveMex.BrironexDataColumn FormNameColumn;

        public global::VelveMex.BrironexDataColumn ParametersColumn;

        public global::VelveMex.BrironexDataColumn ConnectionColumn;

        public global::VelveMex.BrironexDataColumn SPNameColumn;

        public global::VelveMex.BrironexDataColumn ShortNameColumn;

        public global::VelveMex.BrironexDataColumn ShortCutColumn;

        public global::VelveMex.BrironexDataColumn ToolTipColumn;

        public global::VelveMex.BrironexDataColumn ImageColumn;

        public global::VelveMex.BrironexDataColumn RptParamColumn;

        public dtFormDtl() {
            this.TableName = "FormDtl";
            this.PrimaryKey = new global::VelveMex.BrironexDataColumn[] {
                        this.PKFormIDColumn};
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal dtFormDtl(global::System.Data.DataTable table) {
            this.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        internal override void InitClass() {
            base.InitClass();

            this.PKFormIDColumn = base.AddDataColumn("PKFormID", typeof(long), "PKFormID");
            this.FormDescColumn = base.AddDataColumn("FormDesc", typeof(string), "FormDesc");
            this.FKMasterFormIDColumn = base.AddDataColumn("FKMasterFormID", typeof(long), "FKMasterFormID");
            this.SeqNoColumn = base.AddDataColumn("SeqNo", typeof(int), "SeqNo");
            this.FKUserIDColumn = base.AddDataColumn("FKUserID", typeof(long), "FKUserID");
            this.DATE_MODIFIEDColumn = base.AddDataColumn("DATE_MODIFIED", typeof(global::System.DateTime), "DATE_MODIFIED");
            this.FormNameColumn = base.AddDataColumn("FormName", typeof(string), "FormName");
            this.ParametersColumn = base.AddDataColumn("Parameters", typeof(string), "Parameters");
            this.ConnectionColumn = base.AddDataColumn("Connection", typeof(string), "Connection");
            this.SPNameColumn = base.AddDataColumn("SPName", typeof(string), "SPName");
            this.ShortNameColumn = base.AddDataColumn("ShortName", typeof(string), "ShortName");
            this.ShortCutColumn = base.AddDataColumn("ShortCut", typeof(string), "ShortCut");
            this.ToolTipColumn = base.AddDataColumn("ToolTip", typeof(string), "ToolTip");
            this.ImageColumn = base.AddDataColumn("Image", typeof(string), "Image");
            this.RptParamColumn = base.AddDataColumn("RptParam", typeof(string), "RptParam");
        }

        internal override void InitVars() {
            this.PKFormIDColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["PKFormID"]));
            this.FormDescColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["FormDesc"]));
            this.FKMasterFormIDColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["FKMasterFormID"]));
            this.SeqNoColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["SeqNo"]));
            this.FKUserIDColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["DATE_MODIFIED"]));
            this.FormNameColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["FormName"]));
            this.ParametersColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["Parameters"]));
            this.ConnectionColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["Connection"]));
            this.SPNameColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["SPName"]));
            this.ShortNameColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["ShortName"]));
            this.ShortCutColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["ShortCut"]));
            this.ToolTipColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["ToolTip"]));
            this.ImageColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["Image"]));
            this.RptParamColumn = ((global::VelveMex.BrironexDataColumn)(base.Columns["RptParam"]));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drFormDtl this[int index] {
            get {
                return ((drFormDtl)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drFormDtl row) {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drFormDtl Find(object Key) {
            return ((drFormDtl)(this.Rows.Find(Key)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance() {
            return new dtFormDtl();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drFormDtl GetNewRow() {
            drFormDtl NewRow = ((drFormDtl)(this.NewRow()));
            NewRow.PKFormID = 0;
            return NewRow;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new drFormDtl(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType() {
            return typeof(drFormDtl);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drFormDtl row) {
            this.Rows.Remove(row);
        }

        public drFormDtl[] GetSelectedRows(string Expr) {
            return ((drFormDtl[])this.Select(Expr));
        }
    }
    #endregion
}
