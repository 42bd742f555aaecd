/*
 * Tax picker. Its constructors lay out the control, then SetWs wires the tax service, its Tax_Mas
 * table and the display and value members. There is no SetDropDown override, so loading the list
 * is left to the BrironexComboBox base.
 */
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Taxes of the tax master, read page by page through the tax service; the value is the
    /// tax's PKID. "--New--" opens the tax master.
    /// </summary>
    public class cboGST : BrironexComboBox
    {
        private wsTaxMaster objwsTax;
        private System.ComponentModel.IContainer components;

        public cboGST()
        {
            InitializeComponent();
            SetWs();
        }

        public cboGST(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            this.FormTag = 208;
            this.FormInfo = "Dravevo.CommonUI.frmTaxMaster";
            objwsTax = new wsTaxMaster();
            // objwsBase and objwsTax hold the same service instance.
            this.objwsBase = objwsTax;
            this.dtList = objwsTax.dsTaxList.Tax_Mas;
            this.UniqueColumn = objwsTax.UniqueColumn;
            // Copies UniqueColumn as it stands now, so this line must follow the one that sets it.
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
