using System;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down list of the carriers, read page by page through wsCarrierServices. Display and value are the
    /// master's unique column; "--New--" opens CarrierMaster.
    /// </summary>
    public class ddCarrier : SwilDropDown
    {
        wsTrekkerWinServices.wsCarrierServices objwsCarrier;

        public ddCarrier()
        {
            this.Name = "ddCarrier";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 203;
            this.FormInfo = "Dravevo.CommonUI.CarrierMaster";
            this.objwsCarrier = new wsTrekkerWinServices.wsCarrierServices();
            this.objwsBase = this.objwsCarrier;
            this.dtList = this.objwsCarrier.dsCarrierList.Carrier_Mas;
            this.UniqueColumn = this.objwsCarrier.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }
    }
}
