/*
 * Holds a single Color_Mas table. InitClass creates the table and adds it to Tables, while
 * InitVars finds it again by name and, when initTable is true, has it rebind its own columns and
 * expressions.
 */
namespace VelveMex.DataSets
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public class dsColor : BrironexDataSet
    {
        private dtColor dtColor;

        [System.Diagnostics.DebuggerNonUserCode()]
		public dsColor(): base() 
		{
			this.DataSetName = "NewDataSet";
		}

        public dtColor Color_Mas
        {
            get
            {
                return this.dtColor;
            }
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The lookup is by name: if no table is called Color_Mas, the field becomes null and
            // Color_Mas returns null.
            this.dtColor = (dtColor)(this.Tables["Color_Mas"]);
            if ((initTable == true))
            {
                if ((this.dtColor != null))
                {
                    this.dtColor.InitVars();
                    this.dtColor.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtColor = new dtColor();
            this.Tables.Add(this.dtColor);
            this.EnforceConstraints = false;
        }
    }
}
