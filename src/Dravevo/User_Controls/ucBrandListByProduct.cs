/*
 * Shows one table of a DataSet in a grid whose main column cells are buttons, and works in two
 * modes. In product mode, ProdID columns are hidden and product cells get pictures from the
 * product web service. A click in product mode bumps the num pad quantity and passes the product
 * ID to ParentT.NewMethod. In accommodation mode, invoice key columns are hidden, and a click on
 * an EntryNo cell passes neighbouring column values to ParentA.SetForm. The DataSet constructors
 * build the controls; TableName, and CategoryID for pictures, must be set before SetFormLoad binds
 * and sizes the grid.
 */
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using Dravevo.Reports;
using Dravevo.Sale;
using wsTrekkerWinServices;
namespace Dravevo.User_Controls
{
    public class ucBrandListByProduct : Dravevo.Custom_Controls.BrironexUserControl
    {
        private ZenroLor.BrironexPanel pnlGrid;
        private ZenroLor.BrironexTrueDbGridNew dgRest;
        /// <summary>
        /// Web service client, called once per row with a positive product ID to fetch that
        /// product's picture.
        /// </summary>
        wsProductMaster objWsProduct = new wsProductMaster();
        /// <summary>
        /// Set only by the num-pad constructor; product-mode clicks read and write its txtVal.
        /// </summary>
        private ucNumPad ucNumPad;
        private System.Data.DataSet dsProd;
        /// <summary>
        /// Indexes dsProd.Tables in SetFormLoad, so it must name an existing table before that
        /// runs.
        /// </summary>
        public string TableName;
        public long CategoryID;
        /// <summary>
        /// A single style object reused for the highlight of every clicked cell.
        /// </summary>
        private C1.Win.C1TrueDBGrid.Style Style = new C1.Win.C1TrueDBGrid.Style();
        public ucSalesRest ParentT;
        public Dravevo.Sale.frmAccomStruc ParentA;
        /// <summary>
        /// Left false by the default and num-pad constructors; when true it selects accommodation
        /// mode in layout and in click handling.
        /// </summary>
        bool IsAccom;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Runs only the designer setup; the grid and panel are created only by the two DataSet
        /// constructors.
        /// </summary>
        public ucBrandListByProduct()
        {
            InitializeComponent();
        }
        public ucBrandListByProduct(ucNumPad ucNumPad, DataSet ds)
        {
            InitializeComponent();
            this.ucNumPad = ucNumPad;
            this.dsProd = ds;
            CreateControls();
        }
        public ucBrandListByProduct(Boolean Accom, DataSet ds)
        {
            InitializeComponent();
            this.IsAccom = Accom;
            this.dsProd = ds;
            CreateControls();
        }
        /// <summary>
        /// Creates the container, panel and grid, and hooks the button click. pnlGrid is registered
        /// with components so Dispose releases it. Size comes later, when SetFormLoad docks both to
        /// fill.
        /// </summary>
        public override void CreateControls()
        {
            components = new System.ComponentModel.Container();
            this.pnlGrid = new ZenroLor.BrironexPanel(components);
            this.pnlGrid.Location = new System.Drawing.Point(1, 1);
            this.pnlGrid.TabIndex = 1;
            this.dgRest = new ZenroLor.BrironexTrueDbGridNew();
            this.dgRest.TabIndex = 1;
            this.dgRest.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgRest.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgRest_ButtonClick);
            this.dgRest.BackColor = Color.RoyalBlue;
            this.Controls.Add(pnlGrid);
            this.pnlGrid.Controls.Add(dgRest);
       }

