/*
 * Typed address-book dataset with one table, which InitClass creates and adds and InitVars later
 * looks up again in Tables by name.
 */
using System.Diagnostics ;

namespace VelveMex.DataSets
{ 
    public class dsAddressBook : BrironexDataSet
    {
        #region "dsAddressBook Class"
		#region " Table "

        private dtAddressBook dtAddressBook ; 

        internal override void InitVars (bool initTable)
        {
        base.InitVars(initTable) ;
            // The field is fetched again by name so that it follows the collection. A missing name
            // gives null, which the check below skips.
            dtAddressBook = ( dtAddressBook )Tables["tblAddressBook_Mas"] ;
            if(initTable==true && dtAddressBook!=null)
            {
                this.dtAddressBook.InitVars();
                this.dtAddressBook.InitExpressions();
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtAddressBook = new dtAddressBook();
            this.Tables.Add( dtAddressBook );
            // Constraint checks are off, so rows load without keys or relations being enforced.
            this.EnforceConstraints = false;
        }

        public dtAddressBook tblAddressBook_Mas
        {
            get { return dtAddressBook; }
        }

		#endregion
		#region " Constructors "

		[System.Diagnostics.DebuggerNonUserCode()]
		public dsAddressBook()
		{
			this.DataSetName = "NewDataSet";
		}

		#endregion
		#endregion
    }
}
