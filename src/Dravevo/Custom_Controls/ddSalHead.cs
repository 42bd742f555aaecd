/*
 * A grid drop-down of salary heads fetched from the salary head web service. SetddProperties must
 * run before SetDropDown, because it creates the service object that SetDropDown calls. IsForList
 * is passed to the fetch unchanged.
 */
using System.Data;

using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddSalHead : SwilDropDown
    {

        #region "Member Variables"
        wsSalaryHead objwsSalHead;
        /// <summary>
        /// Read by SetDropDown on each fetch, so change it before the drop-down is refilled.
        /// </summary>
        public bool IsForList;
        #endregion
        #region "Windows Forms Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #region "Constructor"

        public ddSalHead()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.Name = "ddSalHead";
            this.Size = new System.Drawing.Size(124, 118);
        }
        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        public override void SetddProperties()
        {
            this.Tag = 1001;
            FormInfo = "Dravevo.Payroll.SalaryHead";
            objwsSalHead = new wsTrekkerWinServices.wsSalaryHead();
            objwsBase = objwsSalHead;
        }
        public override void SetDropDown()
        {
            DataSet dsSalHead = new DataSet();
            dsSalHead = objwsSalHead.wsGetSalHeadForDropdown(IsForList);
            // If the service returns no tables, the current list and bindings are left as they
            // were.
            if (dsSalHead.Tables.Count > 0)
            {
                // The first table becomes both dtList and the data source, and the service's
                // UniqueColumn serves as both shown text and value. GetddList then finishes
                // loading the list.
                dtList = dsSalHead.Tables[0];
                this.DataSource = dtList;
                UniqueColumn = objwsSalHead.UniqueColumn;
                DisplayMem = UniqueColumn;
                ValueMem = UniqueColumn;
                FillOnKeyPress = false;
                GetddList();
            }
        }
    }
}
