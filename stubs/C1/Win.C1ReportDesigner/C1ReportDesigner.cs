// Stands in for the ComponentOne report designer control (C1.Win.C1ReportDesigner.C1ReportDesigner): lists the report's sections and fields as text, one field a line; clicking a line selects its field, clicking while a field is armed creates one.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Report;

namespace C1.Win.C1ReportDesigner
{
    public enum AlignOperationEnum { LeftAlign, RightAlign, CenterAlign, TopAlign, BottomAlign, MiddleAlign, BringToFront, SendToBack, ToGrid, SizeToGrid, TableRow, HeightToTallest, HeightToShortest, WidthToWidest, WidthToNarrowest, EqualHorizontalSpacing, IncreaseHorizontalSpacing, DecreaseHorizontalSpacing, EqualVerticalSpacing, IncreaseVerticalSpacing, DecreaseVerticalSpacing }

    public delegate void CreateFieldEventHandler(object sender, CreateFieldEventArgs e);

    /// <summary>Where a new field goes: its section and its bounds (twips).</summary>
    public class CreateFieldEventArgs : EventArgs
    {
        public Section Section { get; internal set; }
        public Rectangle FieldBounds { get; internal set; }
    }

    public class HitTestInfo
    {
        public Field Field { get; internal set; }
    }

    public class DesignerGrid
    {
        public bool Visible { get; set; }
    }

    /// <summary>Fields copied by the designer: copies of the selected fields, pasted into the selected section.</summary>
    public class ClipboardHandler
    {
        readonly C1ReportDesigner designer;
        List<Field> copies = new List<Field>();
        internal ClipboardHandler(C1ReportDesigner designer) { this.designer = designer; }

        public bool CanPaste { get { return copies.Count > 0; } }

        public void Copy() { copies = designer.SelectedFields.Select(f => f.Clone()).ToList(); }

        public void Cut() { Copy(); Delete(); }

        /// <summary>Removes the selected fields from their sections.</summary>
        public void Delete()
        {
            foreach (Field f in designer.SelectedFields) if (f.Section != null) f.Section.Fields.Remove(f);
            designer.SelectedFields = null;
            designer.Changed();
        }

        /// <summary>Adds copies of the copied fields to the selected section (the detail section without one);
        /// a name the report already holds gets a number.</summary>
        public void Paste()
        {
            var report = designer.Report;
            if (report == null || copies.Count == 0) return;
            Section s = designer.SelectedSection ?? report.Sections.Detail;
            var added = new List<Field>();
            foreach (Field c in copies)
            {
                Field f = c.Clone();
                string name = f.Name;
                for (int i = 1; report.Fields.Contains(f.Name); i++) f.Name = name + i;
                s.Fields.Add(f);
                added.Add(f);
            }
            designer.SelectedSection = s;
            designer.SelectedFields = added.ToArray();
            designer.Changed();
        }
    }

    /// <summary>Undo states are not kept.</summary>
    public class UndoStack
    {
        /// <summary>
        /// Unlike the ComponentOne designer, which records a state for each edit so that Undo and
        /// Redo can step through them, SaveState stores nothing here.
        /// </summary>
        public void SaveState() { }
        /// <summary>No edit is recorded, so there is nothing to undo or redo.</summary>
        public bool CanUndo { get { return false; } }
        public bool CanRedo { get { return false; } }
        public void Undo() { }
        public void Redo() { }
    }

    public class C1ReportDesigner : Control
    {
        readonly TextBox surface = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        readonly List<Field> lineFields = new List<Field>();
        global::C1.C1Report.C1Report report;
        Field[] selected = new Field[0];
        const int grid = 120;

        public object CreateFieldInfo { get; set; }
        public Section SelectedSection { get; set; }
        public float ZoomFactor { get; set; } = 1;
        public bool Locked { get; set; }
        public DesignerGrid Grid { get; } = new DesignerGrid();
        public ClipboardHandler ClipboardHandler { get; }
        public UndoStack UndoStack { get; } = new UndoStack();
        public Border3DStyle BorderStyleSection { get; set; }
        public Color ForeColorGroup { get; set; }
        public event EventHandler SelectionChanged;
        public event EventHandler ValuesChanged;
        public event CreateFieldEventHandler CreateField;

        public C1ReportDesigner()
        {
            ClipboardHandler = new ClipboardHandler(this);
            Controls.Add(surface);
            surface.MouseUp += (s, e) => OnSurfaceClick(e.Location);
            surface.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public global::C1.C1Report.C1Report Report { get { return report; } set { report = value; selected = new Field[0]; SelectedSection = null; Refresh(); } }

        public Field[] SelectedFields
        {
            get { return selected; }
            set { selected = value ?? new Field[0]; if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); }
        }

        /// <summary>Shows the report again, after the callers changed it.</summary>
        public override void Refresh()
        {
            // Lists the sections and fields as text rather than drawing each field at its position
            // and size, as the ComponentOne designer does.
            lineFields.Clear();
            var lines = new List<string>();
            if (report != null)
                foreach (Section s in report.Sections)
                {
                    lines.Add("[" + s.Name + "]"); lineFields.Add(null);
                    foreach (Field f in s.Fields) { lines.Add("  " + f.Name + ": " + f.Text); lineFields.Add(f); }
                }
            surface.Lines = lines.ToArray();
            base.Refresh();
        }

