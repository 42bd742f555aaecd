using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the marketing companies, read page by page through wsMktCompany. Display and value are the
    /// master's unique column; "--New--" opens MktCompanyMaster.
    /// </summary>
    public class ddMktCompany : SwilDropDown
    {
        wsTrekkerWinServices.wsMktCompany objwsMktCompany;

        public ddMktCompany()
        {
            this.Name = "ddMktCompany";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 130;
            this.FormInfo = "Dravevo.Inventory.MktCompanyMaster";
            this.objwsMktCompany = new wsTrekkerWinServices.wsMktCompany();
            this.objwsBase = this.objwsMktCompany;
            this.dtList = this.objwsMktCompany.dsMktCompanyList.MktCompany_Mas;
            this.UniqueColumn = this.objwsMktCompany.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
