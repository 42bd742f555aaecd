/*
 * Wraps a blTextEditor for stored text documents and letter logs, exposing its dsText and dsLetter
 * datasets. Methods that return nothing leave any result in that object's state; the rest return
 * DataSets or a bool.
 */
using System.Data;
using System.ComponentModel;
using BL.Utilities;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Derives from Component rather than wsBase, so it inherits nothing from wsBase.
    /// </summary>
    internal class wsTextEditor : Component
    {
        #region variable
        public dsTextEditor dsText;
        public dsLetterLog dsLetter;
        blTextEditor objblTextEditor = new blTextEditor();
        #endregion

        #region Constructor And Properties
        public wsTextEditor()
        {
            dsText = objblTextEditor.dsText;
            dsLetter = objblTextEditor.dsLetter;
        }
        #endregion

        #region Methods

        public void wsTextEditorAddUpdate()
        {
            objblTextEditor.blTextEditorAddUpdate();
        }

        public void wsGetTextList()
        {
            objblTextEditor.blGetTextList();
        }

        /// <summary>
        /// FileName and the char document type pass through unchanged.
        /// </summary>
        public void wsGetText(string FileName,char DocumentType)
        {
            objblTextEditor.blGetText(FileName, DocumentType);
        }
        public void wsLetterDtlAdd()
        {
            objblTextEditor.blLetterDtlAdd();
        }

        public DataSet wsGetLetterDetail()
        {
            return objblTextEditor.blGetLetterDetail();
        }

        public DataSet wsGetLetter(long PkLetterId)
        {
            return objblTextEditor.blGetLetter(PkLetterId);
        }

        public bool wsDeleteFile(long PKDocumentID)
        {
            return objblTextEditor.blDeleteFile(PKDocumentID);
        }

        #endregion
    }
}
