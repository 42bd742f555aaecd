using System.Data.SqlClient;

namespace VelveMex.DataSets
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsPacking : BrironexDataSet
    {
        private dtPacking dtPacking;

        /// <summary>
        /// Returns null when InitVars finds no table named Packing_Mas.
        /// </summary>
        public dtPacking Packing_Mas { get { return dtPacking; } }
        /// <summary>
        /// Default Constructor
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public dsPacking()
        {
			// DataSetName becomes the root element name when the dataset is written as XML.
			this.DataSetName = "NewDataSet";
        }

        /// <summary>
        /// Initialize references to all typed table members
        /// </summary>
        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
			// The lookup is by name, so the added table must be named Packing_Mas or the field
			// becomes null.
			this.dtPacking = (dtPacking) this.Tables["Packing_Mas"];
            // Column references and expressions are refreshed only when initTable is true.
            if (initTable == true) {
                if ((this.dtPacking != null)) {
					this.dtPacking.InitVars();
					this.dtPacking.InitExpressions();
                }
            }
        }

		/// <summary>
		/// Adds all typed tables to the dataset
		/// </summary>
		internal override void InitClass()
		{
			base.InitClass();
			
			// Create sthe "schema" of the typed dataset itself. Adds the tables in accordance with the collection order defined within this dataset.
			this.dtPacking = new dtPacking();
			this.Tables.Add(this.dtPacking);
			// Setting this back to true checks every row, and throws ConstraintException if any
			// constraint fails.
			this.EnforceConstraints = false;			// don't enforce constraints until they're loaded, as FK constraints could fail otherwise
		}

	}
}
