/*
 * DataSet that carries one dtProdLocStock table, reachable as ProdLocStock_Dtl. InitClass builds
 * the table and registers it. InitVars finds the table again under the name "ProdLocStock_Dtl",
 * and when initTable is true it calls the table's InitVars and InitExpressions so its column
 * fields point at the live columns.
 */
#region

using System.Data;
using System.Diagnostics;

using VelveMex;
#endregion

namespace VelveMex.DataSets
{
    public class dsProdLocStock : BrironexDataSet
    {

        dtProdLocStock dtProdLocStock;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public dtProdLocStock ProdLocStock_Dtl
        {
            get
            {
                return this.dtProdLocStock;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsProdLocStock()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            // A missing "ProdLocStock_Dtl" table leaves the field null, and the following check
            // keeps InitVars from calling into it.
            this.dtProdLocStock = ((dtProdLocStock)(this.Tables["ProdLocStock_Dtl"]));
            if ((initTable == true))
            {
                if ((this.dtProdLocStock != null))
                {
                    this.dtProdLocStock.InitVars();
                    dtProdLocStock.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();

            // The table is created and added before EnforceConstraints is cleared; after this no
            // key or uniqueness checks run on its rows.
            this.dtProdLocStock = new dtProdLocStock();
            this.Tables.Add(this.dtProdLocStock);
            this.EnforceConstraints = false;
        }

    }
}
