namespace VelveMex.DataSets
{
    #region DataSet
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class dsContact : BrironexDataSet
    {
        private DataSets.dtContact dtContact;

        //Expose Datatables
        public DataSets.dtContact Contact_Mas
        {
            get
            {
                return this.dtContact;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsContact()
        {
            this.DataSetName = "NewDataSet";
        }

        /// <summary> This method is used to init the tables objects to dataset's tabels collection members
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            // The table is looked up by name. If no "Contact_Mas" table is present, the field
            // becomes null, Contact_Mas returns null and the table's own setup is skipped.
            this.dtContact = ((DataSets.dtContact)(this.Tables["Contact_Mas"]));
            if ((initTable == true))
                if (this.dtContact != null)
                {
                    this.dtContact.InitVars();
                    this.dtContact.InitExpressions();
                }
        }

        /// <summary>
        /// This method adds tables to dataset.
        /// </summary>
        internal override void InitClass()
        {
            base.InitClass();

            this.dtContact = new DataSets.dtContact();
            base.Tables.Add(this.dtContact);
            // Constraint checks are off, so rows that break a key or a relation can be added or
            // loaded without throwing.
            this.EnforceConstraints = false;
        }
    }
    #endregion
} //namespace
