/*
 * Implements AskSaveName for SaveDocument. It shows SaveDocumentDialogs with the current name
 * filled in, then returns the typed name and, for a template, the chosen form. It sets ok only
 * when the dialog reports a save.
 */
using Dravevo.TextEditor.Dialogs;
using GeneralClass;

namespace Dravevo.TextEditor
{
    // The save dialog: the document's name, and for a template the form it belongs to.
    public partial class TextEditorRibbon
    {
        partial void AskSaveName(char DocType, ref string name, ref long formId, ref bool ok)
        {
            using (SaveDocumentDialogs objSave = new SaveDocumentDialogs(DocType))
            {
                objSave.txtFileName.Text = name;
                objSave.ShowDialog();
                if (!objSave.varSave)
                    return;
                name = objSave.txtFileName.Text;
                // A selected form of zero or less keeps the formId passed in.
                if (DocType == 'T' && SwilConvert.ToInt64(objSave.cboUserDefineForm.SelectedValue) > 0)
                    formId = SwilConvert.ToInt64(objSave.cboUserDefineForm.SelectedValue);
                ok = true;
            }
        }
    }
}
