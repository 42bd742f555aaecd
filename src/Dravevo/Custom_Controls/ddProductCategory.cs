using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the product categories, read page by page through wsProdCategoryServices. Display and value are the
    /// master's unique column; "--New--" opens frmProdCategory.
    /// </summary>
    public class ddProductCategory : SwilDropDown
    {
        wsTrekkerWinServices.wsProdCategoryServices objwsProdCatg;

        public ddProductCategory()
        {
            this.Name = "ddProductCategory";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 123;
            this.FormInfo = "Dravevo.Inventory.frmProdCategory";
            this.objwsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
            this.objwsBase = this.objwsProdCatg;
            this.dtList = this.objwsProdCatg.dsProdCategoryList.ProdCatg_Mas;
            this.UniqueColumn = this.objwsProdCatg.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
