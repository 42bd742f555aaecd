/*
 * A C1ToolbarButton with two constructors sharing font, padding and margin settings. The text-only
 * one puts the text in Content at height 55. The bitmap one sets LabelTitle at height 50 and turns
 * a System.Drawing bitmap into a WPF image source: it encodes a copy as PNG into a memory stream,
 * rewinds the stream, decodes it into a BitmapFrame and uses that frame for both the large and
 * small images.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;
using C1.WPF.Toolbar;


namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("Click")]
    public class BrironexToolBarButton : C1ToolbarButton
    {
        static BrironexToolBarButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexToolBarButton), new FrameworkPropertyMetadata(typeof(C1ToolbarButton)));
        }
        public BrironexToolBarButton(string Text, string Name)
        {
            this.Content = Text;
            this.Name = Name;
            this.VerticalContentAlignment = VerticalAlignment.Bottom;
            this.FontFamily = new System.Windows.Media.FontFamily("Times New Roman");
            this.FontSize = 15;
            this.Padding = new Thickness(3);
            this.Margin = new Thickness(5);
            this.Height = 55;
        }
        public BrironexToolBarButton(string Text, string Name, System.Drawing.Bitmap ButtonImage)
        {
            this.LabelTitle = Text;
            this.Name = Name;
            this.VerticalContentAlignment = VerticalAlignment.Bottom;
            this.FontFamily = new System.Windows.Media.FontFamily("Times New Roman");
            this.FontSize = 15;
            this.Padding = new Thickness(3);
            this.Margin = new Thickness(5);
            this.Height = 50;
            // The bitmap is copied before saving, so the caller's bitmap is only read.
            Bitmap btn = new Bitmap(ButtonImage);
            MemoryStream ms = new MemoryStream();
            btn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // Save leaves the stream positioned at its end; rewinding lets BitmapFrame.Create read
            // the PNG from the start.
            ms.Position = 0;
            BitmapFrame Frame = BitmapFrame.Create(ms);
            System.Windows.Controls.Image img = new System.Windows.Controls.Image();
            img.Source = Frame;
            // The Image control only carries the frame; its Source serves as both the large and
            // small image.
            this.LargeImageSource = img.Source;
            this.SmallImageSource = img.Source;

        }
    }
}
