/*
 * Dataset wrapper around a single dtDiscountMas table, exposed as Discount_Mas, which InitClass
 * creates and InitVars rebinds by table name.
 */
namespace VelveMex.DataSets
{
	public class dsDiscountMas : BrironexDataSet
	{
        private dtDiscountMas dtDiscountMas;
        public dtDiscountMas Discount_Mas
        {
            get
            {
                return dtDiscountMas;
            }
        }

		
		[System.Diagnostics.DebuggerNonUserCode()]
		public dsDiscountMas() : base()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
            // When no table named Discount_Mas exists, the field becomes null and the column
            // rebinding below is skipped; a table of that name but another type makes the cast
            // throw.
            this.dtDiscountMas = ((dtDiscountMas)(this.Tables["Discount_Mas"]));
			if ((initTable == true))
			{
                if ((this.dtDiscountMas != null))
				{
                    this.dtDiscountMas.InitVars();
					this.dtDiscountMas.InitExpressions();
				}
			}
		}

		internal override void InitClass()
		{
			base.InitClass();
            this.dtDiscountMas = new dtDiscountMas();
            this.Tables.Add(this.dtDiscountMas);
			this.EnforceConstraints = false;
		}
	}
}
