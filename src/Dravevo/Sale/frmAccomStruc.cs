/*
 * Builds an accommodation layout screen. On load it fetches accommodation types and
 * accommodations, and splits the accommodations not marked D into one table per type plus one for
 * untyped ones. It lays each table out as a band of WPF tile buttons inside a hosted grid,
 * coloured by status. Clicking a tile opens a sales challan, its inner invoice button opens a
 * sales invoice, and its small edit button pops up pending challans plus three status actions,
 * which SetForm carries out. The edit click stores the clicked button and accommodation id in
 * fields that SetForm reads, so that click must come first. Side buttons and a label show today's
 * advance bookings and open the booking forms.
 */
namespace Dravevo.Sale
{
    #region USING DIRECTIVES

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using System.Windows.Media.Imaging;

    using C1.Win.C1FlexGrid;

    using GeneralClass;
    using ZenroLor;
    using SystemClass;
    using Dravevo.Base;
    using Dravevo.CommonUI;
    using wsTrekkerWinServices;

    #endregion USING DIRECTIVES

    /// <summary>
    /// Controls are built on Load, not in InitializeComponent. The WPF tile fields below are
    /// overwritten for every tile, so each ends up holding only the last tile built; the click
    /// handlers work from sender instead.
    /// </summary>
    public class frmAccomStruc : BrironexForm
    {
        /// <summary>
        /// Stays null until CreateControls runs on Load, and is handed to each Brironex button and
        /// label created there.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hosts the WPF layout control docked to the left, leaving the area from x 875 onward for
        /// the booking buttons and label.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost1;

        /// <summary>
        /// Its dgAccom grid receives the column definitions, row bands, type labels and tile
        /// buttons built in AccomodationGrid.
        /// </summary>
        private Dravevo.User_Controls.uctbl ucAccomLayout;

        /// <summary>
        /// Inner grid of the most recent tile. Each tile's grid holds the invoice button at child
        /// index 0, the description text at index 1 and the edit button at index 2, an order the
        /// click handlers and SetForm rely on.
        /// </summary>
        private System.Windows.Controls.Grid gdChallan;

        private System.Windows.Controls.Button btnChallan;

        private System.Windows.Controls.Button btnInvoice;

        private System.Windows.Controls.TextBlock txtInvoice;

        private System.Windows.Controls.TextBlock txtChallan;

        private System.Windows.Controls.Button btnEdit;

        private System.Windows.Controls.Image imgEdit;

        /// <summary>
        /// Lists up to seven of today's bookings, each over several lines, with a dashed line
        /// between entries.
        /// </summary>
        private BrironexLabel lblDate;

        private BrironexButton btnTodayBooking;

        private BrironexButton btnViewBooking;

        private BrironexButton btnAdvBooking;

        private System.Windows.Controls.RowDefinition rowDef;

        private System.Windows.Controls.ColumnDefinition colDef;

        /// <summary>
        /// Read from dsAccomTypeList after wsGetData in CreateControls.
        /// </summary>
        wsAccomType objAccomType = new wsAccomType();

        /// <summary>
        /// Also used by the click handlers and SetForm to store a status letter of V, O or B for an
        /// accommodation.
        /// </summary>
        wsAccommodation objAccommodation = new wsAccommodation();

        /// <summary>
        /// Supplies the pending challans listed in the edit dropdown.
        /// </summary>
        wsSalesChallan objwsSalesChallan = new wsSalesChallan();

        /// <summary>
        /// Supplies today's advance bookings shown in lblDate and in the Today Booking list.
        /// </summary>
        wsAdvanceBooking objwsAdvanceBooking = new wsAdvanceBooking();

        #region CONSTRUCTOR

        /// <summary>
        /// Rights rows for the form about to be opened; each handler reads only the first row, so a
        /// matching row must exist.
        /// </summary>
        private DataRow[] drRights;

        public frmAccomStruc()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's tag on the form; otherwise the same as the parameterless
        /// constructor.
        /// </summary>
        public frmAccomStruc(object Tag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
        }

        #endregion CONSTRUCTOR

        /// <summary>
        /// components is created only when the form loads, so it can still be null here if the form
        /// is disposed before Load.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the form's size, title and Load handler; every control is added later by
        /// CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 615);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmAccomStruc";
            this.Text = "Accommodation Layout";
            this.Load += new System.EventHandler(this.frmAccomStruc_Load);
            this.ResumeLayout(false);
        }

        #region FORM LOAD

        /// <summary>
        /// All controls and data are built here, once per form instance.
        /// </summary>
        private void frmAccomStruc_Load(object sender, EventArgs e)
        {
            this.CreateControls();
        }

        #endregion FORM LOAD

        /// <summary>
        /// One table per accommodation type plus a last one for untyped rows; the order of tables
        /// here is the order of row bands in the grid.
        /// </summary>
        DataSet dsAccommodation;

        DataSet dsAccomType;

        /// <summary>
        /// Full accommodation list from the service, used only as the source for the filtered
        /// tables and for the column count.
        /// </summary>
        DataSet dsAccommodationMain;

