using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the marketing and manufacturing groups, read page by page through wsMktGroup. Display and value are the
    /// master's unique column; "--New--" opens MkgMktMaster.
    /// </summary>
    public class ddMktMfgGroup : SwilDropDown
    {
        wsTrekkerWinServices.wsMktGroup objwsMktGroup;

        public ddMktMfgGroup()
        {
            this.Name = "ddMktMfgGroup";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 122;
            this.FormInfo = "Dravevo.Inventory.MkgMktMaster";
            this.objwsMktGroup = new wsTrekkerWinServices.wsMktGroup();
            this.objwsBase = this.objwsMktGroup;
            this.dtList = this.objwsMktGroup.dsMkgMktMasterList.MktGroup_Mas;
            this.UniqueColumn = this.objwsMktGroup.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
