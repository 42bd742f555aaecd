// Stands in for ComponentOne C1.Win.C1TrueDBGrid.Style and GridLines: cell looks, applied to DataGridView cell styles.
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public class Style
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public AlignHorzEnum HorizontalAlignment { get; set; }
        public AlignVertEnum VerticalAlignment { get; set; }
        public bool WrapText { get; set; }
        public GradientModeEnum GradientMode { get; set; }
        public bool Locked { get; set; }
        public Image BackgroundImage { get; set; }
        public BackgroundPictureDrawModeEnum BackgroundPictureDrawMode { get; set; }
        public Image ForegroundImage { get; set; }
        public ForeGroundPicturePositionEnum ForeGroundPicturePosition { get; set; }

        // Copies what is set here onto a DataGridView cell style.
        internal void Apply(DataGridViewCellStyle s)
        {
            // Only colours, font, wrapping and horizontal alignment reach the cell. BackColor2,
            // GradientMode, VerticalAlignment, Locked and the images are held but ignored, unlike
            // C1, which paints gradients and pictures and keeps locked cells read-only.
            if (!BackColor.IsEmpty) s.BackColor = BackColor;
            if (!ForeColor.IsEmpty) s.ForeColor = ForeColor;
            if (Font != null) s.Font = Font;
            if (WrapText) s.WrapMode = DataGridViewTriState.True;
            switch (HorizontalAlignment)
            {
                case AlignHorzEnum.Near: s.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                case AlignHorzEnum.Center: s.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case AlignHorzEnum.Far: s.Alignment = DataGridViewContentAlignment.MiddleRight; break;
            }
        }
    }

    public class GridLines
    {
        public Color Color { get; set; } = Color.DarkGray;
        public LineStyleEnum Style { get; set; } = LineStyleEnum.Single;
    }

    public class GridScrollBar
    {
        public ScrollBarStyleEnum Style { get; set; } = ScrollBarStyleEnum.Automatic;
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
