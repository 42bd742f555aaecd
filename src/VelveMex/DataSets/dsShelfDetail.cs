/*
 * DataSet that holds one dtShelfDetail table and exposes it as ShelfDetail. InitClass creates and
 * adds the table. InitVars looks the table up in Tables under "ShelfDtl", a name that differs from
 * the property name, and when initTable is true it refreshes the table's column fields and
 * expressions.
 */
#region

using System.Data;
using System.Diagnostics;
#endregion
namespace VelveMex.DataSets
{
    public class dsShelfDetail : BrironexDataSet
    {

        dtShelfDetail dtShelfDetail;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public dtShelfDetail ShelfDetail
        {
            get
            {
                return this.dtShelfDetail;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsShelfDetail()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The lookup is by the name "ShelfDtl"; when no table has that name the field becomes
            // null and the refresh below is skipped.
            this.dtShelfDetail = ((dtShelfDetail)(this.Tables["ShelfDtl"]));
            if ((initTable == true))
            {
                if ((this.dtShelfDetail != null))
                {
                    this.dtShelfDetail.InitVars();
                    dtShelfDetail.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();

            this.dtShelfDetail = new dtShelfDetail();
            this.Tables.Add(this.dtShelfDetail);
            // Disabling constraints means duplicate keys and other violations raise no error while
            // data is filled in.
            this.EnforceConstraints = false;
        }
    }
}
