/*
 * Offers a property-grid drop-down for choosing a sub-report, and a converter that turns the
 * chosen value into display text. EditValue fetches the editor service, then SelEditor refills the
 * shared static Box from frmReportDesigner.subreportName. DropDownControl waits until Box_Click
 * closes the list, and the selection is then mapped to a result: no selection keeps the old value,
 * "(none)" gives null, and any other item gives its ReportHolder's Report. Box and
 * frmReportDesigner.subReportFalg are static state that subreportconverter reads afterwards.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Data.OleDb;
using C1.C1Report;
using C1.Win.C1ReportDesigner;

namespace ReportDesigner
{
    public class SubReportDropdowneditor : UITypeEditor
    {
        /// <summary>
        /// Assigned in EditValue and used by Box_Click to close the list, so a click only works
        /// during an EditValue call.
        /// </summary>
        private IWindowsFormsEditorService winfrmeditorservice;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Static so subreportconverter can read the current selection; every editor instance
        /// shares this one list box.
        /// </summary>
        public static ListBox Box = new ListBox();

        public void SelEditor()
        {
            Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Box.Items.Clear();
            Box.Items.Insert(0, "(none)");
            // Starts at 1, so the source list's first item is dropped and "(none)" takes index 0;
            // a source of three items yields "(none)" plus the last two.
            for (int i = 1; i < frmReportDesigner.subreportName.Items.Count; i++)
            {
                Box.Items.Add(frmReportDesigner.subreportName.Items[i]);
            }
            Box.Height = Box.PreferredHeight;
            Box.Click += new EventHandler(Box_Click);
        }

        void Box_Click(object sender, EventArgs e)
        {
            // With the flag at 0, subreportconverter shows the selected item's text instead of
            // subReportNm for values that are not reports.
            frmReportDesigner.subReportFalg = 0;
            winfrmeditorservice.CloseDropDown();
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            winfrmeditorservice = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            SelEditor();
            if (winfrmeditorservice != null)
            {
                // Blocks until CloseDropDown is called or the drop-down is dismissed.
                winfrmeditorservice.DropDownControl(Box);
                if (Box.SelectedItem == null)
                {
                    return value;
                }
                else if (Box.SelectedItem.ToString() != "(none)")
                {
                    // Every entry other than "(none)" must be a ReportHolder for this cast to
                    // succeed.
                    return ((ReportHolder)Box.SelectedItem).Report;
                }
                else
                {
                    return null;
                }
            }
            return value;
        }
    }

    /// <summary>
    /// Shows a sub-report value as its report name, and no sub-report as "(none)". Any other
    /// value shows subReportNm while subReportFalg is 1 or nothing is selected, otherwise the
    /// selected item's text.
    /// </summary>
    public class subreportconverter : StringConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext ctx, Type type)
        {
            return true;
        }

        public override bool CanConvertTo(ITypeDescriptorContext ctx, Type type)
        {
            return true;
        }

        public override object ConvertTo(ITypeDescriptorContext ctx, System.Globalization.CultureInfo ci, object value, Type type)
        {
            if (value == null)
            {
                return "(none)";
            }
            if (value is C1Report)
            {
                return ((C1Report)value).ReportName;
            }
            if (SubReportDropdowneditor.Box.SelectedItem == null || frmReportDesigner.subReportFalg == 1)
            {
                return frmReportDesigner.subReportNm;
            }
            else
            {
                return SubReportDropdowneditor.Box.SelectedItem.ToString();
            }
        }
    }
}
