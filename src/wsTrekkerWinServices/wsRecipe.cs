/*
 * Exposes a blRecipe business object as a wsMaster service. The constructor points the base fields
 * and both recipe data sets at the object's own fields.
 */
using BL.Inventory;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsRecipe:wsMaster
    {
        blRecipe objRecipe;
        public dsRecipe dsRecipeList;
        public dsRecipe dsRecipe;

        public wsRecipe()
        {
            objRecipe = new blRecipe();

            this.dsRecipeList = objRecipe.dsRecipeList;
            this.dsRecipe = objRecipe.dsRecipe;
            this.UniqueColumn = objRecipe.UniqueColumn;

            this.objblBase = this.objblMaster = objRecipe;
            // dsMain and dsRecipe hold the same reference, so base-class edits show in dsRecipe.
            this.dsMain = objRecipe.dsRecipe;
        }
    }
}
