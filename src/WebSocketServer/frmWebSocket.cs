using System.Drawing;
using System.Windows.Forms;

namespace WebSocketServer
{
    /// <summary>
    /// The log window of the WebSocket server: WebSocketServer writes each client's connect, login,
    /// import and logout into txtWebsocketMsgLog.
    /// </summary>
    public class frmWebSocket : Form
    {
        public TextBox txtWebsocketMsgLog;

        public frmWebSocket(string Host, string Port)
        {
            txtWebsocketMsgLog = new TextBox();
            txtWebsocketMsgLog.Multiline = true;
            txtWebsocketMsgLog.ReadOnly = true;
            txtWebsocketMsgLog.ScrollBars = ScrollBars.Vertical;
            txtWebsocketMsgLog.Dock = DockStyle.Fill;
            Controls.Add(txtWebsocketMsgLog);
            Text = "WebSocket Server - ws://" + Host + ":" + Port;
            ClientSize = new Size(480, 320);
            txtWebsocketMsgLog.AppendText("Listening on ws://" + Host + ":" + Port);
        }
    }
}
