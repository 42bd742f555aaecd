// Stands in for ComponentOne C1.Win.C1SuperTooltip.C1SuperTooltip: a pop-up showing the given HTML's text, its images (res://key from Images) and its links, which raise LinkClicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Net;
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
        public ImageEntry Add(string key, Image image) { var e = new ImageEntry(key, image); Add(e); return e; }
        public int IndexOf(string key) { for (int i = 0; i < Count; i++) if (this[i].Key == key) return i; return -1; }
    }

    public class C1SuperLabelLinkClickedEventArgs : EventArgs
    {
        public C1SuperLabelLinkClickedEventArgs(string href, string target) { HRef = href; Target = target; }
        public string HRef { get; }
        public string Target { get; }
    }
    public delegate void C1SuperLabelLinkClickedEventHandler(object sender, C1SuperLabelLinkClickedEventArgs e);

    public class C1SuperTooltip : Component
    {
        /// <summary>
        /// Links and images are recognised only with single-quoted attributes, and a link only with
        /// href before target. Any other tag falls to the catch-all branch and is dropped, so bold,
        /// colour and table layout are lost, where the real tooltip renders the HTML's formatting.
        /// </summary>
        static readonly Regex Part = new Regex("<a\\s[^>]*href\\s*=\\s*'([^']*)'[^>]*target\\s*=\\s*'([^']*)'[^>]*>(.*?)</a>|<img\\s[^>]*src\\s*=\\s*'res://([^']*)'[^>]*>|<br\\s*/?>|</tr>|<[^>]*>|[^<]+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        ToolStripDropDown popup;
        Timer timer;

        public C1SuperTooltip() { }
        public C1SuperTooltip(IContainer container) { container?.Add(this); }

        public event C1SuperLabelLinkClickedEventHandler LinkClicked;
        public ImageEntryCollection Images { get; } = new ImageEntryCollection();
        public Font Font { get; set; }
        /// <summary>
        /// RoundedCorners, HitTestVisible, IsBalloon and AutomaticDelay are only stored. The pop-up
        /// is always a plain rectangle shown at once, unlike the real tooltip's balloon and rounded
        /// styles.
        /// </summary>
        public bool RoundedCorners { get; set; }
        public bool HitTestVisible { get; set; }
        public bool IsBalloon { get; set; }
        public int AutomaticDelay { get; set; }

        // Shows the HTML at the point relative to the control for the given milliseconds: text as labels, res:// images from Images, links as clickable items.
        public void Show(string html, Control control, int x, int y, int duration)
        {
            Hide();
            var flow = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.LeftToRight, MaximumSize = new Size(600, 0), BackColor = SystemColors.Info };
            foreach (Match m in Part.Matches(html ?? ""))
            {
                if (m.Groups[1].Success)
                {
                    string href = m.Groups[1].Value, target = m.Groups[2].Value;
                    var img = Regex.Match(m.Groups[3].Value, "res://([^']*)'");
                    Control link;
                    if (img.Success && Images[img.Groups[1].Value] != null) link = new PictureBox { Image = Images[img.Groups[1].Value].Image, SizeMode = PictureBoxSizeMode.AutoSize, Cursor = Cursors.Hand };
                    else link = new LinkLabel { Text = WebUtility.HtmlDecode(Regex.Replace(m.Groups[3].Value, "<[^>]*>", "")).Trim(), AutoSize = true };
                    link.Click += (s, e) => LinkClicked?.Invoke(this, new C1SuperLabelLinkClickedEventArgs(href, target));
                    flow.Controls.Add(link);
                }
                else if (m.Groups[4].Success)
                {
                    var entry = Images[m.Groups[4].Value];
                    if (entry != null) flow.Controls.Add(new PictureBox { Image = entry.Image, SizeMode = PictureBoxSizeMode.AutoSize });
                }
                else if (Regex.IsMatch(m.Value, "^<(br|/tr)", RegexOptions.IgnoreCase) && flow.Controls.Count > 0) flow.SetFlowBreak(flow.Controls[flow.Controls.Count - 1], true);
                else if (!m.Value.StartsWith("<"))
                {
                    string t = WebUtility.HtmlDecode(m.Value).Trim();
                    if (t != "") flow.Controls.Add(new Label { Text = t, AutoSize = true, Font = Font ?? SystemFonts.DefaultFont });
                }
            }
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = false };
            popup.Items.Add(new ToolStripControlHost(flow) { Padding = Padding.Empty, Margin = Padding.Empty });
            // Shown as a plain pop-up, not through Show: Mono's Show makes a drop-down the keyboard's capture, kept after it is
            // closed and disposed (the next key then reached the disposed pop-up and ended the program); a tooltip takes no keys.
            popup.Location = control.PointToScreen(new Point(x, y));
            popup.Visible = true;
            timer = new Timer { Interval = Math.Max(1, duration) };
            timer.Tick += (s, e) => Hide();
            timer.Start();
        }
        public void Show(string html, Control control, Point p, int duration) { Show(html, control, p.X, p.Y, duration); }
        public void Show(string html, Control control, Point p) { Show(html, control, p.X, p.Y, 5000); }
        public void Show(string html, Control control) { Show(html, control, 0, control.Height, 5000); }

        public void Hide()
        {
            timer?.Dispose(); timer = null;
            popup?.Close(); popup?.Dispose(); popup = null;
        }
        public void Hide(Control control) { Hide(); }
        // A tool strip item (the task bar's buttons): the point is relative to the item on its strip.
        public void Show(string html, ToolStripItem item, int x, int y, int duration) { Show(html, item.Owner, item.Bounds.X + x, item.Bounds.Y + y, duration); }

        protected override void Dispose(bool disposing) { if (disposing) Hide(); base.Dispose(disposing); }
    }
}
