/*
 * A hidden grid drop-down of scheme discount types. The DropDownOpen handler hooked in the
 * constructor rebinds its rows from UIGeneral.GetSchemeDiscType each time it opens. It shows the
 * description and stores the type code; OpenMasterForm does nothing here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ZenroLor;
using SystemClass;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class ddSchemeDiscType : SwilDropDown
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        #endregion
      
        #region Standard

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

        public ddSchemeDiscType()
        {
            InitializeComponent();

            this.Name = "ddSchemeDiscType";
            this.Size = new System.Drawing.Size(124, 118);
            Visible = false;
            this.DropDownOpen += new EventHandler(ddSchemeDiscType_DropDownOpen);
        }


        void ddSchemeDiscType_DropDownOpen(object sender, EventArgs e)
        {
            // Rebinding on every open picks up any change in the returned list since the last
            // open.
            SetDropDown();
        }
        #endregion

        #region ForDropDown

        public override void SetDropDown()
        {
            DataSource = UIGeneral.GetSchemeDiscType();
            DisplayMember = "SchemeDiscTypeDesc";
            ValueMember = "SchemeDiscType";
            ValueTranslate = true;
            ExtendRightColumn = true;

            // Hides whichever column is at index 1 of the returned source, chosen by position
            // rather than by name.
            DisplayColumns[1].Visible = false;
        }

        public override void OpenMasterForm()
        {
            
        }
        #endregion
    }
}
