/*
 * Provides a hidden drop-down of saved query step names taken from the query designer service.
 * SetddProperties creates the service and settings, and SetDropDown then reloads all names and
 * rebuilds the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddSelectQueryName : SwilDropDown
    {
        wsQueryDesigner objwsQuery;
        private System.ComponentModel.IContainer components;

        public ddSelectQueryName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before SetDropDown, which uses the objwsQuery created here. QueryStepName is
        /// both display and value, so the selected value is the name itself. IsNewRequired is set
        /// to false.
        /// </summary>
        public override void SetddProperties()
        {
            base.SetddProperties();
            this.Name = "ddSelectQueryName";
           
            FormInfo = "Dravevo.Utilities.frmQueryCreate";

            objwsQuery = new wsQueryDesigner();
            objwsBase = objwsQuery;
            dtList = objwsQuery.dsQueryList.QueryStep_Mas;
            UniqueColumn = objwsQuery.UniqueColumn;
            DisplayMem = "QueryStepName";
            ValueMem = "QueryStepName";
            
            IsNewRequired = false;
            this.Visible = false;
            this.Size = new System.Drawing.Size(300, 118);
        }

        public override void SetDropDown()
        {
            // Every call fetches the full set of names again, replacing the initial dtList taken
            // from the service's QueryStep_Mas table.
            dtList = objwsQuery.wsGetAllQueryName().Tables[0];
            GetddList();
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
            components = new System.ComponentModel.Container();
        }
    }
}
