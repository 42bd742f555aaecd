/*
 * Builds a ribbon tab captioned Templates with one group holding a New split button, then Open and
 * Save buttons.
 */
using C1.Win.C1Ribbon;
namespace Dravevo.TextEditor.Tabs {
	internal class ReferencesTab : TextEditorRibbonTab {
		public ReferencesTab() {
			this.ID = this.Text = "Templates";
			this.Groups.Add(CreateTemplateGroup());
		}
		private RibbonGroup CreateTemplateGroup() {
			RibbonGroup group = new RibbonGroup();
			group.Text = group.ID = "Templates";
			// Both nested buttons pass New as their second argument, as the split button itself
			// does.
			group.Items.Add(CreateSplitButton("New",CreateButton("Latter Template","New"),CreateButton("Mail","New")));
			group.Items.Add(CreateButton("Open ", "Open"));
			group.Items.Add(CreateButton("Save","Save"));
			return group;
		}
	}
}