        public override void SetFormLoad()
        {
            dgRest.SetDataBinding(this.dsProd, this.dsProd.Tables[TableName].TableName, false);
            dgRest.AllowAddNew = false;
            dgRest.ColumnHeaders = false;
            dgRest.ColumnFooters = false;
            dgRest.FilterBar = false;
            dgRest.RowHeight = 40;
            dgRest.HScrollBar.Style = ScrollBarStyleEnum.None;
            dgRest.Splits[0].RecordSelectors = false;
            // Columns are matched by substring of their name, so any column whose name contains a
            // keyword gets that treatment.
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in this.dgRest.Splits[0].DisplayColumns)
            {
                if (!IsAccom)
                {
                    if (col.Name.ToString().Contains("ProdID"))
                    {
                        col.Visible = false;
                        continue;
                    }
                    if (col.Name.ToString().Contains("Product"))
                    {
                        col.ButtonAlways = true;
                        col.AutoSize();
                        col.ButtonText = true;
                        col.HeaderDivider = true;
                        col.Style.WrapText = true;
                        // Strips "Product" from the caption.
                        col.DataColumn.Caption = col.DataColumn.Caption.Replace("Product", "");
                        col.Style.GradientMode = GradientModeEnum.Vertical;
                        col.Style.BackColor = Color.RoyalBlue;
                        // Lets value items show a picture together with the cell text, which the
                        // picture loop below relies on.
                        col.DataColumn.ValueItems.AnnotatePicture = true;
                        col.Style.BackgroundPictureDrawMode = BackgroundPictureDrawModeEnum.Zoom;
                        col.Style.ForeGroundPicturePosition = ForeGroundPicturePositionEnum.TopOfText;
                        col.Style.Font = new Font("Calibri", 10, FontStyle.Regular);
                        col.Style.HorizontalAlignment = AlignHorzEnum.Center;
                        col.Style.VerticalAlignment = AlignVertEnum.Center;
                    }
                }
                else
                {
                    // Accommodation mode hides the key, series and date/time columns, leaving
                    // EntryNo as the button column.
                    if (col.Name.ToString().Contains("PKSalesInvID") || col.Name.ToString().Contains("FKSeriesID") || col.Name.ToString().Contains("EntryDate") || col.Name.ToString().Contains("EntryTime"))
                    {
                        col.Visible = false;
                    }
                    else
                    {
                        if (col.Name.ToString().Contains("EntryNo"))
                        {
                            col.ButtonAlways = true;
                            col.AutoSize();
                            col.ButtonText = true;
                            col.HeaderDivider = true;
                            col.Style.WrapText = true;
                            col.Style.Font = new Font("Calibri", 10, FontStyle.Regular);
                            col.Style.HorizontalAlignment = AlignHorzEnum.Center;
                            col.Style.VerticalAlignment = AlignVertEnum.Center;
                        }
                    }
                }
            }
            if (!IsAccom)
            {
                dgRest.MoveFirst();
                // Walks the rows with MoveFirst/MoveNext, because dgRest.Columns[...].Value reads
                // the current row.
                for (int i = 0; i < dgRest.RowCount; i++)
                {
                    foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn col in this.dgRest.Splits[0].DisplayColumns)
                    {
                        String PathV = "";
                        if (col.DataColumn.DataField.Contains("ProdID"))
                        {
                            // Only positive IDs are looked up; zero or unconvertible values skip
                            // the service call.
                            if (SwilConvert.ToInt64(dgRest.Columns[col.DataColumn.DataField].Value) > 0)
                            {
                                PathV = objWsProduct.wsGetProdImage(SwilConvert.ToInt64(dgRest.Columns[col.DataColumn.DataField].Value), CategoryID, "");
                                if (PathV != null && PathV != "")
                                {
                                    byte[] b = new byte[PathV.Length];
                                    b = SwilConvert.FromBase64String(PathV);
                                    MemoryStream m = new MemoryStream(b);
                                    // The picture is scaled to the control's width as it is at
                                    // this point, before the sizing below, and to RowHeight - 20,
                                    // which is 20 pixels with the row height of 40.
                                    Image img = new Bitmap(Image.FromStream(m), new Size(this.Width, dgRest.RowHeight - 20));
                                    try
                                    {
                                        // The picture goes to the column whose field name is the
                                        // ProdID field with "ProdID" removed; for example, field
                                        // "XProdID" feeds column "X". The cell's current text maps
                                        // to the image, and Translate makes the grid show it. Any
                                        // exception here is discarded, so only that picture is
                                        // skipped.
                                        ValueItem vitem = new ValueItem(dgRest.Columns[col.DataColumn.DataField.ToString().Replace("ProdID", "")].Value.ToString(), img);
                                        dgRest.Columns[col.DataColumn.DataField.ToString().Replace("ProdID", "")].ValueItems.Values.Add(vitem);
                                        dgRest.Columns[col.DataColumn.DataField.ToString().Replace("ProdID", "")].ValueItems.Translate = true;
                                    }
                                    catch { }
                                    // The new Bitmap has already drawn the decoded picture, so the
                                    // stream can be closed.
                                    m.Close();
                                    m = null;
                                }
                            }
                        }
                    }
                    dgRest.MoveNext();
                }
            }
            int wdth = 0;
            // Height grows 43 pixels per row up to 10 rows (for example, 5 rows give 215, and 0
            // rows give 0). From 11 rows on, the height is fixed at 410 and 15 is added to the
            // width.
            if (dsProd.Tables[TableName].Rows.Count < 11)
            {
                this.Height = dsProd.Tables[TableName].Rows.Count * 43;
            }
            else
            {
                this.Height = 410;
                wdth = 15;
            }
            if (!IsAccom)
            {
                // Product mode needs a display column named "Product". Its autosized width sets
                // the control width, with 150 as the minimum.
                if (dgRest.Splits[0].DisplayColumns["Product"].Width > 150)
                {
                    this.Width = dgRest.Splits[0].DisplayColumns["Product"].Width + wdth;
                }
                else
                {
                    this.Width = 150;
                }
            }
            else
            {
                this.Width = 150;
            }
            pnlGrid.Dock = DockStyle.Fill;
            dgRest.Dock = DockStyle.Fill;
            // Returns to the first row after the picture loop left the position at the end.
            dgRest.MoveFirst();
            dgRest.Refresh();
        }

        /// <summary>
        /// Both branches read values from the grid's current row, found by position relative to the
        /// clicked column, so they depend on the column order of the bound table.
        /// </summary>
        private void dgRest_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (!IsAccom)
            {
                decimal DailyMaxBill = 0;
                // The quantity starts at 1 when the box is empty or zero; otherwise it goes up by
                // one, for example 2 becomes 3.
                DailyMaxBill = SwilConvert.ToDecimal(ucNumPad.txtVal.Text);
                if (DailyMaxBill == 0)
                {
                    ucNumPad.txtVal.Text = "1";
                }
                else
                {
                    ucNumPad.txtVal.Text = SwilConvert.ToString(++DailyMaxBill);
                }
                // The product ID is taken from the column just right of the clicked one.
                ParentT.NewMethod(SwilConvert.ToInt64(dgRest.Columns[e.ColIndex + 1].Value));
                Style.BackColor = Color.FromArgb(106, 181, 181);
                Style.GradientMode = GradientModeEnum.Horizontal;
                // Highlights the clicked cell with the shared style.
                e.Column.AddCellStyle(CellStyleFlag.CurrentCell, Style);
            }
            else
            {
                // Passes the values one and two columns left of EntryNo, then the clicked EntryNo
                // value itself.
                ParentA.SetForm(SwilConvert.ToInt64(dgRest.Columns[e.ColIndex - 1].Value), SwilConvert.ToInt64(dgRest.Columns[e.ColIndex - 2].Value), SwilConvert.ToString(dgRest.Columns[e.ColIndex].Value));
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only in CreateControls, so the default constructor leaves it
            // null and this guard skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucDynm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ucDynm";
            this.Size = new System.Drawing.Size(150, 150);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
