using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Grid drop-down of the parameter forms a query step can ask for, as cboParameterForm lists
    /// them: the user-defined forms of the dynamic form service, AttrFormName shown, PKFormID the
    /// key the query step keeps.
    /// </summary>
    public class ddParameterForm : SwilDropDown
    {
        wsDynamic objDynamic;
        private System.ComponentModel.IContainer components;

        public ddParameterForm()
        {
            InitializeComponent();
        }

        public override void SetddProperties()
        {
            base.SetddProperties();
            this.Name = "ddParameterForm";

            objDynamic = new wsDynamic();
            UniqueColumn = "AttrFormName";
            DisplayMem = "AttrFormName";
            ValueMem = "AttrFormName";

            IsNewRequired = false;
            this.Visible = false;
            this.Size = new System.Drawing.Size(300, 118);
        }

        public override void SetDropDown()
        {
            // As cboParameterForm: the list is the first table of dsFrmDef once the forms are read.
            System.Data.DataSet dsForms = objDynamic.dsFrmDef;
            objDynamic.wsDynamicFrmGet(0);
            dtList = dsForms.Tables[0];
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
