using System.Linq;
using C1.Win.C1Editor;
using C1.Win.C1Ribbon;
using Dravevo.TextEditor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The text editor's ribbon (src/Dravevo/TextEditor) as the editor form builds it: its
    /// Templates tab drives the document commands, and the names it opens make the recent list
    /// the form stores at closing.
    /// </summary>
    public class TextEditorTests
    {
        [Fact]
        public void Templates_tab_New_empties_the_editor_and_forgets_the_document_name()
        {
            var editor = new C1Editor { Xml = "<html><body>Dear $PartyName$</body></html>" };
            var ribbon = new TextEditorRibbon("", 0) { C1Editor = editor };
            ribbon.FileName = "Welcome letter";

            RibbonTab templates = ribbon.Tabs["Templates"];
            ((RibbonSplitButton)templates.Groups["Templates"].Items["New"]).PerformClick();

            Assert.Equal("", editor.Xml);
            Assert.Equal("", ribbon.FileName);
        }

        [Fact]
        public void Each_name_the_editor_opens_is_listed_once_in_the_recent_documents()
        {
            var ribbon = new TextEditorRibbon("", 0) { C1Editor = new C1Editor() };

            // As frmTextEditor.OpenRecentDocument replays the stored list, then opens one again.
            ribbon.FileName = "Welcome letter";
            ribbon.FileName = "Reminder";
            ribbon.FileName = "";
            ribbon.FileName = "Welcome letter";

            Assert.Equal(new[] { "Welcome letter", "Reminder" },
                ribbon.ApplicationMenuHolder.RightPaneItems.Select(i => i.ToolTip).ToArray());
        }
    }
}
