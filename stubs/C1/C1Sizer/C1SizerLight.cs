// Stands in for ComponentOne C1.Win.C1Sizer.C1SizerLight: keeps a form's controls (and, with ResizeFonts, their fonts) in proportion as the form is resized.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    public class C1SizerLight : Component, ISupportInitialize
    {
        readonly Dictionary<Form, Size> forms = new Dictionary<Form, Size>();
        readonly Dictionary<Control, Rectangle> bounds = new Dictionary<Control, Rectangle>();
        readonly Dictionary<Control, float> fonts = new Dictionary<Control, float>();

        public C1SizerLight() { }
        public C1SizerLight(IContainer container) { container?.Add(this); }

        public bool Enabled { get; set; } = true;
        public bool ResizeFonts { get; set; } = true;

        public void SetAutoResize(Form form, bool value)
        {
            if (form == null) return;
            if (!value) { form.Resize -= OnResize; forms.Remove(form); return; }
            if (forms.ContainsKey(form)) return;
            forms[form] = form.ClientSize;
            Record(form);
            form.Resize += OnResize;
        }
        public bool GetAutoResize(Form form) => form != null && forms.ContainsKey(form);

        void Record(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                bounds[c] = c.Bounds;
                fonts[c] = c.Font.Size;
                if (!(c is DataGridView)) Record(c);
            }
        }

        void OnResize(object sender, EventArgs e)
        {
            var form = (Form)sender;
            Size start;
            if (!Enabled || form.WindowState == FormWindowState.Minimized || !forms.TryGetValue(form, out start) || start.Width == 0 || start.Height == 0) return;
            float fx = (float)form.ClientSize.Width / start.Width, fy = (float)form.ClientSize.Height / start.Height;
            form.SuspendLayout();
            foreach (var kv in bounds)
            {
                var c = kv.Key; var b = kv.Value;
                if (c.IsDisposed || c.Dock != DockStyle.None) continue;
                c.SetBounds((int)(b.X * fx), (int)(b.Y * fy), (int)(b.Width * fx), (int)(b.Height * fy));
                float size;
                if (ResizeFonts && fonts.TryGetValue(c, out size)) c.Font = new Font(c.Font.FontFamily, Math.Max(1f, size * Math.Min(fx, fy)), c.Font.Style);
            }
            form.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
