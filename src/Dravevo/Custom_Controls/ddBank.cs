using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the banks, read page by page through wsBankServices. Display and value are the
    /// master's unique column; "--New--" opens BankMaster.
    /// </summary>
    public class ddBank : SwilDropDown
    {
        wsTrekkerWinServices.wsBankServices objwsBank;

        public ddBank()
        {
            this.Name = "ddBank";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 201;
            this.FormInfo = "Dravevo.CommonUI.BankMaster";
            this.objwsBank = new wsTrekkerWinServices.wsBankServices();
            this.objwsBase = this.objwsBank;
            this.dtList = this.objwsBank.dsBankList.Bank_Mas;
            this.UniqueColumn = this.objwsBank.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
