/*
 * A combo box that lists form definitions from a wsDynamic service. The constructor places the
 * control and fixes the column names in SetWs. Rows are fetched only when SetDropDown runs: it
 * creates a new service, calls its fetch with 0, binds the first table of its dataset and then
 * calls GetddList.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboParameterForm : BrironexComboBox
    {
        #region Standard

        private IContainer components;
        private wsDynamic objDynamic = new wsDynamic();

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

        #endregion

        #region Construtors
        private DataSet ds = new DataSet();

        public cboParameterForm(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);

            SetWs();
        }

        private void SetWs()
        {
            this.UniqueColumn = "AttrFormName";
            this.DisplayMem = "AttrFormName";
            this.ValueMem = "PKFormID";
            // The value column PKFormID is not read as an integer. IsNewRequired is cleared, so
            // this list takes no new entry.
            this.SelectedValueIsInt = false;
            this.IsNewRequired = false;
        }

        #endregion


        #region ForCombo

        public override void SetDropDown()
        {
            base.SetDropDown();

            objDynamic = new wsDynamic();
            DataSet dsbal = objDynamic.dsFrmDef;
            objDynamic.wsDynamicFrmGet(0);

            dtList = dsbal.Tables[0];
            GetddList();
        }

        #endregion
    }
}
