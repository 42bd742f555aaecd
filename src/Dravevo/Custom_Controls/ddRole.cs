using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the user roles, read page by page through wsRoleMaster. Display and value are the
    /// master's unique column. No master form is opened from it, so it has no "--New--" row.
    /// </summary>
    public class ddRole : SwilDropDown
    {
        wsTrekkerWinServices.wsRoleMaster objwsRole;

        public ddRole()
        {
            this.Name = "ddRole";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.IsNewRequired = false;
            this.objwsRole = new wsTrekkerWinServices.wsRoleMaster();
            this.objwsBase = this.objwsRole;
            this.dtList = this.objwsRole.dsRoleList.RoleMas;
            this.UniqueColumn = this.objwsRole.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
