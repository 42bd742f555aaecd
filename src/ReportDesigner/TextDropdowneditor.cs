using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace ReportDesigner
{
    /// <summary>
    /// Drop-down property editor for a text or script: a multi-line box holding the value. What is
    /// in the box when the drop-down closes becomes the value; an empty box gives null.
    /// </summary>
    public class TextDropdowneditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService winfrmeditorservice = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (winfrmeditorservice == null)
            {
                return value;
            }
            TextBox Box = new TextBox();
            Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.AcceptsTab = true;
            Box.ScrollBars = ScrollBars.Both;
            Box.Height = 120;
            Box.Text = value as string;
            winfrmeditorservice.DropDownControl(Box);
            return Box.Text == "" ? null : Box.Text;
        }
    }
}
