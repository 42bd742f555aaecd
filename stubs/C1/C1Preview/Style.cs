// Stands in for the ComponentOne preview styles (C1.C1Preview: Style, LineDef, Unit, alignments): values kept, not drawn.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace C1.C1Preview
{
    public enum AlignHorzEnum { Left, Center, Right, Justify, Near, Far }
    public enum AlignVertEnum { Top, Center, Bottom, Justify }
    public enum FlowAlignEnum { Near, Center, Far, Justify, TableStart, Right, LeftCenter, CenterCenter, RightCenter }
    public enum BreakEnum { None, Line, Column, Page }
    public enum TextPositionEnum { Normal, SuperScript, SubScript }
    public enum VisibilityEnum { Visible, Hidden, Collapsed }

    /// <summary>A length with its unit, written as in "1in" or ".1pt".</summary>
    public struct Unit
    {
        public readonly string Text;
        public Unit(string text) { Text = text; }
        public static Unit Cm(double value) { return new Unit(value + "cm"); }
        public static Unit Point(double value) { return new Unit(value + "pt"); }
        public static explicit operator Unit(string text) { return new Unit(text); }
        public static implicit operator Unit(double value) { return new Unit(value.ToString()); }
        public override string ToString() { return Text; }
    }

    public class LineDef
    {
        public Unit Width { get; set; }
        public Color Color { get; set; }
        public LineDef(Color color) : this(new Unit("1pt"), color) { }
        public LineDef(string width, Color color) : this(new Unit(width), color) { }
        public LineDef(Unit width, Color color) { Width = width; Color = color; }
        public LineDef(string width, Color color, DashStyle dashStyle) : this(new Unit(width), color, dashStyle) { }
        public LineDef(Unit width, Color color, DashStyle dashStyle) : this(width, color) { DashStyle = dashStyle; }
        public DashStyle DashStyle { get; set; }
    }

    /// <summary>The lines on the four sides (Borders) or between cells (GridLines).</summary>
    public class Borders
    {
        public LineDef Left, Top, Right, Bottom, Horz, Vert;
        public LineDef All { set { Left = Top = Right = Bottom = Horz = Vert = value; } get { return Top; } }
    }

    public class Style
    {
        public Borders Borders = new Borders();
        public Borders GridLines = new Borders();
        public AlignHorzEnum TextAlignHorz { get; set; }
        public AlignVertEnum TextAlignVert { get; set; }
        public FlowAlignEnum FlowAlign { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public bool FontUnderline { get; set; }
        public bool WordWrap { get; set; }
        public float TextAngle { get; set; }
        public TextPositionEnum TextPosition { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public void Clear() { Borders = new Borders(); GridLines = new Borders(); TextAlignHorz = 0; TextAlignVert = 0; FlowAlign = 0; FontName = null; FontSize = 0; FontBold = FontItalic = FontUnderline = false; WordWrap = false; TextAngle = 0; BackColor = TextColor = Color.Empty; Font = null; }
    }
}
