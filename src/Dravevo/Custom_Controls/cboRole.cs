/*
 * Binds the combo to the role master service. SetWs makes one wsRoleMaster and gives the base
 * class that service, its RoleMas table as the list and its unique column for display, with PKID
 * as the value. It also turns IsNewRequired off, which the recipe and station combos leave as it
 * is.
 */
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// User roles, read page by page through the role service; the value is the role's PKID.
    /// </summary>
    public class cboRole : BrironexComboBox
    {
        private wsRoleMaster objwsRole;
        private System.ComponentModel.IContainer components;

        public cboRole()
        {
            // InitializeComponent runs before SetWs in both constructors; the positioned one calls
            // SetProperties between them.
            InitializeComponent();
            SetWs();
        }

        public cboRole(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            objwsRole = new wsRoleMaster();
            this.objwsBase = objwsRole;
            this.dtList = objwsRole.dsRoleList.RoleMas;
            this.UniqueColumn = objwsRole.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
            // This is the only setting that differs from the recipe combo's SetWs.
            this.IsNewRequired = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is created by InitializeComponent, so it is set whenever a constructor
            // has finished.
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
