/*
 * Builds desktop shortcut buttons on a WPF grid and lets the user drag them between cells.
 * CreateButton turns a caption and a GDI bitmap into a borderless button with the image above the
 * text. ButtonPosition then places it at a given cell, or at the first free cell found by scanning
 * down the rows and then across the columns. Hovering swaps in the template of a button parsed
 * from XAML in the constructor, and leaving restores the borderless template. Dragging with the
 * left button moves a button to the empty cell under the pointer, after which the main form's
 * SetDesktopButtonLayout runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing.Drawing2D;
using GeneralClass;

namespace Dravevo.User_Controls
{
    /// <summary>
    /// Interaction logic for BrironexDesktop.xaml
    /// </summary>
    public partial class BrironexDesktop : UserControl
    {
        /// <summary>
        /// Parsed from XAML only so its template can be lent to buttons while the pointer is over
        /// them.
        /// </summary>
        Button btnOriginal;

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public BrironexDesktop()
        {
            this.InitializeComponent();
            this.Background = Brushes.Transparent;

            // The XAML button is loaded only to obtain a bordered button template and is kept out
            // of the grid.
            String xamlForButton = "<Button IsDefault=\"False\" BorderBrush=\"#FF707070\" BorderThickness=\"1,1,1,1\" Background=\"#00000000\" FontFamily=\"Shruti\" FontStretch=\"ExtraExpanded\" FontStyle=\"Italic\" FontWeight=\"ExtraBold\" IsTabStop=\"False\" Name=\"btn2\" Width=\"75\" Height=\"80\" Margin=\"230,135,0,0\" HorizontalAlignment=\"Left\" VerticalAlignment=\"Top\" ForceCursor=\"False\" IsManipulationEnabled=\"False\" Panel.ZIndex=\"3\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">Button</Button>";
            StringReader stringReaderForButton = new StringReader(xamlForButton);
            System.Xml.XmlReader xmlReaderForButton = System.Xml.XmlReader.Create(stringReaderForButton);
            btnOriginal = (Button)System.Windows.Markup.XamlReader.Load(xmlReaderForButton);
            grid.Children.Remove(btnOriginal);
        }

        /// <summary>
        /// Row and Col choose a fixed cell when either is above zero; when both are zero or less,
        /// the button goes to the first free cell. The button starts with the NullBorder resource
        /// template, so it shows no border until it is hovered.
        /// </summary>
        public Button CreateButton(String Text, System.Drawing.Bitmap Image, int Row, int Col)
        {
            int GridRow = 0;
            int GridColumn = 0;
            Button _WPFButton = new Button();
            _WPFButton.Width = 75;
            _WPFButton.Height = 84;
            _WPFButton.Background = Brushes.Transparent;
            _WPFButton.IsTabStop = false;
            _WPFButton.BorderThickness =  new Thickness(0);
            _WPFButton.BorderBrush = Brushes.Transparent;
            _WPFButton.Template = (ControlTemplate)FindResource("NullBorder");

            // Four fixed rows: 10 pixels of top space, 30 for the image, a 4 pixel gap and 45 for
            // the caption.
            Grid InsideGrid = new Grid();

            RowDefinition rd11 = new RowDefinition();
            rd11.Height = new GridLength(10, GridUnitType.Pixel);
            InsideGrid.RowDefinitions.Add(rd11);

            RowDefinition rd21 = new RowDefinition();
            rd21.Height = new GridLength(30, GridUnitType.Pixel);
            InsideGrid.RowDefinitions.Add(rd21);

            RowDefinition rd31 = new RowDefinition();
            rd31.Height = new GridLength(4, GridUnitType.Pixel);
            InsideGrid.RowDefinitions.Add(rd31);


            RowDefinition rd41 = new RowDefinition();
            rd41.Height = new GridLength(45, GridUnitType.Pixel);
            InsideGrid.RowDefinitions.Add(rd41);

            System.Windows.Controls.Image imgDeck = new System.Windows.Controls.Image();

            System.Windows.Media.Imaging.BitmapSource bSrc;

            IntPtr hBitmap = Image.GetHbitmap();
            // Sized to the bitmap's own width and height, so the image is not scaled.
            bSrc = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty,
                                    System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(Image.Width, Image.Height));
            // The image source holds its own copy of the pixels, so the GDI bitmap goes at once.
            DeleteObject(hBitmap);
            imgDeck.Source = bSrc;
            imgDeck.VerticalAlignment = VerticalAlignment.Top;
            Grid.SetRow(imgDeck, 1);

            // The caption wraps inside its 45 pixel row and ends with an ellipsis when it is
            // longer.
            TextBlock txtHeight = new TextBlock();
            txtHeight.Height = 45;
            txtHeight.Text = Text;
            txtHeight.VerticalAlignment = VerticalAlignment.Top;
            txtHeight.FontStretch = FontStretches.ExtraExpanded;
            txtHeight.TextAlignment = TextAlignment.Center;
            txtHeight.TextWrapping = TextWrapping.Wrap;
            txtHeight.TextTrimming = TextTrimming.CharacterEllipsis;
            txtHeight.Foreground = Brushes.WhiteSmoke;
            Grid.SetRow(txtHeight, 3);

            InsideGrid.Children.Add(imgDeck);
            InsideGrid.Children.Add(txtHeight);

            _WPFButton.Content = InsideGrid;
            _WPFButton.VerticalContentAlignment = VerticalAlignment.Bottom;

            // GridRow and GridColumn start at 0, so automatic placement scans from the top-left
            // cell.
            ButtonPosition(_WPFButton, Row, Col, ref GridRow, ref GridColumn);

            // The preview mouse move handler drives dragging, and enter and leave swap between the
            // bordered and borderless templates.
            _WPFButton.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(WPFButton_PreviewMouseMove);
            _WPFButton.MouseEnter += new System.Windows.Input.MouseEventHandler(WPFButton_MouseEnter);
            _WPFButton.MouseLeave += new System.Windows.Input.MouseEventHandler(WPFButton_MouseLeave);

            return _WPFButton;
        }

        /// <summary>
        /// When row and column are both zero or less, the method scans from (GridRow, GridColumn)
        /// down the rows; after the last row it moves to row 0 of the next column and stops at the
        /// first cell with no child. Example with 3 grid rows and (0,0), (1,0) and (2,0) filled:
        /// the scan tries (1,0), then (2,0), then (0,1), which is empty, so the button goes there.
        /// Otherwise the button goes straight to the given cell.
        /// </summary>
        void ButtonPosition(Button btnDeck,int row,int column, ref int GridRow, ref int GridColumn)
        {
            Button btn;

            if (row <= 0 && column <= 0)
            {
                int refrow = GridRow;
                int refcol = GridColumn;

                try
                {
                    // First throws InvalidOperationException when no child sits in the cell, and
                    // the catch turns that into a null that marks the cell as free.
                    btn = (Button)grid.Children.Cast<UIElement>().First(x => Grid.GetRow(x) == refrow && Grid.GetColumn(x) == refcol);
                }
                catch (System.InvalidOperationException)
                {
                    btn = null;
                }
               
                if (btn == null)
                {
                    btnDeck.SetValue(Grid.RowProperty, refrow);
                    btnDeck.SetValue(Grid.ColumnProperty, refcol);
                    grid.Children.Add(btnDeck);
                }
                else
                {
                    try
                    {
                        btn = (Button)grid.Children.Cast<UIElement>().First(x => Grid.GetRow(x) == refrow && Grid.GetColumn(x) == refcol);
                    }
                    catch (System.InvalidOperationException)
                    {
                        btn = null;
                    }

                    // Each pass advances one cell and adds the button as soon as a free cell is
                    // found, which also ends the loop.
                    while (btn != null)
                    {
                        if (refrow < grid.RowDefinitions.Count - 1)
                            refrow++;
                        else
                        {
                            refrow = 0;
                            refcol = refcol + 1;
                        }

                        try
                        {
                            btn = (Button)grid.Children.Cast<UIElement>().First(x => Grid.GetRow(x) == refrow && Grid.GetColumn(x) == refcol);
                        }
                        catch (System.InvalidOperationException)
                        {
                            btn = null;
                        }
                    
                        if (btn == null)
                        {
                            btnDeck.SetValue(Grid.RowProperty, refrow);
                            btnDeck.SetValue(Grid.ColumnProperty, refcol);
                            grid.Children.Add(btnDeck);
                        }
                    }
                }
            }
            else if (row > 0 || column > 0)
            {
                   btnDeck.SetValue(Grid.RowProperty, row);
                   btnDeck.SetValue(Grid.ColumnProperty, column);
                   grid.Children.Add(btnDeck);
            }
        }

        /// <summary>
        /// Back to the borderless template when the pointer leaves.
        /// </summary>
        private void WPFButton_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Button).Template = (ControlTemplate)FindResource("NullBorder");
        }

        /// <summary>
        /// Borrows the parsed XAML button's template to show a border while the button is hovered.
        /// </summary>
        private void WPFButton_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as Button).Template = btnOriginal.Template;
        }

        /// <summary>
        /// While the left button is held, finds the grid cell under the pointer by adding up actual
        /// row heights and column widths until a sum passes the pointer position. Example with 90
        /// pixel rows and the pointer at Y 200: the sums are 90, 180 and 270, so row 2 is chosen. A
        /// pointer past the last row or column gives an index equal to the count.
        /// </summary>
        private void WPFButton_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point pt = e.GetPosition(grid);

                //pt is your mouse's coordinates inside the grid.

                Point cPt = new Point(0, 0);//this point will represent your virtual cell's border's coordinates
                int
                    row,
                    col;

                for (row = 0; row < grid.RowDefinitions.Count; row++)
                {
                    cPt.Y += grid.RowDefinitions[row].ActualHeight; //we set the cPt coordinates just outside the first row. As soon as this goes below pt.Y we hit the limit!
                    if (cPt.Y > pt.Y) break;
                }
                for (col = 0; col < grid.ColumnDefinitions.Count; col++)
                {
                    cPt.X += grid.ColumnDefinitions[col].ActualWidth; //same for the column
                    if (cPt.X > pt.X) break;
                }

                UIElement btn;
                try
                {
                    btn = grid.Children.Cast<UIElement>().First(x => Grid.GetRow(x) == row && Grid.GetColumn(x) == col);
                }
                catch (System.InvalidOperationException)
                {
                    btn = null;
                }
                          
                // The button moves only into an empty cell, and its own cell counts as occupied by
                // itself. After each move the main form's SetDesktopButtonLayout runs.
                if (btn == null)
                {
                    (sender as Button).SetValue(Grid.RowProperty, row);
                    (sender as Button).SetValue(Grid.ColumnProperty, col);
                    ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).SetDesktopButtonLayout();
                }
            }
           
        }
    }
}
