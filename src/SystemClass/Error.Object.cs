using System;
using System.Windows.Forms;

namespace SystemClass
{
    /// <summary>
    /// The message key passed as an object (frmExcelDlgCtl casts its keys to object): looked up
    /// as the string key it holds.
    /// </summary>
    public static partial class GlobalError
    {
        public static void ErrorHandling(object MessageKey, Exception Exception, bool ExpceptionShow, string ExceptionMessage, string ModuleName)
        {
            ErrorHandling(Convert.ToString(MessageKey), Exception, ExpceptionShow, ExceptionMessage, ModuleName);
        }

        public static void Show(object MessageKey)
        {
            Show(Convert.ToString(MessageKey));
        }

        public static DialogResult Show(object MessageKey, string Caption, MessageBoxButtons msgButtons)
        {
            return Show(Convert.ToString(MessageKey), Caption, msgButtons);
        }
    }
}
