/*
 * Zone drop-down whose SetddProperties binds it to a wsZoneMaster service and its Zone_Mas table,
 * using the service's unique column for display and value.
 */
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddZone : SwilDropDown 
    {
        wsZoneMaster objwsZone;

        private System.ComponentModel.IContainer components;

        public ddZone()
        {
            InitializeComponent();
            this.Name = "ddZone";
            this.Size = new System.Drawing.Size(124, 118);
        }
        public override void SetddProperties()
        {
            // Tag 109 and FormInfo identify the zone master form.
            this.Tag = 109;
            FormInfo = "Dravevo.CommonUI.frmZoneMaster";
            objwsZone = new wsZoneMaster();
            objwsBase = objwsZone;
            dtList = objwsZone.dsZoneList.Zone_Mas;
            UniqueColumn = objwsZone.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This only creates the components container, which Dispose then disposes; no grid styles
        /// are set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
