using System.Windows.Forms;

namespace Dravevo.Base
{
    // Members of frmBaseC1Form that the forms built on it call and that no other piece declares.
    public partial class frmBaseC1Form
    {
        /// <summary>
        /// Uploads an image for the record on screen; the master views (frmBaseFormView) override
        /// it and open their image window. Like the other Base... hooks it does nothing here.
        /// </summary>
        public virtual void BaseUploadImage()
        {
        }

        /// <summary>
        /// Saves the column layout of the grids among the given controls.
        /// </summary>
        public virtual void SaveLayout(Control.ControlCollection conCollection)
        {
            foreach (Control ctrl in conCollection)
            {
                if (ctrl is ZenroLor.BrironexTrueDbGridNew)
                {
                    UIGeneral.SaveGridColProperties((ZenroLor.BrironexTrueDbGridNew)ctrl);
                }
                else if (ctrl.HasChildren)
                {
                    SaveLayout(ctrl.Controls);
                }
            }
        }
    }
}