        /// <summary>
        /// Today's advance bookings; shown partly in lblDate and fully through the Today Booking
        /// button.
        /// </summary>
        DataSet dsAdvBooking;

        /// <summary>
        /// Grid column count including column 0 for the type label, so each band row holds Cols - 1
        /// tiles.
        /// </summary>
        private int Cols;

        /// <summary>
        /// Frees the GDI bitmap handle returned by Bitmap.GetHbitmap, which the caller must
        /// release.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Creates the side controls, fetches types and accommodations, builds the per-type tables
        /// and calls AccomodationGrid to draw them. It then lists up to seven of today's bookings.
        /// </summary>
        private void CreateControls()
        {
            this.components = new System.ComponentModel.Container();

            this.BackColor = Color.White;

            this.ucAccomLayout = new Dravevo.User_Controls.uctbl();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            // elementHost1
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Left;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(875, 612);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.ucAccomLayout;
            this.Controls.Add(this.elementHost1);

            // Side buttons stack at x 878, right of the host: Advance Booking at y 15, View All at
            // 45 and Today at 75, with the booking label from 105.
            this.btnAdvBooking = new BrironexButton(components, 878, 15, 100, 25, 1, true, "Advance Booking", "btnAdvBooking");
            this.btnAdvBooking.Click += new EventHandler(this.btnAdvBooking_Click);
            this.Controls.Add(this.btnAdvBooking);
            this.btnTodayBooking = new BrironexButton(components, 878, 75, 100, 25, 4, true, "Today Booking", "btnTodayBooking");
            // Stays disabled unless today has more than seven bookings, since the label lists only
            // the first seven.
            this.btnTodayBooking.Enabled = false;
            this.btnTodayBooking.Click += new EventHandler(this.btnTodayBooking_Click);
            this.Controls.Add(this.btnTodayBooking);
            this.btnViewBooking = new BrironexButton(components, 878, 45, 100, 25, 5, true, "View All Bookings", "btnViewBooking");
            this.btnViewBooking.Click += new EventHandler(this.btnViewBooking_Click);
            this.Controls.Add(this.btnViewBooking);
            this.lblDate = new BrironexLabel(components, 878, 105, 120, 500, "", "lblDate");
            this.lblDate.Font = new Font("Microsoft Sans Serif", 8.75F, FontStyle.Regular);
            this.Controls.Add(this.lblDate);

            this.objAccomType.wsGetData("", 0);
            dsAccomType = this.objAccomType.dsAccomTypeList;

            this.dsAccommodation = new DataSet();
            this.objAccommodation.wsGetData("", 0);
            this.dsAccommodationMain = this.objAccommodation.dsAccommodationList;

            // Picks the column count from the total number of accommodation rows, counting rows
            // later filtered out. For example, 20 rows give 6 columns (5 tiles per row) and 40
            // give 8. Counts of 15 or less, and exactly 25 or 35, keep 5.
            this.Cols = 5;
            if (this.dsAccommodationMain.Tables[0].Rows.Count > 15 && this.dsAccommodationMain.Tables[0].Rows.Count < 25)
            {
                this.Cols = 6;
            }
            else if (this.dsAccommodationMain.Tables[0].Rows.Count > 25 && this.dsAccommodationMain.Tables[0].Rows.Count < 35)
            {
                this.Cols = 7;
            }
            else if (this.dsAccommodationMain.Tables[0].Rows.Count > 35)
            {
                this.Cols = 8;
            }
            // Columns copied into each per-type table; ToTable is called with distinct true, so
            // rows identical in all four columns are merged.
            string[] col = new string[] { "PKID", "AccomType", "Description", "Status" };

            // With no accommodations dsAccommodation gets no tables, and the grid gets its columns
            // only.
            if (this.dsAccommodationMain.Tables[0].Rows.Count > 0)
            {
                if (this.dsAccomType.Tables[0].Rows.Count > 0)
                {
                    // Each type row yields one table even when it has no accommodations; such
                    // empty tables add no grid rows.
                    foreach (VelveMex.DataSets.drAccomType drAccomtype in this.dsAccomType.Tables[0].Rows)
                    {
                        // Filters the shared default view to this type's rows whose status is not
                        // D; the type id is quoted as text in the filter expression.
                        this.dsAccommodationMain.Tables[0].DefaultView.RowFilter = "FKAccomTypeID='" + drAccomtype["PKID"] + "' And Status<>'D'";
                        // Each table is named Accommodation plus the type's PKID, so names stay
                        // unique within the DataSet.
                        DataTable dtaccom = this.dsAccommodationMain.Tables[0].DefaultView.ToTable("Accommodation" + SwilConvert.ToString(drAccomtype["PKID"]), true, col);
                        this.dsAccommodation.Tables.Add(dtaccom);
                    }
                }

                // Accommodations with no type form the last table, so they appear below all typed
                // bands. This filter is also left on the default view afterwards.
                this.dsAccommodationMain.Tables[0].DefaultView.RowFilter = "Isnull(AccomType,'')='' And Status<>'D'";
                DataTable dtAccommotab = this.dsAccommodationMain.Tables[0].DefaultView.ToTable("Accommodation", true, col);
                this.dsAccommodation.Tables.Add(dtAccommotab);
            }

            // Runs after dsAccommodation is filled and elementHost1 has its child, since it reads
            // both.
            this.AccomodationGrid();

            // Asks for bookings with today as both the from and the to date. The date goes through
            // a short-date string and back, leaving midnight of today.
            this.dsAdvBooking = objwsAdvanceBooking.wsDataGet(SwilConvert.ToDateTime(DateTime.Today.Date.ToShortDateString()), SwilConvert.ToDateTime(DateTime.Today.Date.ToShortDateString()));
            // Counts rows so that only the first seven are written to the label.
            int i = 0;
            if (this.dsAdvBooking.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow Drbook in this.dsAdvBooking.Tables[0].Rows)
                {
                    i = i + 1;
                    if (i <= 7)
                    {
                        // From the second booking on, a dashed separator line goes before the
                        // entry.
                        if (this.lblDate.Text != "")
                        {
                            this.lblDate.Text = this.lblDate.Text + "\n**---------------------**";
                            this.lblDate.Text = this.lblDate.Text + "\n";
                        }
                        if (SwilConvert.ToString(Drbook["AccomType"]) != "")
                        {
                            this.lblDate.Text = this.lblDate.Text + (SwilConvert.ToString(Drbook["AccomType"]));
                        }
                        if (SwilConvert.ToString(Drbook["Accommodation"]) != "")
                        {
                            this.lblDate.Text = this.lblDate.Text + " " + (SwilConvert.ToString(Drbook["Accommodation"]));
                        }

                        // The entry's next line is the from-date, cut to the first six characters
                        // of the format at index 6 of GetDateTimeFormats, followed by the
                        // from-time as the format at index 107.
                        this.lblDate.Text = this.lblDate.Text + "\n" + (SwilConvert.ToString(SwilConvert.ToDateTime(Drbook["FromDate"]).GetDateTimeFormats()[6])).Substring(0, 6) + " " + SwilConvert.ToString(SwilConvert.ToDateTime(Drbook["FromTime"]).GetDateTimeFormats()[107]);

                        // The to-date is shown only when it is present and converts to something
                        // other than DateTime.MinValue.
                        if (SwilConvert.ToString(Drbook["ToDate"]) != "" && SwilConvert.ToDateTime(Drbook["ToDate"]) != DateTime.MinValue)
                        {
                            this.lblDate.Text = this.lblDate.Text + "\n" + (SwilConvert.ToString(SwilConvert.ToDateTime(Drbook["ToDate"]).GetDateTimeFormats()[6])).Substring(0, 6);
                        }
                        if (SwilConvert.ToString(Drbook["ToTime"]) != "")
                        {
                            this.lblDate.Text = this.lblDate.Text + " " + SwilConvert.ToString(SwilConvert.ToDateTime(Drbook["ToTime"]).GetDateTimeFormats()[107]);
                        }
                    }
                }
            }
            // Tested on the whole table rather than on i, so the button enables whenever more than
            // seven bookings exist.
            if (this.dsAdvBooking.Tables[0].Rows.Count > 7)
            {
                this.btnTodayBooking.Enabled = true;
            }
        }

        /// <summary>
        /// Lays out dsAccommodation in dgAccom. Column 0 shows a type label spanning that type's
        /// rows, and columns 1 to Cols - 1 hold one tile per accommodation, filled left to right,
        /// then top to bottom. Each table starts on a fresh row.
        /// </summary>
        private void AccomodationGrid()
        {
            // Default sizes, kept when there are 8 columns or at least 7 rows.
            double RowHt = 82;
            double ColWid = 107;

            int count = 0;

            // Last type label drawn; a new label is added only when a row's AccomType differs from
            // it.
            string Type = "";
            // Index of the next free grid row, carried across tables so each table's rows follow
            // the previous ones.
            int intRow = 0;
            // Number of grid rows the current table needs.
            int T = 0;

            if (this.Cols < 8)
            {
                // Shares dgAccom's current ActualWidth equally among the columns; with Cols at 8
                // each column keeps 107 pixels.
                ColWid = ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.ActualWidth / Cols;
            }
            for (int j = 0; j < Cols; j++)
            {
                System.Windows.Controls.ColumnDefinition colDef = new System.Windows.Controls.ColumnDefinition();
                colDef.Width = new System.Windows.GridLength(ColWid, System.Windows.GridUnitType.Pixel);
                ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.ColumnDefinitions.Add(colDef);
            }

            foreach (DataTable dtab in this.dsAccommodation.Tables)
            {
                count = 0;

                if (dtab.Rows.Count > this.Cols - 1)
                {
                    // Rounds up the rows needed at Cols - 1 tiles per row. With Cols 5 and 13
                    // accommodations, 13 % 4 is 1, so T is 13 / 4 + 1 = 4.
                    T = (dtab.Rows.Count % (Cols - 1) == 0) ? (dtab.Rows.Count / (Cols - 1)) : (dtab.Rows.Count / (Cols - 1) + 1);
                }
                else
                {
                    // A table of at most Cols - 1 rows fits in one grid row, and an empty table
                    // adds none.
                    T = (dtab.Rows.Count == 0) ? 0 : 1;
                }

                for (int i = 0; i < T; i++)
                {
                    ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());
                }

                //Binding The Button in Grid Pos=============================================================
                for (int k = intRow; k < ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.RowDefinitions.Count; k++)
                {
                    // Starts at 1 because column 0 is kept for the type label.
                    for (int j = 1; j < Cols; j++)
                    {
                        System.Windows.Controls.Border bdd;
                        System.Windows.Controls.Label blbl;

                        // Cells past the table's last accommodation, in its final row, stay empty.
                        if (count < dtab.Rows.Count)
                        {
                            bdd = new System.Windows.Controls.Border();
                            blbl = new System.Windows.Controls.Label();
                            if (Type != SwilConvert.ToString(dtab.Rows[count]["AccomType"]))
                            {
                                blbl.Margin = new System.Windows.Thickness(0);
                                blbl.Content = SwilConvert.ToString(dtab.Rows[count]["AccomType"]);
                                Type = SwilConvert.ToString(dtab.Rows[count]["AccomType"]);
                                blbl.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                                blbl.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                                bdd.Child = blbl;
                                bdd.BorderThickness = new System.Windows.Thickness(1);
                                bdd.BorderBrush = System.Windows.Media.Brushes.DarkGray;
                                // The label goes in the row of the tile that changed the type, in
                                // column 0.
                                bdd.SetValue(System.Windows.Controls.Grid.RowProperty, k);
                                bdd.SetValue(System.Windows.Controls.Grid.ColumnProperty, 0);
                                // Spans all T rows of this table's band, since the label is made
                                // on the band's first tile.
                                bdd.SetValue(System.Windows.Controls.Grid.RowSpanProperty, T);
                                ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.Children.Add(bdd);
                            }

                            // A new tile button for every cell; the field is overwritten each
                            // time, so the handlers rely on sender.
                            this.btnChallan = new System.Windows.Controls.Button();
                            this.btnChallan.Margin = new System.Windows.Thickness(0);
                            this.btnChallan.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.btnChallan.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.btnChallan.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            this.btnChallan.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;
                            this.btnChallan.Focusable = false;
                            // A tile click opens a sales challan for this accommodation.
                            this.btnChallan.Click += new System.Windows.RoutedEventHandler(btnChallan_Click);

                            this.gdChallan = new System.Windows.Controls.Grid();
                            this.gdChallan.Name = "gdChallan";

                            //====================Sale Challan Grid-------------------
                            this.rowDef = new System.Windows.Controls.RowDefinition();
                            // Top row (84 of 155 star parts) holds the description across both
                            // columns; the bottom row splits 50 to 92 between the edit and invoice
                            // buttons.
                            this.rowDef.Height = new System.Windows.GridLength(84, System.Windows.GridUnitType.Star);
                            this.gdChallan.RowDefinitions.Add(this.rowDef);
                            this.rowDef = new System.Windows.Controls.RowDefinition();
                            this.rowDef.Height = new System.Windows.GridLength(71, System.Windows.GridUnitType.Star);
                            this.gdChallan.RowDefinitions.Add(this.rowDef);
                            this.colDef = new System.Windows.Controls.ColumnDefinition();
                            this.colDef.Width = new System.Windows.GridLength(50, System.Windows.GridUnitType.Star);
                            this.gdChallan.ColumnDefinitions.Add(this.colDef);
                            this.colDef = new System.Windows.Controls.ColumnDefinition();
                            this.colDef.Width = new System.Windows.GridLength(92, System.Windows.GridUnitType.Star);
                            this.gdChallan.ColumnDefinitions.Add(this.colDef);
                            this.btnChallan.Content = this.gdChallan;

                            //Invoice Button in Challan Grid
                            this.btnInvoice = new System.Windows.Controls.Button();
                            this.btnInvoice.Margin = new System.Windows.Thickness(0);
                            this.btnInvoice.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.btnInvoice.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.btnInvoice.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            this.btnInvoice.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;
                            this.btnInvoice.Focusable = false;
                            // The invoice button sits inside the tile button's content, so its
                            // handler marks the click handled.
                            this.btnInvoice.Click += new System.Windows.RoutedEventHandler(btnInvoice_Click);
                            this.txtInvoice = new System.Windows.Controls.TextBlock();
                            this.txtInvoice.Text = "Generate Invoice";
                            this.txtInvoice.Margin = new System.Windows.Thickness(0);
                            this.txtInvoice.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.txtInvoice.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                            this.txtInvoice.TextWrapping = System.Windows.TextWrapping.Wrap;
                            this.txtInvoice.TextAlignment = System.Windows.TextAlignment.Center;
                            this.txtInvoice.TextTrimming = System.Windows.TextTrimming.CharacterEllipsis;
                            this.btnInvoice.Content = txtInvoice;
                            // Bottom-right cell of the tile.
                            System.Windows.Controls.Grid.SetRow(this.btnInvoice, 1);
                            System.Windows.Controls.Grid.SetColumn(this.btnInvoice, 1);
                            // Added first, so it is child 0 of the tile grid, where
                            // btnChallan_Click and SetForm look for it.
                            this.gdChallan.Children.Add(this.btnInvoice);

                            //Challan Button Text Binding
                            this.txtChallan = new System.Windows.Controls.TextBlock();
                            // Description text, read back from child 1 by the handlers and passed
                            // on as AccomDesc.
                            this.txtChallan.Text = SwilConvert.ToString(dtab.Rows[count]["Description"]);
                            this.txtChallan.Height = 23;
                            this.txtChallan.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.txtChallan.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                            this.txtChallan.Margin = new System.Windows.Thickness(0);
                            this.txtChallan.TextAlignment = System.Windows.TextAlignment.Center;
                            System.Windows.Controls.Grid.SetRow(this.txtChallan, 0);
                            System.Windows.Controls.Grid.SetColumn(this.txtChallan, 0);
                            System.Windows.Controls.Grid.SetColumnSpan(this.txtChallan, 2);
                            // Added second, making it child 1.
                            this.gdChallan.Children.Add(this.txtChallan);

                            this.btnChallan.SetValue(System.Windows.Controls.Grid.RowProperty, k);
                            this.btnChallan.SetValue(System.Windows.Controls.Grid.ColumnProperty, j);
                            // All three buttons carry the accommodation PKID, which the handlers
                            // read back from sender.Tag.
                            this.btnChallan.Tag = dtab.Rows[count]["PKID"];
                            this.btnInvoice.Tag = dtab.Rows[count]["PKID"];

                            this.btnEdit = new System.Windows.Controls.Button();
                            this.btnEdit.Margin = new System.Windows.Thickness(0);
                            // Placed in the bottom-left corner of the tile.
                            this.btnEdit.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            this.btnEdit.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                            this.btnEdit.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                            this.btnEdit.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;
                            this.btnEdit.Focusable = false;
                            this.btnEdit.Background = System.Windows.Media.Brushes.Transparent;
                            // An edit click opens the dropdown of pending challans and status
                            // actions.
                            this.btnEdit.Click += new System.Windows.RoutedEventHandler(btnEdit_Click);
                            this.btnEdit.Tag = dtab.Rows[count]["PKID"];
                            System.Windows.Controls.Grid.SetRow(this.btnEdit, 1);
                            System.Windows.Controls.Grid.SetColumn(this.btnEdit, 0);
                            // Added third, making it child 2.
                            this.gdChallan.Children.Add(this.btnEdit);

                            this.imgEdit = new System.Windows.Controls.Image();
                            System.Drawing.Bitmap bmp;
                            // Scales the resource image to 25 by 25 pixels for the edit icon.
                            bmp = new System.Drawing.Bitmap(Dravevo.Properties.Resources.down_image, 25, 25);
                            // GetHbitmap creates a GDI handle the caller must delete. The finally
                            // block deletes it and disposes the bitmap even if the conversion
                            // throws.
                            IntPtr hBmp = bmp.GetHbitmap();
                            BitmapSource imageSource;
                            try
                            {
                                // Copies the GDI bitmap into a WPF BitmapSource sized to the 25 by
                                // 25 bitmap.
                                imageSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBmp, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(bmp.Width, bmp.Height));
                            }
                            finally
                            {
                                DeleteObject(hBmp);
                                bmp.Dispose();
                            }
                            imgEdit.Source = imageSource;
                            // No stretching keeps the icon at its 25-pixel size.
                            this.imgEdit.Stretch = System.Windows.Media.Stretch.None;
                            this.imgEdit.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                            this.imgEdit.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                            this.imgEdit.SnapsToDevicePixels = true;
                            this.imgEdit.Tag = dtab.Rows[count]["PKID"];
                            this.btnEdit.Content = imgEdit;

                            (((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom).Children.Add(this.btnChallan);

                            // Colours the tile from its Status once the tile is placed.
                            this.SetUserControl(this.btnChallan, this.btnInvoice, count, dtab);

                            // Moves to the next accommodation; count restarts at 0 for each table.
                            count += 1;
                        }
                    }

                    // Each row used by this table advances the shared row index.
                    intRow = intRow + 1;
                }
            }

            // With fewer than 7 rows, the rows share dgAccom's current ActualHeight; for example,
            // 600 over 4 rows gives 150 each. With no rows, the loop below has nothing to set.
            if (((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.RowDefinitions.Count < 7)
            {
                RowHt = ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.ActualHeight / ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.RowDefinitions.Count;
            }
            foreach (System.Windows.Controls.RowDefinition rowDef in ((Dravevo.User_Controls.uctbl)this.elementHost1.Child).dgAccom.RowDefinitions)
            {
                // Every row gets the same fixed pixel height.
                rowDef.Height = new System.Windows.GridLength(RowHt, System.Windows.GridUnitType.Pixel);
            }
        }

        /// <summary>
        /// Colours a tile and its invoice button from the row's Status: V is green, O brown and B
        /// blue. Any other status leaves the default backgrounds. The handlers use the same colour
        /// pairs when they change a status.
        /// </summary>
        private void SetUserControl(System.Windows.Controls.Button btnChallan, System.Windows.Controls.Button btnInvoice, int N, DataTable dtAccommodation)
        {
            if (SwilConvert.ToString(dtAccommodation.Rows[N]["Status"]) == "V")
            {
                btnChallan.Background = System.Windows.Media.Brushes.LightGreen;
                btnInvoice.Background = System.Windows.Media.Brushes.Green;
            }
            else if (SwilConvert.ToString(dtAccommodation.Rows[N]["Status"]) == "O")
            {
                btnChallan.Background = System.Windows.Media.Brushes.SandyBrown;
                btnInvoice.Background = System.Windows.Media.Brushes.Sienna;
            }
            else if (SwilConvert.ToString(dtAccommodation.Rows[N]["Status"]) == "B")
            {
                btnChallan.Background = System.Windows.Media.Brushes.LightSkyBlue;
                btnInvoice.Background = System.Windows.Media.Brushes.DeepSkyBlue;
            }
        }

        /// <summary>
        /// Dropdown from the last edit click; an older one is hidden before a new one is shown, and
        /// most tile clicks hide it.
        /// </summary>
        Dravevo.User_Controls.ucBrandListByProduct ucDynam;

        #region comboBox valuechange event
        /// <summary>
        /// Hides the dropdown when the combo value changes.
        /// </summary>
        private void cboAccom_ValueChange(object sender, EventArgs e)
        {
            if (this.ucDynam != null)
            {
                this.ucDynam.Visible = false;
            }
        }
        #endregion End

        /// <summary>
        /// The edit button last clicked; SetForm walks up from it to its tile to recolour the tile
        /// and read its description.
        /// </summary>
        object objSender;

        /// <summary>
        /// Accommodation of the last edit click; used by the toggle test below and by SetForm for
        /// status updates.
        /// </summary>
        long PKAccomID = 0;

        /// <summary>
        /// Toggles the dropdown. A second click on the same accommodation while it is visible hides
        /// it; otherwise a new dropdown is built for the clicked accommodation at the mouse
        /// position.
        /// </summary>
        private void btnEdit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Captured first so the dropdown opens where the user clicked.
            System.Drawing.Point mousePos = System.Windows.Forms.Control.MousePosition;
            this.objSender = sender;
            // Opens when there is no dropdown, it is hidden, or it is showing another
            // accommodation; the else branch only hides it.
            if (this.ucDynam == null || (this.ucDynam.Visible == false || (this.PKAccomID != SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag) && this.ucDynam.Visible == true)))
            {
                if (ucDynam != null)
                {
                    ucDynam.Visible = false;
                }
                this.PKAccomID = SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag);
                // Pending challans for this accommodation, requested with the current time as both
                // dates.
                DataSet dschallan1 = this.objwsSalesChallan.wsGetPendingChallan(this.PKAccomID, DateTime.Now, DateTime.Now);
                // Three action rows go in at positions 0, 1 and 2, above the pending challans.
                // Their zero PKSalesInvID and FKSeriesID make SetForm treat them as status actions
                // chosen by their EntryNo text.
                DataRow dr = dschallan1.Tables[0].NewRow();
                dr["PKSalesInvID"] = 0;
                dr["FKSeriesID"] = 0;
                // This text must match the string compared in SetForm.
                dr["EntryNo"] = "Mark as Vacant";
                dr["EntryDate"] = DateTime.Today;
                dr["EntryTime"] = "";
                dschallan1.Tables[0].Rows.InsertAt(dr, 0);
                dr = dschallan1.Tables[0].NewRow();
                dr["PKSalesInvID"] = 0;
                dr["FKSeriesID"] = 0;
                dr["EntryDate"] = DateTime.Today;
                dr["EntryTime"] = "";
                dr["EntryNo"] = "Mark as Occupied";
                dschallan1.Tables[0].Rows.InsertAt(dr, 1);
                dr = dschallan1.Tables[0].NewRow();
                dr["PKSalesInvID"] = 0;
                dr["FKSeriesID"] = 0;
                dr["EntryDate"] = DateTime.Today;
                dr["EntryTime"] = "";
                dr["EntryNo"] = "Mark as Booked";
                dschallan1.Tables[0].Rows.InsertAt(dr, 2);
                // The form itself is given to the dropdown as ParentA, and SetFormLoad is called
                // after TableName is set.
                ucDynam = new Dravevo.User_Controls.ucBrandListByProduct(true, dschallan1);
                this.Controls.Add(ucDynam);
                ucDynam.TableName = "Table";
                ucDynam.Visible = true;
                ucDynam.BringToFront();
                ucDynam.ParentA = this;
                ucDynam.SetFormLoad();
                // Converts the screen mouse position to form coordinates.
                ucDynam.Location = this.PointToClient(new System.Drawing.Point(mousePos.X, mousePos.Y));
                // Flips the dropdown above the click point when it would pass 600. For example,
                // top 450 and height 120 give bottom 570; 570 + 120 > 600, so the top becomes 330.
                if (ucDynam.Bottom + ucDynam.Height > 600)
                {
                    ucDynam.Location = new Point(ucDynam.Location.X, ucDynam.Location.Y - ucDynam.Height);
                }
            }
            else
            {
                this.ucDynam.Visible = false;
            }
            // Stops the click bubbling to the enclosing tile button, which would otherwise open a
            // challan.
            e.Handled = true;
        }

        /// <summary>
        /// Opens a sales challan for the clicked tile. On save it marks the accommodation occupied
        /// and passes the chosen party to the tile's invoice button.
        /// </summary>
        private void btnChallan_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            //For Hiding SelectRef or Occupied/Blocked dropdown When form is again shows
            if (this.ucDynam != null)
            {
                this.ucDynam.Visible = false;
            }

            long Nuid = 0;
            SalesChallan salChallan;
            // Rights for the touch-screen challan form: when its RightNoAccess is false the
            // touch-screen form is used, otherwise the standard one. Indexing [0] requires a
            // rights row for that form id.
            this.drRights = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + SwilConvert.ToInt32(SystemClass.General.Transactions.SalesChallanTouchScr) + "");
            if (!SwilConvert.ToBoolean(this.drRights[0]["RightNoAccess"]))
            {
                salChallan = new SalesChallanTouchScr(SwilConvert.ToInt32(SystemClass.General.Transactions.SalesChallanTouchScr));
            }
            else
            {
                salChallan = new SalesChallan(SwilConvert.ToInt32(SystemClass.General.Transactions.SalesChallanNew));
            }
            string[] PrevParty = new string[2];
            // The description block's tag holds the party as {id, name} from an earlier challan on
            // this tile; it is null until one has been opened.
            if (((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[1]).Tag != null)
            {
                salChallan.PrevParty = ((string[])((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[1]).Tag)[1];
                salChallan.PrevPartyID = SwilConvert.ToInt64(((string[])((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[1]).Tag)[0]);
            }

            salChallan.IsAccom = true;
            salChallan.AccomID = SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag);
            // Child 1 of the tile grid is the description text block.
            salChallan.AccomDesc = ((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[1]).Text;

            // Modal; the values below are read after the challan form closes.
            salChallan.ShowDialog();
            // A value above zero is taken as a saved challan.
            Nuid = salChallan.nUID;

            // The party from the closed form is stored on the description block and on the invoice
            // button's text block, so the next challan or invoice on this tile starts with it.
            PrevParty[0] = SwilConvert.ToString(salChallan.PrevPartyID);
            PrevParty[1] = salChallan.PrevParty;

            ((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[1]).Tag = PrevParty;

            ((System.Windows.Controls.TextBlock)((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[0]).Content).Tag = PrevParty;
            // On a saved challan the tile turns sandy brown, the invoice button sienna, and status
            // O is stored.
            if (Nuid > 0)
            {
                ((System.Windows.Controls.Button)sender).Background = System.Windows.Media.Brushes.SandyBrown;
                ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Content).Children[0]).Background = System.Windows.Media.Brushes.Sienna;
                this.objAccommodation.wsAccommodationStatusUpdate(SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag), 'O');
            }
        }

        /// <summary>
        /// Opens a sales invoice for the tile owning the clicked invoice button, prefilled with the
        /// party stored by the last challan. On a save that updates status, it marks the
        /// accommodation vacant.
        /// </summary>
        private void btnInvoice_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            //For Hiding SelectRef or Occupied/Blocked dropdown When form is again shows
            if (this.ucDynam != null)
            {
                this.ucDynam.Visible = false;
            }

            long Nuid = 0;
            SalesInvoice salInv;
            // Same rights choice as for challans, using the touch-screen invoice form's id.
            this.drRights = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + SwilConvert.ToInt32(SystemClass.General.Transactions.SalesInvoiceTouchScr) + "");
            if (!SwilConvert.ToBoolean(this.drRights[0]["RightNoAccess"]))
            {
                salInv = new SalesInvoiceTouchScr(SwilConvert.ToInt32(SystemClass.General.Transactions.SalesInvoiceTouchScr));
            }
            else
            {
                salInv = new SalesInvoice(SwilConvert.ToInt32(SystemClass.General.Transactions.SalesInvoice));
            }

            // sender is the invoice button, whose tag holds the accommodation PKID.
            salInv.FKAccommdatioID = SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag);

            salInv.IsPending = true;
            // The invoice button's content is its text block, tagged with {party id, party name}
            // by btnChallan_Click.
            if (((System.Windows.Controls.TextBlock)((System.Windows.Controls.Button)sender).Content).Tag != null)
            {
                salInv.PartyID = SwilConvert.ToInt64(((string[])((System.Windows.Controls.TextBlock)((System.Windows.Controls.Button)sender).Content).Tag)[0]);
                salInv.Party = ((string[])((System.Windows.Controls.TextBlock)((System.Windows.Controls.Button)sender).Content).Tag)[1];
            }

            // The invoice button's parent is the tile grid, whose child 1 is the description.
            salInv.AccomDesc = ((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Parent).Children[1]).Text;
            salInv.AccomID = SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag);

            salInv.ShowDialog();
            Nuid = salInv.nUID;
            // Needs both a saved invoice and the form's IsUpdateStatus flag. Then the grid's
            // parent, the tile button, turns light green and status V is stored.
            if (Nuid > 0 && salInv.IsUpdateStatus == true)
            {
                ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)sender).Parent).Parent).Background = System.Windows.Media.Brushes.LightGreen;
                ((System.Windows.Controls.Button)sender).Background = System.Windows.Media.Brushes.Green;
                this.objAccommodation.wsAccommodationStatusUpdate(SwilConvert.ToInt64(((System.Windows.Controls.Button)sender).Tag), 'V');
            }
            // Keeps the click from also reaching the enclosing tile button.
            e.Handled = true;
        }

        /// <summary>
        /// Carries out the dropdown choice for the accommodation of the last edit click. With a
        /// series and an id above zero it opens that challan for editing; otherwise EntryText picks
        /// a status. Requires btnEdit_Click to have set objSender and PKAccomID.
        /// </summary>
        public void SetForm(long FKSeriesID, long PKID, string EntryText)
        {
            if (this.ucDynam != null)
            {
                this.ucDynam.Visible = false;
            }
            // The three inserted action rows carry zeros here, so they fall to the else branch.
            if (FKSeriesID > 0 && PKID > 0)
            {
                SalesChallan salChallan;
                this.drRights = SystemClass.General.gbldsRights.Tables[0].Select("FKFormID=" + SwilConvert.ToInt32(SystemClass.General.Transactions.SalesChallanTouchScr) + "");
                if (!SwilConvert.ToBoolean(this.drRights[0]["RightNoAccess"]))
                {
                    salChallan = new SalesChallanTouchScr(SwilConvert.ToInt32(SystemClass.General.Transactions.SalesChallanTouchScr));
                }
                else
                {
                    salChallan = new SalesChallan(SwilConvert.ToInt32(SystemClass.General.Transactions.SalesChallanNew));
                }
                salChallan.SeriesID = FKSeriesID;
                salChallan.PKID = PKID;
                salChallan.IsAccom = true;
                salChallan.IsEditChallan = true;
                salChallan.AccomID = this.PKAccomID;
                // Goes from the edit button up to its tile grid and then to the tile button, whose
                // content grid's child 1 is the description.
                salChallan.AccomDesc = ((System.Windows.Controls.TextBlock)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Parent).Content).Children[1]).Text;

                salChallan.ShowDialog();

                // When the edited challan reports IsUpdateStatus, status V is stored and the tile
                // turns green.
                if (salChallan.IsUpdateStatus == true)
                {
                    this.objAccommodation.wsAccommodationStatusUpdate(this.PKAccomID, 'V');
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Parent).Background = System.Windows.Media.Brushes.LightGreen;
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Children[0]).Background = System.Windows.Media.Brushes.Green;
                }
            }
            else
            {
                // Exact texts inserted by btnEdit_Click; any other text with zero ids changes
                // nothing.
                if (EntryText == "Mark as Vacant")
                {
                    this.objAccommodation.wsAccommodationStatusUpdate(this.PKAccomID, 'V');
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Parent).Background = System.Windows.Media.Brushes.LightGreen;
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Children[0]).Background = System.Windows.Media.Brushes.Green;
                }
                else if (EntryText == "Mark as Occupied")
                {
                    this.objAccommodation.wsAccommodationStatusUpdate(this.PKAccomID, 'O');
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Parent).Background = System.Windows.Media.Brushes.SandyBrown;
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Children[0]).Background = System.Windows.Media.Brushes.Sienna;
                }
                else if (EntryText == "Mark as Booked")
                {
                    this.objAccommodation.wsAccommodationStatusUpdate(this.PKAccomID, 'B');
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Parent).Background = System.Windows.Media.Brushes.LightSkyBlue;
                    ((System.Windows.Controls.Button)((System.Windows.Controls.Grid)((System.Windows.Controls.Button)this.objSender).Parent).Children[0]).Background = System.Windows.Media.Brushes.DeepSkyBlue;
                }
            }
        }

        /// <summary>
        /// Lists all of today's advance bookings as loaded when the form opened.
        /// </summary>
        private void btnTodayBooking_Click(object sender, EventArgs e)
        {
            frmBrowse frmBr = new Dravevo.Base.frmBrowse("Advance Bookings", this.dsAdvBooking);
            frmBr.Normal = true;
            frmBr.Owner = this;
            frmBr.Size = new System.Drawing.Size(970, 400);
            frmBr.ShowDialog();
        }

        /// <summary>
        /// Opens the weekly bookings form centred on screen, owned by this form.
        /// </summary>
        private void btnViewBooking_Click(object sender, EventArgs e)
        {
            Dravevo.Base.frmWeeklyBkng frmWeekly = new Dravevo.Base.frmWeeklyBkng();
            frmWeekly.Owner = this;
            frmWeekly.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmWeekly.ShowDialog();
        }

        /// <summary>
        /// Opens a blank advance booking entry modally; lblDate and dsAdvBooking keep the values
        /// loaded at form load.
        /// </summary>
        private void btnAdvBooking_Click(object sender, EventArgs e)
        {
            frmAdvanceBooking objAdvBook = new frmAdvanceBooking(SystemClass.General.Transactions.AdvanceBooking, 0);
            objAdvBook.CloseForm = true;
            objAdvBook.ShowDialog();
            return;
        }
    }
}