        /// <summary>
        /// Finds the field by the text line under the point, so a section's heading line gives no
        /// field; the ComponentOne designer tests the point against the fields' drawn bounds.
        /// </summary>
        public HitTestInfo HitTest(int x, int y)
        {
            int line = surface.GetLineFromCharIndex(surface.GetCharIndexFromPosition(new Point(x, y)));
            return new HitTestInfo { Field = line >= 0 && line < lineFields.Count ? lineFields[line] : null };
        }

        void OnSurfaceClick(Point p)
        {
            if (report == null) return;
            if (CreateFieldInfo != null && !Locked)
            {
                CreateFieldInfo = null;
                // Creates the field on any click, at the top left of the selected section (the
                // detail section without one) with fixed bounds of 1440 by 300 twips, rather than
                // the rectangle the user drags in the ComponentOne designer.
                if (CreateField != null) CreateField(this, new CreateFieldEventArgs { Section = SelectedSection ?? report.Sections.Detail, FieldBounds = new Rectangle(0, 0, 1440, 300) });
                Refresh();
                if (ValuesChanged != null) ValuesChanged(this, EventArgs.Empty);
                return;
            }
            Field f = HitTest(p.X, p.Y).Field;
            if (f != null) SelectedSection = f.Section;
            SelectedFields = f == null ? new Field[0] : new[] { f };
        }

        /// <summary>Shows the report again and tells the listeners its values changed.</summary>
        internal void Changed()
        {
            Refresh();
            if (ValuesChanged != null) ValuesChanged(this, EventArgs.Empty);
        }

        /// <summary>Lines up, sizes, spaces or reorders the selected fields against the first one.</summary>
        public void AlignSelectedFields(AlignOperationEnum op)
        {
            if (selected.Length == 0) return;
            Field first = selected[0];
            var byLeft = selected.OrderBy(f => f.Left).ToList();
            var byTop = selected.OrderBy(f => f.Top).ToList();
            foreach (Field f in selected)
                switch (op)
                {
                    case AlignOperationEnum.LeftAlign: f.Left = first.Left; break;
                    case AlignOperationEnum.RightAlign: f.Left = first.Left + first.Width - f.Width; break;
                    case AlignOperationEnum.CenterAlign: f.Left = first.Left + (first.Width - f.Width) / 2; break;
                    case AlignOperationEnum.TopAlign: f.Top = first.Top; break;
                    case AlignOperationEnum.BottomAlign: f.Top = first.Top + first.Height - f.Height; break;
                    case AlignOperationEnum.MiddleAlign: f.Top = first.Top + (first.Height - f.Height) / 2; break;
                    case AlignOperationEnum.ToGrid: f.Left = Math.Round(f.Left / grid) * grid; f.Top = Math.Round(f.Top / grid) * grid; break;
                    case AlignOperationEnum.SizeToGrid: f.Width = Math.Round(f.Width / grid) * grid; f.Height = Math.Round(f.Height / grid) * grid; break;
                    case AlignOperationEnum.HeightToTallest: f.Height = selected.Max(g => g.Height); break;
                    case AlignOperationEnum.HeightToShortest: f.Height = selected.Min(g => g.Height); break;
                    case AlignOperationEnum.WidthToWidest: f.Width = selected.Max(g => g.Width); break;
                    case AlignOperationEnum.WidthToNarrowest: f.Width = selected.Min(g => g.Width); break;
                    case AlignOperationEnum.BringToFront: f.Section.Fields.Remove(f); f.Section.Fields.Add(f); break;
                    case AlignOperationEnum.SendToBack: { Section s = f.Section; s.Fields.Remove(f); s.Fields.Insert(0, f); break; }
                }
            double gap = op == AlignOperationEnum.IncreaseHorizontalSpacing || op == AlignOperationEnum.IncreaseVerticalSpacing ? grid
                : op == AlignOperationEnum.DecreaseHorizontalSpacing || op == AlignOperationEnum.DecreaseVerticalSpacing ? -grid : 0;
            if (op == AlignOperationEnum.TableRow || op == AlignOperationEnum.EqualHorizontalSpacing || op.ToString().EndsWith("HorizontalSpacing"))
            {
                double space = op == AlignOperationEnum.TableRow ? 0 : op == AlignOperationEnum.EqualHorizontalSpacing
                    ? (byLeft.Last().Left + byLeft.Last().Width - byLeft[0].Left - byLeft.Sum(f => f.Width)) / Math.Max(1, byLeft.Count - 1) : double.NaN;
                for (int i = 1; i < byLeft.Count; i++)
                {
                    if (op == AlignOperationEnum.TableRow) byLeft[i].Top = byLeft[0].Top;
                    byLeft[i].Left = double.IsNaN(space) ? byLeft[i].Left + gap * i : byLeft[i - 1].Left + byLeft[i - 1].Width + space;
                }
            }
            if (op.ToString().EndsWith("VerticalSpacing"))
            {
                double space = op == AlignOperationEnum.EqualVerticalSpacing
                    ? (byTop.Last().Top + byTop.Last().Height - byTop[0].Top - byTop.Sum(f => f.Height)) / Math.Max(1, byTop.Count - 1) : double.NaN;
                for (int i = 1; i < byTop.Count; i++)
                    byTop[i].Top = double.IsNaN(space) ? byTop[i].Top + gap * i : byTop[i - 1].Top + byTop[i - 1].Height + space;
            }
            Refresh();
            if (ValuesChanged != null) ValuesChanged(this, EventArgs.Empty);
        }
    }
}
