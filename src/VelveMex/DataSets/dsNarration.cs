/*
 * DataSet that wraps one dtNarration table and exposes it as Narration_Mas. InitClass creates the
 * table and adds it to Tables. InitVars binds the field back to that table by the name
 * "Narration_Mas" and, when asked, lets the table rebind its columns and set up its expressions.
 */
#region

using System.Data;
using System.Diagnostics;

using VelveMex;
#endregion
namespace VelveMex.DataSets
{
    public class dsNarration : BrironexDataSet
    {

        dtNarration dtNarration;

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public dtNarration Narration_Mas
        {
            get
            {
                return this.dtNarration;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsNarration()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // If no table carries this name, the indexer gives null, the field becomes null, and
            // the guarded block below does nothing.
            this.dtNarration = ((dtNarration)(this.Tables["Narration_Mas"]));
            if ((initTable == true))
            {
                if ((this.dtNarration != null))
                {
                    this.dtNarration.InitVars();
                    dtNarration.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtNarration = new dtNarration();
            this.Tables.Add(this.dtNarration);
            // Constraints are turned off, so rows that break the table's primary key or other
            // constraints are accepted without a ConstraintException.
            this.EnforceConstraints = false;
        }

    }
}
