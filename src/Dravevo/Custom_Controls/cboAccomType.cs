/*
 * Fills a combo box with accommodation types taken from a web service object. Both constructors
 * create the component container and then call SetWs, which links the service to the base class,
 * takes its list table and picks the display and value columns.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboAccomType : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;
        private wsAccomType objwsAccomType;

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

        public cboAccomType()
        {
            InitializeComponent();
            this.SetWs();
        }

        /// <summary>
        /// Places and names the control through the base class first, so SetWs still runs last, as
        /// in the parameterless constructor.
        /// </summary>
        public cboAccomType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            this.SetWs();
        }
        

        private void SetWs()
        {
            this.FormTag = 6819; //frmAccomTypeTag;
            this.FormInfo = "Dravevo.CommonUI.frmAccomType"; //frminfo
            this.objwsAccomType = new wsAccomType();
            this.objwsBase = objwsAccomType;
            this.dtList = objwsAccomType.dsAccomTypeList.AccomType_Mas;
            this.UniqueColumn = objwsAccomType.UniqueColumn;
            // Rows show the service's unique column as text, while the PKID column supplies each
            // item's value.
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = "PKID";
        }
        
    }
}
