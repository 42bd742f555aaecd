using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

namespace VelveMex.DataSets {
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("dsAreaAllocation")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class dsAreaAllocation : BrironexDataSet {
        private dtAreaAllocation dtAreaAllocation;

        public dtAreaAllocation AreaAllocation_Mas {
            get {  return this.dtAreaAllocation;  }
        }
        #region Constructor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsAreaAllocation() {
            this.DataSetName = "NewDataSet";
        }
        #endregion

        #region overrides
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtAreaAllocation = (dtAreaAllocation)this.Tables["AreaAllocation_Mas"];

            if (initTable == true) {
                if (null != this.dtAreaAllocation) this.dtAreaAllocation.InitVars();
                if (null != this.dtAreaAllocation) this.dtAreaAllocation.InitExpressions();
            }
        }
        internal override void InitClass() {
            base.InitClass();
            this.dtAreaAllocation = new dtAreaAllocation();
            this.Tables.Add(this.dtAreaAllocation);
            this.EnforceConstraints = false;
        }
        #endregion
    }
}
