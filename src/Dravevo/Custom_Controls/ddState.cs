using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the states, read page by page through wsState. Display and value are the
    /// master's unique column; "--New--" opens StateMaster.
    /// </summary>
    public class ddState : SwilDropDown
    {
        wsTrekkerWinServices.wsState objwsState;

        public ddState()
        {
            this.Name = "ddState";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 104;
            this.FormInfo = "Dravevo.CommonUI.StateMaster";
            this.objwsState = new wsTrekkerWinServices.wsState();
            this.objwsBase = this.objwsState;
            this.dtList = this.objwsState.dsStateList.State_Mas;
            this.UniqueColumn = this.objwsState.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
