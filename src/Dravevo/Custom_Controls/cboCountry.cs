/*
 * Country picker. Its constructors lay out the control, then SetWs wires the country service, its
 * Country_Mas table and the display and value members. There is no SetDropDown override, so
 * filling the list is left to the BrironexComboBox base.
 */
using ZenroLor;
using wsTrekkerWinServices;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Country picker, as cboState: the list of the Country master (wsCountry), shown by the service's
    /// UniqueColumn, with PKID as the selected value; "--New--" opens Dravevo.CommonUI.CountryMaster.
    /// </summary>
    public class cboCountry : BrironexComboBox
    {
        private wsCountry objwsCountry;
        private System.ComponentModel.IContainer components;

        public cboCountry()
        {
            InitializeComponent();
            SetWs();
        }

        public cboCountry(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            this.FormTag = 102;
            objwsCountry = new wsCountry();
            // objwsBase and objwsCountry hold the same service instance.
            this.objwsBase = objwsCountry;
            this.dtList = objwsCountry.dsCountryList.Country_Mas;
            this.UniqueColumn = objwsCountry.UniqueColumn;
            // UniqueColumn must be set first, because DisplayMem copies its value at this moment.
            // Swapping the two lines would copy the old value.
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
            this.FormInfo = "Dravevo.CommonUI.CountryMaster";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
