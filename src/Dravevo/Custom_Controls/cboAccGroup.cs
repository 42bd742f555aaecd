/*
 * Sets up an account group dropdown. Both constructors run SetWs, which creates the account group
 * service and passes it to the base combo as objwsBase. The list table comes from that service's
 * AccGrp_Mas table, the service's unique column is displayed, and PKID is the value kept.
 */
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Account groups, read page by page through the account group service; the value is the group's PKID.
    /// </summary>
    public class cboAccGroup : BrironexComboBox
    {
        private wsAccGroupService objws;
        private System.ComponentModel.IContainer components;

        public cboAccGroup()
        {
            InitializeComponent();
            SetWs();
        }

        public cboAccGroup(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            // SetWs comes after SetProperties, so placement is settled before the service and list
            // are bound.
            SetWs();
        }

        private void SetWs()
        {
            this.FormTag = 142;
            this.FormInfo = "Dravevo.Account.LedgerGroupMaster";
            objws = new wsAccGroupService();
            this.objwsBase = objws;
            this.dtList = objws.dsAccountGrpList.AccGrp_Mas;
            this.UniqueColumn = objws.UniqueColumn;
            // This must follow the UniqueColumn copy, because that value only exists once the
            // service is created.
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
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
