// Stands in for ComponentOne C1.Win.C1Gauge: a control drawing its radial gauges as a dial with pointers at their values (the screens' clock).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Gauge
{
    public enum C1GaugeBorderStyle { None, Solid, Dash, Dot }
    public enum C1GaugeBrushType { None, SolidColor, Gradient, Hatch, Texture }
    public enum C1GaugePointerShape { Rectangle, Arrow, ArrowHead, Round, Triangle, Custom }
    public enum C1GaugeMarkShape { Rectangle, Round, Ellipse, Triangle, Custom }
    public enum C1GaugeGradientDirection { Horizontal, Vertical, Rotate, RadialInner, RadialOuter }

    public class C1GaugeBorder { public Color Color { get; set; } = Color.Black; public double Thickness { get; set; } = 1; public C1GaugeBorderStyle LineStyle { get; set; } = C1GaugeBorderStyle.Solid; }
    public class C1GaugeFilling { public C1GaugeBrushType BrushType { get; set; } = C1GaugeBrushType.SolidColor; public Color Color { get; set; } = Color.White; public Color Color2 { get; set; } = Color.White; }
    public class C1GaugeGradient { public double CenterPointX { get; set; } public double CenterPointY { get; set; } public C1GaugeGradientDirection Direction { get; set; } public double FocusScaleX { get; set; } public double FocusScaleY { get; set; } }
    public class C1GaugeShadow { public bool Visible { get; set; } public double OffsetX { get; set; } public double OffsetY { get; set; } }
    public class C1GaugeCustomShape { public double StartRadius { get; set; } public double EndRadius { get; set; } public double StartWidth { get; set; } public double EndWidth { get; set; } }

    public abstract class C1GaugeElement
    {
        public string Name { get; set; }
        public long ViewTag { get; set; }
        public bool Visible { get; set; } = true;
        public C1GaugeBorder Border { get; } = new C1GaugeBorder();
        public C1GaugeFilling Filling { get; } = new C1GaugeFilling();
        public C1GaugeGradient Gradient { get; } = new C1GaugeGradient();
        public C1GaugeShadow Shadow { get; } = new C1GaugeShadow();
        public C1GaugeCustomShape CustomShape { get; } = new C1GaugeCustomShape();
    }

    public class C1GaugeBaseShape : C1GaugeElement { public double Width { get; set; } = -1; public double Height { get; set; } = -1; }
    public class C1GaugeEllipse : C1GaugeBaseShape { }
    public class C1GaugeDecorator : C1GaugeElement { public double From { get; set; } public double Interval { get; set; } = 1; public double Location { get; set; } public double ScaleFrom { get; set; } public double ValueFactor { get; set; } = 1; public double Length { get; set; } public double Width { get; set; } }
    public class C1GaugeMarks : C1GaugeDecorator { public C1GaugeMarkShape Shape { get; set; } }
    public class C1GaugeLabels : C1GaugeDecorator { public Color Color { get; set; } public Font Font { get; set; } public double FontSize { get; set; } }

    // A pointer: Value times ValueFactor is its place on the gauge's scale.
    public class C1GaugePointer : C1GaugeElement
    {
        internal C1GaugeBase owner;
        double value;
        public double Value { get { return value; } set { this.value = value; owner?.owner?.Invalidate(); } }
        public double ValueFactor { get; set; } = 1;
        public double Length { get; set; } = 80;
        public double Offset { get; set; }
        public double Width { get; set; } = 4;
        public C1GaugePointerShape Shape { get; set; }
    }

    public class PointerCollection : Collection<C1GaugePointer>
    {
        readonly C1GaugeBase owner;
        internal PointerCollection(C1GaugeBase o) { owner = o; }
        public C1GaugePointer this[string name] { get { foreach (var p in this) if (p.Name == name) return p; return null; } }
        public void AddRange(C1GaugePointer[] items) { foreach (var p in items) Add(p); }
        protected override void InsertItem(int index, C1GaugePointer item) { item.owner = owner; base.InsertItem(index, item); }
    }

    public class C1GaugeElementCollection<T> : Collection<T> { public void AddRange(T[] items) { foreach (var i in items) Add(i); } }

    public class C1GaugeCap : C1GaugeElement { public double Radius { get; set; } = 5; }

    public abstract class C1GaugeBase
    {
        internal C1Gauge owner;
        protected C1GaugeBase() { Pointer = new C1GaugePointer { owner = this }; MorePointers = new PointerCollection(this); }
        public string Name { get; set; }
        public long ViewTag { get; set; }
        public bool Visible { get; set; } = true;
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;
        public C1GaugePointer Pointer { get; }
        public PointerCollection MorePointers { get; }
        public C1GaugeElementCollection<C1GaugeBaseShape> FaceShapes { get; } = new C1GaugeElementCollection<C1GaugeBaseShape>();
        /// <summary>
        /// Decorators are kept but never drawn in this stub, unlike C1Gauge, which draws marks and
        /// labels on the face.
        /// </summary>
        public C1GaugeElementCollection<C1GaugeDecorator> Decorators { get; } = new C1GaugeElementCollection<C1GaugeDecorator>();
        internal abstract void Draw(Graphics g, Rectangle r);
    }

    public class C1RadialGauge : C1GaugeBase
    {
        public double Radius { get; set; } = 0.5;
        public double StartAngle { get; set; }
        public double SweepAngle { get; set; } = 360;
        public C1GaugeCap Cap { get; } = new C1GaugeCap();

        // The face, then each visible pointer as a line from the centre at its value's angle (0 degrees up, clockwise).
        internal override void Draw(Graphics g, Rectangle r)
        {
            float rad = (float)(Math.Min(r.Width, r.Height) * Radius);
            var c = new PointF(r.X + r.Width / 2f, r.Y + r.Height / 2f);
            // Each face shape is filled as one circle of the gauge's radius in its Filling.Color,
            // whatever its Width, Height, brush type, border, gradient or shadow, unlike C1Gauge,
            // which draws each shape by those settings.
            foreach (var f in FaceShapes)
                using (var b = new SolidBrush(f.Filling.Color)) g.FillEllipse(b, c.X - rad, c.Y - rad, rad * 2, rad * 2);
            var all = new List<C1GaugePointer>(MorePointers) { Pointer };
            foreach (var p in all)
            {
                if (!p.Visible) continue;
                double span = Maximum - Minimum == 0 ? 1 : Maximum - Minimum;
                double a = (StartAngle + (p.Value * p.ValueFactor - Minimum) / span * SweepAngle - 90) * Math.PI / 180;
                float len = (float)(rad * p.Length / 100);
                // Every pointer is drawn as a straight line whatever its Shape, Offset, Border or
                // Gradient, unlike C1Gauge, which draws the chosen pointer shape.
                using (var pen = new Pen(p.Filling.Color, (float)Math.Max(1, p.Width)))
                    g.DrawLine(pen, c, new PointF(c.X + (float)Math.Cos(a) * len, c.Y + (float)Math.Sin(a) * len));
            }
            using (var b = new SolidBrush(Cap.Filling.Color)) g.FillEllipse(b, c.X - (float)Cap.Radius, c.Y - (float)Cap.Radius, (float)Cap.Radius * 2, (float)Cap.Radius * 2);
        }
    }

    public class GaugeCollection : Collection<C1GaugeBase>
    {
        readonly C1Gauge owner;
        internal GaugeCollection(C1Gauge o) { owner = o; }
        public void AddRange(C1GaugeBase[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, C1GaugeBase item) { item.owner = owner; base.InsertItem(index, item); owner.Invalidate(); }
    }

    public class C1Gauge : Control, ISupportInitialize
    {
        public C1Gauge() { Gauges = new GaugeCollection(this); SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public GaugeCollection Gauges { get; }
        public long ViewTag { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var g in Gauges) if (g.Visible) g.Draw(e.Graphics, ClientRectangle);
        }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}
