using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the account groups, read page by page through wsAccGroupService. Display and value are the
    /// master's unique column; "--New--" opens LedgerGroupMaster.
    /// </summary>
    public class ddAccountGroups : SwilDropDown
    {
        wsTrekkerWinServices.wsAccGroupService objwsAccGroup;

        public ddAccountGroups()
        {
            this.Name = "ddAccountGroups";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public ddAccountGroups(int width, int height, string Name, bool IsVisible)
            : base(width, height, Name, IsVisible)
        {
        }

        public override void SetddProperties()
        {
            this.Tag = 142;
            this.FormInfo = "Dravevo.Account.LedgerGroupMaster";
            this.objwsAccGroup = new wsTrekkerWinServices.wsAccGroupService();
            this.objwsBase = this.objwsAccGroup;
            this.dtList = this.objwsAccGroup.dsAccountGrpList.AccGrp_Mas;
            this.UniqueColumn = this.objwsAccGroup.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
