/*
 * Defines the recipe master, labelled "Job Description" in messages, with a header row plus detail
 * and return item tables. The constructor wires the data sets and the procedure, table and column
 * names into blMaster, then relabels the rate and cost columns. blValidData checks the header name
 * and then its uniqueness. It next marks detail and return rows that have no product as ModeForm 2
 * and flags any other row whose quantity is zero or negative. Messages accumulate, and an
 * exception is logged and added as a message.
 */
using System;
using System.Windows.Forms;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;

namespace BL.Inventory
{
    class blRecipe : BL.Main.blMaster
    {
        public VelveMex.DataSets.dsRecipe dsRecipeList;
        public VelveMex.DataSets.dsRecipe dsRecipe;

        public blRecipe()
        {
            dsMasterList = dsRecipeList = new VelveMex.DataSets.dsRecipe();
            dsMaster = dsRecipe = new VelveMex.DataSets.dsRecipe();

            GetDataSP = "uspRecipeGetAll";
            GetDataForListSP = "uspRecipeGetAll";
            SaveDataSP = "uspRecipeAddUpd";
            DeleteDataSP = "uspRecipeDelete";

            TranTableName = SystemClass.TempTables.tblRecipe_Mas;
            UniqueColumn = SystemClass.TempTableColumns.Recipe;
            PKIDColumn = SystemClass.TempTableColumns.PKRecipeID;

            CheckRefrencesSP = "uspRecipeDeleteChk";
            GetUniqueDataSP = "uspRecipeUniqueGet";

            // Change the Column Caption of dsRecipe.RecipeReturn & dsRecipe.RecipeDtl
            ((System.Data.DataColumn)(dsRecipe.RecipeReturn.CostRateColumn)).Caption = "CostRate/N";
            ((System.Data.DataColumn)(dsRecipe.RecipeReturn.RateUnitDescColumn)).Caption = "Rate Unit/N";
            ((System.Data.DataColumn)(dsRecipe.RecipeDtl.RateUnitDescColumn)).Caption = "Rate Unit/N";
            ((System.Data.DataColumn)(dsRecipe.RecipeDtl.CostRateColumn)).Caption = "CostRate/N";
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            int Flag = 1;
            try
            {
                if (dsRecipe.Recipe_Mas[0].Recipe.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Empty, "Job Description"), "Recipe");
                    Flag = 0;
                }

                // The duplicate check runs only when the name is non-empty.
                if ((Flag == 1) && (CheckDuplicate().Length != 0))
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Unique, "Job Description"), dsRecipe.Recipe_Mas[0].Recipe);
                }

                // Rows without a product get ModeForm 2, which the filter below excludes, so rows
                // with FKProdID 0 skip the quantity check.
                foreach (BrironexDataRow dr in dsRecipe.RecipeDtl)
                {
                    drRecipeDtl drDtlSelect = (drRecipeDtl)dr;
                    if (drDtlSelect.FKProdID == 0)
                        drDtlSelect.ModeForm = 2;// To Check duplicate product condition
                }
                // For example, a row with a product and Qty 0 yields a ZeroQty message with its
                // display name, while the same row with FKProdID 0 yields none.
                drRecipeDtl[] drIssSelect = dsRecipe.RecipeDtl.GetSelectedRows("ModeForm<>2");
                foreach (drRecipeDtl dr in drIssSelect)
                {
                    if (dr.Qty <= 0)
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(EnumMessages.ZeroQty), dr.NameToDisplay);
                }
                // Validation for Return Item
                foreach (BrironexDataRow dr in dsRecipe.RecipeReturn)
                {
                    // Return rows are cast to the detail row type and go through the same marking
                    // and quantity check as the detail rows.
                    drRecipeDtl drDtlSelect = (drRecipeDtl)dr;
                    if (drDtlSelect.FKProdID == 0)
                        drDtlSelect.ModeForm = 2;// To Check duplicate product condition
                }
                drRecipeDtl[] drRetSelect = dsRecipe.RecipeReturn.GetSelectedRows("ModeForm<>2");
                foreach (drRecipeDtl dr in drRetSelect)
                {
                    if (dr.Qty <= 0)
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(EnumMessages.ZeroQty), dr.NameToDisplay);
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(SystemClass.EnumErrorSource.Exception, exp, true, exp.Message, "blRecipe_ValidData()");
                blSetErrorMessage(dsMessages, exp.Message, "Recipe");
                return dsMessages;
            }
            return dsMessages;
        }
    }
}
