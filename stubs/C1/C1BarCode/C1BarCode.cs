// Stands in for ComponentOne C1.Win.C1BarCode.C1BarCode: a PictureBox whose Image shows its Text (no bar pattern is drawn).
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1BarCode
{
    public class C1BarCode : PictureBox
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                var bmp = new Bitmap(System.Math.Max(1, Width), System.Math.Max(1, Height));
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    TextRenderer.DrawText(g, value ?? "", Font, new Rectangle(Point.Empty, bmp.Size), Color.Black);
                }
                Image = bmp;
            }
        }
        public string CodeType { get; set; }
        public bool ShowText { get; set; } = true;
    }
}
