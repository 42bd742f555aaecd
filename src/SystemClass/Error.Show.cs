using System.Windows.Forms;

namespace SystemClass
{
    public static partial class GlobalError
    {
        /// <summary>
        /// Shows Message with the given buttons and icon: looked up as a message key when
        /// IsMessageKey, else as given (the replies of the JioMoney terminal are shown as they come).
        /// </summary>
        public static DialogResult Show(string Message, string Caption, MessageBoxButtons Button, MessageBoxIcon Icon, bool IsMessageKey)
        {
            return MessageBox.Show(IsMessageKey ? GetMessage(Message) : Message, Caption, Button, Icon);
        }
    }
}
