/*
 * Both constructors build the designer container first and call SetWs last. SetWs creates the zone
 * service and shares it as objwsBase. It also takes the service's zone list table as dtList and
 * its unique column as the display member.
 */
using ZenroLor;
using wsTrekkerWinServices;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Zone picker, as cboState: the list of the Zone master (wsZoneMaster), shown by the service's
    /// UniqueColumn, with PKID as the selected value; "--New--" opens Dravevo.CommonUI.frmZoneMaster.
    /// </summary>
    public class cboZone : BrironexComboBox
    {
        private wsZoneMaster objwsZone;
        private System.ComponentModel.IContainer components;

        public cboZone()
        {
            InitializeComponent();
            SetWs();
        }

        public cboZone(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            // Placement and tab settings are applied before the service wiring.
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            this.FormTag = 109;
            objwsZone = new wsZoneMaster();
            this.objwsBase = objwsZone;
            this.dtList = objwsZone.dsZoneList.Zone_Mas;
            this.UniqueColumn = objwsZone.UniqueColumn;
            // Reads UniqueColumn as set on the line above, so these two lines must keep this
            // order.
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
            this.FormInfo = "Dravevo.CommonUI.frmZoneMaster";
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
