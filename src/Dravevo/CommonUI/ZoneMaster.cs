/*
 * Both constructors run InitializeComponent, set FormInfo and then call CreateControls. The
 * parameterless one sets Tag to the Zone master value, while the other takes Tag from its caller.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;

using wsTrekkerWinServices;
using System.Drawing;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Master form for zones; the grid, saving and lookups come from frmBaseFormView, and this class
    /// only supplies the zone service and its datasets.
    /// </summary>
    public class ZoneMaster : Dravevo.Base.frmBaseFormView
    {
        private IContainer components;
        VelveMex.DataSets.dsZone dsZoneList;
        VelveMex.DataSets.dsZone dsZone;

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
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(490, 650);
            Name = "ZoneMaster";
            this.Text = "Zone";
        }

        public ZoneMaster() {
            InitializeComponent();
            Tag = SystemClass.General.Master.Zone;
            FormInfo = "Dravevo.CommonUI.frmZoneMaster";
            CreateControls();
        }

        public ZoneMaster(object Tag) {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.frmZoneMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsZoneMaster();

            // Each base field and its typed counterpart receive the same object, so data the base
            // class loads is visible through dsZoneList and dsZone.
            dsBaseList = dsZoneList = ((wsTrekkerWinServices.wsZoneMaster)objwsBase).dsZoneList;
            dsBase =  dsZone = ((wsTrekkerWinServices.wsZoneMaster)objwsBase).dsZone;
            UniqueColumn = ((wsTrekkerWinServices.wsZoneMaster)objwsBase).UniqueColumn;
       
        }
        
    }
}
