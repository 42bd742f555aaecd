using System;
using System.Data;
using System.Xml.Serialization;

namespace VelveMex.DataSets {
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRootAttribute("dsProdUnique")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class dsProdUnique : BrironexDataSet {
        private dtProdUnique dtProdUnique;

        public dtProdUnique ProdUniqueMas {
            get {  return this.dtProdUnique;  }
        }
        #region Constructor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsProdUnique() {
            this.DataSetName = "NewDataSet";
        }
        #endregion

        #region overrides
        internal override void InitVars(bool initTable) {
            base.InitVars(initTable);
            this.dtProdUnique = (dtProdUnique)this.Tables["ProdUniqueMas"];

            if (initTable == true) {
                if (null != this.dtProdUnique) this.dtProdUnique.InitVars();
                if (null != this.dtProdUnique) this.dtProdUnique.InitExpressions();
            }
        }
        internal override void InitClass() {
            this.dtProdUnique = new dtProdUnique();
            this.Tables.Add(this.dtProdUnique);
        }
        #endregion
    }
}
