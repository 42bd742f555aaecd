// Stands in for ComponentOne C1.Win.C1SuperTooltip.C1SuperTooltip: a ToolTip showing the given HTML as plain text, with its image table kept by key.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
    public class ImageEntry
    {
        public ImageEntry() { }
        public ImageEntry(string key, Image image) { Key = key; Image = image; }
        public string Key { get; set; }
        public Image Image { get; set; }
    }

    public class ImageEntryCollection : Collection<ImageEntry>
    {
        public ImageEntry this[string key] { get { foreach (var e in this) if (e.Key == key) return e; return null; } }
        public int IndexOf(string key) { for (int i = 0; i < Count; i++) if (this[i].Key == key) return i; return -1; }
    }

    public class C1SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();
        Control shownOn;

        public C1SuperTooltip() { }
        public C1SuperTooltip(IContainer container) { container?.Add(this); }

        public ImageEntryCollection Images { get; } = new ImageEntryCollection();
        public Font Font { get; set; }
        public bool RoundedCorners { get; set; }
        public bool HitTestVisible { get; set; }
        public bool IsBalloon { get { return tip.IsBalloon; } set { tip.IsBalloon = value; } }
        public int AutomaticDelay { get { return tip.AutomaticDelay; } set { tip.AutomaticDelay = value; } }

        // Shows the text (HTML tags dropped) at the point relative to the control for the given milliseconds.
        public void Show(string text, Control control, int x, int y, int duration)
        {
            Hide();
            shownOn = control;
            string plain = Regex.Replace(Regex.Replace(text ?? "", "<br\\s*/?>|</tr>|</p>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "");
            tip.Show(System.Net.WebUtility.HtmlDecode(plain).Trim(), control, x, y, duration);
        }
        public void Show(string text, Control control, Point p) { Show(text, control, p.X, p.Y, 5000); }
        public void Show(string text, Control control) { Show(text, control, 0, control.Height, 5000); }
        public void Hide() { if (shownOn != null) tip.Hide(shownOn); shownOn = null; }
        public void Hide(Control control) { tip.Hide(control); if (shownOn == control) shownOn = null; }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
