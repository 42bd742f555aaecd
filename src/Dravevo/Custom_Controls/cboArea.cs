/*
 * A combo box listing areas from a wsArea service, optionally restricted to one region. SetWs, run
 * by the constructor, attaches the service, binds dtList to its Area_Mas table, and uses
 * UniqueColumn for display and PKID as the value.
 */
using System;

namespace Dravevo.Custom_Controls
{
    public class cboArea : BrironexComboBox
    {
        System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsArea objwsArea;
        public  Int64 FKRegionID;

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
        public cboArea( int x, int y, int width, int height, string Name, int TabIndex,bool TabStop)
            : base()
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
           
            this.SetWs();
        }
        private void SetWs()
        {
            this.FormTag = 106;
            this.objwsArea = new wsTrekkerWinServices.wsArea();
            this.objwsBase = this.objwsArea;
            this.dtList = this.objwsArea.dsAreaList.Area_Mas;
            this.UniqueColumn = this.objwsArea.UniqueColumn;
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = "PKID";
            this.FormInfo = "Dravevo.CommonUI.AreaMaster";
        }
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // FKRegionID defaults to 0, which keeps the base lookup; a positive id is passed to
            // wsGetAreaData, and dtList already points at Area_Mas from SetWs, so it is not
            // reassigned before GetddList.
            if (FKRegionID > 0)
            {
                this.objwsArea.wsGetAreaData(Prefix, RecordCount, FKRegionID);
                this.GetddList();
            }
            else
            {
                base.SetDropDown(Prefix, RecordCount);
            }
        }
    }
}
