/*
 * Typed dataset for recipes with a master table and two tables of the same dtRecipeDtl type: one
 * for detail lines and one named RecipeReturn. InitClass builds and adds all three with constraint
 * checking off. InitVars finds each again by its name and rebinds column fields when initTable is
 * true.
 */
using VelveMex;

namespace VelveMex.DataSets
{
	public class dsRecipe : BrironexDataSet
	{
		private dtRecipeMas dtRecipeMas;
		private dtRecipeDtl dtRecipeDtl;
        private dtRecipeDtl dtRecipeReturn;
		public dtRecipeMas Recipe_Mas { get { return dtRecipeMas; } }
		public dtRecipeDtl RecipeDtl { get { return dtRecipeDtl; } }
        public dtRecipeDtl RecipeReturn { get { return dtRecipeReturn; } }

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public dsRecipe()
		{
			this.DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			this.dtRecipeMas = ((dtRecipeMas)(this.Tables["Recipe_Mas"]));
			if ((initTable == true))
			{
				if ((this.dtRecipeMas != null))
				{
					this.dtRecipeMas.InitVars();
					this.dtRecipeMas.InitExpressions();
				}
			}

			this.dtRecipeDtl = ((dtRecipeDtl)(this.Tables["RecipeDtl"]));
			if ((initTable == true))
			{
				if ((this.dtRecipeDtl != null))
				{
					this.dtRecipeDtl.InitVars();
					this.dtRecipeDtl.InitExpressions();
				}
			}

            // This is also cast to dtRecipeDtl, because RecipeReturn is a second instance of the
            // detail table type, told apart only by its name.
            this.dtRecipeReturn = ((dtRecipeDtl)(this.Tables["RecipeReturn"]));
            if ((initTable == true))
            {
                if ((this.dtRecipeReturn != null))
                {
                    this.dtRecipeReturn.InitVars();
                    this.dtRecipeReturn.InitExpressions();
                }
            }
		}

		internal override void InitClass()
		{
			base.InitClass();
			this.dtRecipeMas = new dtRecipeMas();
			this.Tables.Add(this.dtRecipeMas);

			this.dtRecipeDtl = new dtRecipeDtl();
            this.Tables.Add(this.dtRecipeDtl);

            // The explicit name keeps this table apart from the first dtRecipeDtl in Tables, which
            // rejects two tables with the same name and namespace.
            this.dtRecipeReturn = new dtRecipeDtl("RecipeReturn");
            this.Tables.Add(this.dtRecipeReturn);
			// We need to Turn off relations between fields in all the table of dataset
			this.EnforceConstraints = false;
		}
	}
}
