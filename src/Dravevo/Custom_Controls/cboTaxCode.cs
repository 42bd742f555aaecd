/*
 * Builds a combo box whose list comes from a tax-master service object. Both constructors run
 * InitializeComponent and then SetWs. The positioned constructor also places and names the control
 * between those two calls. SetWs creates the service, takes its tax table as the list and sets the
 * display and value columns.
 */
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

using  ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class cboTaxCode : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsTaxMaster objwsTaxMaster;
      
        
       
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

        #region constructor...

        public cboTaxCode()
        {
            InitializeComponent();
            SetWs();
        }

        public cboTaxCode(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        /// <summary>
        /// Every instance gets its own service object. The service's unique column is shown, PKID
        /// is returned as the selected value, and the drop-down is fixed at 165 pixels wide.
        /// </summary>
        private void SetWs()
        {
            this.FormTag = 208;
            objwsTaxMaster = new wsTrekkerWinServices.wsTaxMaster();
            objwsBase = objwsTaxMaster;
            this.dtList = objwsTaxMaster.dsTaxList.Tax_Mas;
            this.UniqueColumn = objwsTaxMaster.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
            this.FormInfo = "Dravevo.CommonUI.frmTaxMaster";
            this.DropDownWidth = 165; 
        }

      #endregion
    }
}
