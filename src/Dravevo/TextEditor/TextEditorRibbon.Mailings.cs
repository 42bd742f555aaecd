using Dravevo.TextEditor.Tabs;

namespace Dravevo.TextEditor
{
    // The Mailings tab, whose Email button opens frmMail.
    public partial class TextEditorRibbon
    {
        partial void AddMailingsTab()
        {
            Tabs.Add(new MailingsTab());
        }
    }
}
