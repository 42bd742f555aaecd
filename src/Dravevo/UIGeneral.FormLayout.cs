using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZenroLor;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// Save Layout of a whole form: every grid and drop-down on it, inside group boxes, tab
        /// pages and user controls too, saves its columns as the single-grid overloads do.
        /// </summary>
        public static void SaveGridColProperties(Control.ControlCollection conCollection)
        {
            SaveGridColProperties(conCollection, "");
        }

        /// <summary>
        /// As above; a form name given saves each grid's layout under that name (SaveGridLayout),
        /// an empty one under the grid's own form.
        /// </summary>
        public static void SaveGridColProperties(Control.ControlCollection conCollection, string FormName)
        {
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTrueDbGridNew && FormName != "")
                {
                    SaveGridLayout((BrironexTrueDbGridNew)ctl, FormName, false);
                }
                else if (ctl is C1TrueDBGrid)
                {
                    SaveGridColProperties((C1TrueDBGrid)ctl);
                }
                else if (ctl is BrironexDropDown)
                {
                    SaveGridColProperties((BrironexDropDown)ctl);
                }
                else if (ctl.Controls.Count > 0)
                {
                    SaveGridColProperties(ctl.Controls, FormName);
                }
            }
        }

        /// <summary>
        /// Set Grid Layout for a form: the grid given, or with none every grid found on the form
        /// (inside its containers too), through the single-grid overload.
        /// </summary>
        public static void SetGridLayout(Control.ControlCollection conCollection, BrironexTrueDbGridNew dgDtl, Form frmOwner, string FormName)
        {
            if (dgDtl != null)
            {
                SetGridLayout(dgDtl, frmOwner, FormName);
                return;
            }
            foreach (Control ctl in conCollection)
            {
                if (ctl is BrironexTrueDbGridNew)
                {
                    SetGridLayout((BrironexTrueDbGridNew)ctl, frmOwner, FormName);
                }
                else if (ctl.Controls.Count > 0)
                {
                    SetGridLayout(ctl.Controls, null, frmOwner, FormName);
                }
            }
        }

        /// <summary>
        /// As SetGridLayout with SetAsDefault. The two further flags are false at every caller and
        /// nothing in the tree asks for them set, so they change nothing.
        /// </summary>
        public static void SetGridLayout(BrironexTrueDbGridNew dgDtl, Form frmOwner, string FormName, bool SetAsDefault, bool IsUserLayout, bool IsRestore)
        {
            SetGridLayout(dgDtl, frmOwner, FormName, SetAsDefault);
        }
    }
}
