using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// ComboBox host for DayBook Date.
    /// </summary>
    public class cboDayBookHost : ZenroLor.BrironexComboBoxHost
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        ///  </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
       
        /// <summary>
        /// Constructor for creating and initializing cboDayBook.
        /// </summary>
        /// <param name="Name">Name of the cboDayBookHost object to be created.</param>
        /// <param name="Label">Text displayed in Label field.</param>
        /// <param name="LabelWidth">Width of Label field.</param>
        /// <param name="ComboBoxWidth">Width of ComboBox field.</param>
        /// <param name="Visible">Specifies whether or not the cboDayBookHost object is visible.</param>
        public cboDayBookHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            // The host's control is cast to ComboBoxRibbon, so the base class must create one
            // before this runs.
            ZenroLor.BrironexComboBoxHost objHost = this;
            // The day-book combo is added as a child of the ribbon control, which then shows it
            // inside the ribbon.
            cboDayBook cboDayBookVar = new cboDayBook();
            ((ZenroLor.ComboBoxRibbon)objHost.Control).Controls.Add(cboDayBookVar);

            // Name, label, widths and visibility are applied only after the combo has been added.
            base.SetProperties(Name,Label,LabelWidth,ComboBoxWidth,Visible);
        }
    }
}
