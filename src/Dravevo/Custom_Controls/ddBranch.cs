using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the branches, read page by page through wsBranch. Display and value are the
    /// master's unique column; "--New--" opens BranchMaster.
    /// </summary>
    public class ddBranch : SwilDropDown
    {
        wsTrekkerWinServices.wsBranch objwsBranch;

        public ddBranch()
        {
            this.Name = "ddBranch";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 210;
            this.FormInfo = "Dravevo.CommonUI.BranchMaster";
            this.objwsBranch = new wsTrekkerWinServices.wsBranch();
            this.objwsBase = this.objwsBranch;
            this.dtList = this.objwsBranch.dsBranchList.Branch_Mas;
            this.UniqueColumn = this.objwsBranch.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
