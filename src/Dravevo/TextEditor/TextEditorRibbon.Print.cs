/*
 * Implements FillFields for PrintDocument. It collects the document's distinct $Name$ fields and
 * asks their values in PrintDialogs. It then replaces each $Name$ placeholder in content with the
 * matching control's text, so the editor's own text stays unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dravevo.TextEditor.Dialogs;

namespace Dravevo.TextEditor
{
    // The print dialog: one row per $Name$ field of the document (the reports' $Grid$ aside).
    public partial class TextEditorRibbon
    {
        partial void FillFields(ref string content, ref string partyName, ref bool print)
        {
            // Example: "Dear $PartyName$ $Grid$ $PartyName$" yields ["PartyName"], since \w+ takes
            // letters, digits and underscores.
            List<string> fields = Regex.Matches(content, "\\$(\\w+)\\$").Cast<Match>().Select(m => m.Groups[1].Value).Where(f => f != "Grid").Distinct().ToList();
            // With no fields the dialog is not shown and print stays true.
            if (fields.Count == 0)
                return;
            using (PrintDialogs objPrint = new PrintDialogs(new ArrayList(fields)))
            {
                objPrint.ShowDialog();
                if (!objPrint.varIsPrint)
                {
                    print = false;
                    return;
                }
                foreach (Control c in objPrint.gbprint.Controls)
                {
                    // Labels are skipped even when named after a field, so only an input control's
                    // text fills the placeholder.
                    if (!fields.Contains(c.Name) || c is Label)
                        continue;
                    content = content.Replace("$" + c.Name + "$", c.Text);
                    // AddLetterLog stores partyName; if several fields contain PartyName, the last
                    // control's text wins.
                    if (c.Name.Contains("PartyName"))
                        partyName = c.Text;
                }
            }
        }
    }
}
