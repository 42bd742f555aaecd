/*
 * Builds the outstanding report's ribbon controls. The fields create a date picker, two report
 * combos, an ageing text box, a refer-by combo and three checkboxes. CreateControls then places
 * them once the base ribbon exists: the date picker joins the base query group, and the rest go
 * into two new groups on the Home tab. Everything starts hidden until the report turns it on.
 */
using C1.Win.C1Ribbon;
using ZenroLor;

namespace Dravevo.Reports
{
    // The outstanding report's own controls. The constructors fill and set them before the form
    // loads (SetReportsCombo, the drill-down's choices), so they are made with the form; the
    // ribbon they sit on is made at load (CreateControls), where they join it. SetFormLoad shows
    // them as the report needs them.
    public partial class frmOutStandingeReports
    {
        private RibbonDatePicker dtpOutstandingToDate = new RibbonDatePicker();
        private BrironexRibbonGroup rgbOutstandingReports = new BrironexRibbonGroup("rgbOutstandingReports", "");
        private BrironexRibbonComboBox cboOutReports = new BrironexRibbonComboBox("cboOutReports", "Reports ", 70, 128);
        private BrironexRibbonComboBox cboCreditNote = new BrironexRibbonComboBox("cboCreditNote", "Select   ", 70, 128);
        private BrironexTextBoxHost txtAgeing = new BrironexTextBoxHost("txtAgeing", "Ageing", 70, 100, false, 0);
        private BrironexComboBoxHost cboReferBy = new BrironexComboBoxHost("cboReferBy", "Refer By", 55, 73, false);
        private BrironexRibbonGroup rgbSingleCheckBoxes = new BrironexRibbonGroup("rgbSingleCheckBoxes", "");
        private BrironexCheckBoxHost chkDueDate = new BrironexCheckBoxHost("chkDueDate", "Consider Due Date", false);
        private BrironexCheckBoxHost chkIncludeBillNotDue = new BrironexCheckBoxHost("chkIncludeBillNotDue", "Include Bill Not Due", false);
        private BrironexCheckBoxHost chkPrintPreviewReminder = new BrironexCheckBoxHost("chkPrintPreviewReminder", "Print/Preview Reminder", false);

        public override void CreateControls()
        {
            // The base call runs first so that rgbQuery and rtabHome exist before items are
            // inserted into them.
            base.CreateControls();
            this.dtpOutstandingToDate.Label = "Date";
            this.dtpOutstandingToDate.Name = "dtpOutstandingToDate";
            this.dtpOutstandingToDate.TextAreaWidth = 87;
            this.dtpOutstandingToDate.LabelWidth = 73;
            this.dtpOutstandingToDate.Visible = false;
            // Index 0 puts the date picker ahead of every item already in the query group.
            this.rgbQuery.Items.Insert(0, this.dtpOutstandingToDate);
            // DropDownList limits both report combos to their listed entries, so free text cannot
            // be typed.
            this.cboOutReports.DropDownStyle = RibbonComboBoxStyle.DropDownList;
            this.cboCreditNote.DropDownStyle = RibbonComboBoxStyle.DropDownList;
            ((ComboBoxRibbon)this.cboReferBy.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // The group starts hidden, so its combos and ageing box stay off the ribbon until the
            // report makes the group visible.
            this.rgbOutstandingReports.Visible = false;
            this.rgbOutstandingReports.Items.Add(this.cboOutReports);
            this.rgbOutstandingReports.Items.Add(this.cboCreditNote);
            this.rgbOutstandingReports.Items.Add(this.txtAgeing);
            this.rgbOutstandingReports.Items.Add(this.cboReferBy);
            // The checkbox group is likewise hidden, and the checkboxes themselves start unticked.
            this.rgbSingleCheckBoxes.Visible = false;
            this.rgbSingleCheckBoxes.Items.Add(this.chkDueDate);
            this.rgbSingleCheckBoxes.Items.Add(this.chkIncludeBillNotDue);
            this.rgbSingleCheckBoxes.Items.Add(this.chkPrintPreviewReminder);
            // Both groups are appended after the Home tab's existing groups, in this order.
            this.rtabHome.Groups.Add(this.rgbOutstandingReports);
            this.rtabHome.Groups.Add(this.rgbSingleCheckBoxes);
        }
    }
}
