/*
 * Binds the combo to the station master service in SetWs. Both constructors call SetWs after
 * InitializeComponent, and the positioned one also after SetProperties. Besides the service, its
 * Station_Mas table as the list, the unique column for display and PKID as the value, SetWs sets a
 * FormTag of 107 and a FormInfo naming the station master form.
 */
using ZenroLor;
using wsTrekkerWinServices;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Station picker, as cboState: the list of the Station master (wsStation), shown by the service's
    /// UniqueColumn, with PKID as the selected value; "--New--" opens Dravevo.CommonUI.StationMaster.
    /// </summary>
    public class cboStation : BrironexComboBox
    {
        private wsStation objwsStation;
        private System.ComponentModel.IContainer components;

        public cboStation()
        {
            InitializeComponent();
            SetWs();
        }

        public cboStation(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            // FormTag and FormInfo are set together with the list source; the recipe and role
            // combos set neither.
            this.FormTag = 107;
            objwsStation = new wsStation();
            this.objwsBase = objwsStation;
            this.dtList = objwsStation.dsStationList.Station_Mas;
            this.UniqueColumn = objwsStation.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
            this.FormInfo = "Dravevo.CommonUI.StationMaster";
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
