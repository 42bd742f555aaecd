/*
 * Builds a ribbon tab titled "Templates" with one group. The group holds a "New" split button
 * containing "Latter Template" and "Mail", followed by Open and Save buttons.
 */
using Dravevo.TextEditor.Tabs;
using ZenroLor;
using Dravevo.Properties;
using C1.Win.C1Ribbon;
using SpreedSheet;

namespace Dravevo.TextEditor.Tabs
{
    class ReferencesTab : TextEditorRibbonTab
    {
        public ReferencesTab()
        {
            this.ID = this.Text = "Templates";
            this.Groups.Add(CreateTemplateGroup());
        }
        RibbonGroup CreateTemplateGroup()
        {
            RibbonGroup Group = new RibbonGroup();
            Group.Text=Group.ID = "Templates";
            // Both items under the split button are created with "New" as their second argument.
            Group.Items.Add(CreateSplitButton("New",CreateButton("Latter Template","New"), CreateButton("Mail", "New")));
            Group.Items.Add(CreateButton("Open ", "Open"));
            Group.Items.Add(CreateButton("Save", "Save"));
            return Group;
        }
    }
}
