/*
 * Builds a printed Form 201C inventory list and shows it through ShowPreview: a heading, the
 * company TIN and name, one stock table per selected godown, and a declaration footer. SetFormLoad
 * adds the Location button and creates the render tables, and PreViewData clears IsValidDate when
 * no location is checked. ViewData requests each location's sales and stock statement and places a
 * block for every godown that has rows into ValueArr. PostViewData then fills the heading slots
 * and the footer and shows the preview. The shared counter i carries the next free position from
 * ViewData to PostViewData, so PostViewData must follow ViewData for the footer to land after the
 * last godown block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using ErrorClass;
using GeneralClass;
using SpreedSheet;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using SystemClass;
using VelveMex.DataSets;
using VelveMex;
namespace Dravevo.VATForms.Gujrat
{
    public class VATForm201CGujrat : Dravevo.VATForms.BaseVATFormNew
    {
        #region Declaration
        wsTrekkerWinServices.wsVATPayment

        objwsVATPayment;

        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Queried once per selected location in ViewData to read that godown's address.
        /// </summary>
        private wsTrekkerWinServices.wsStockLocation objwsLocation = new wsTrekkerWinServices.wsStockLocation();
        /// <summary>
        /// rtHeading, rt1 and rt2 are created in SetFormLoad and filled in PrintForm as the
        /// heading, TIN and business tables; rt3 is rebuilt for every godown in ViewData.
        /// </summary>
        C1.C1Preview.RenderTable rtHeading, rt1, rt2, rt3;
        /// <summary>
        /// PadRight only adds spaces up to 11 characters and never truncates. A 9-character value
        /// therefore becomes 9 characters plus 2 spaces, which PrintForm spreads over 11 cells.
        /// </summary>
        String ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        System.DateTime 

            FrmDate = System.DateTime.MinValue;

        public ZenroLor.BrironexRibbonCheckBox 

            chkPrintCommWise = new ZenroLor.BrironexRibbonCheckBox();

        /// <summary>
        /// Heading and table for the second page, which PostViewData passes to ShowPreview
        /// alongside ValueArr.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
       System.Data.DataTable dt;
        System.Data.DataSet dsSale;
        /// <summary>
        /// Per-row scratch values, overwritten for each statement row while a godown table is
        /// built.
        /// </summary>
        string Product, OpStock, InStock, OutStock, ClStock, ClValue;
       /// <summary>
       /// Ordered render objects for the first part of the preview; ViewData and PostViewData write
       /// them into fixed slots.
       /// </summary>
       C1.C1Preview.RenderObject[] ValueArr;

        public ZenroLor.BrironexButtonHost 

            btnLocation;

        /// <summary>
        /// i is the running offset into ValueArr, set in ViewData and read again in PostViewData;
        /// LocationCount sizes that array.
        /// </summary>
        int LocationCount, i;
        private IContainer components;
      
        #endregion

        #region Constructor
        /// <summary>
        /// Only this constructor sets IsLblVisible.
        /// </summary>
        public VATForm201CGujrat()
        {
            InitializeComponent();
            IsLblVisible = true;
        }

        public VATForm201CGujrat(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Ribbon Events
        /// <summary>
        /// Creates the Location button, the objects that ViewData and PrintForm write into, and
        /// today's date as the default for both pickers, all before the base load runs. The tab
        /// indexes are assigned after the base load has finished.
        /// </summary>
        public override void SetFormLoad()
        {
            btnLocation = new ZenroLor.BrironexButtonHost("btnLocation", "Location", true);
            
            btnLocation.Width = 80;
            btnLocation.Click += new System.EventHandler(this.btnLocation_Click); 
            rgbButtons.Items.Add(btnLocation);

            rtHeading = new C1.C1Preview.RenderTable();
            rt1 = new C1.C1Preview.RenderTable();
            rt2 = new C1.C1Preview.RenderTable();
            dsSale = new DataSet();
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;
            dt = new DataTable();
            objwsVATPayment = new wsTrekkerWinServices.wsVATPayment();

            base.SetFormLoad();
            btnLocation.TabIndex = 2;
            tsbTaxDetail.TabIndex = 3;

        }

        public override void ViewData()
        {
            // PreViewData clears IsValidDate when no location is checked, and then nothing is
            // built.
            if (IsValidDate == true)
            {
                // i and LocationCount Declared Globaly

                i = 1;
                // The location filter holds one row per selected location, each carrying a PKID.
                LocationCount = dsFilterXml.Tables[0].Rows.Count;
                // Both dates are cut to their date part, dropping any time of day.
                FrmDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value.ToString()).Date;
                ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value.ToString()).Date;
                // Slots 0 to 8 are kept for the heading block set in PostViewData; starting i at 1
                // puts the first godown at slot 9. With k printed godowns the footer ends at slot
                // 22 + 6k, so the array holds at least 100 entries
                // and enough for every selected godown.
                ValueArr = new C1.C1Preview.RenderObject[Math.Max(100, 23 + 6 * LocationCount)];
                int j;
                // k counts only godowns whose statement has rows, so the printed godown numbers
                // stay consecutive when a location has no data.
                int k = 0;
                string str_Add = "";
                k = 0;
                foreach (System.Data.DataRow drLoc in dsFilterXml.Tables[0].Rows)
                {
                    // Serial numbers restart at 1 for every godown table.
                    j = 1;
                    dsStockLocation dsStockLocation = objwsLocation.dsStockLocation;
                    // The address is read from the first row of dsStockLocation after
                    // wsGetUniqueData loads the location by PKID. That table must therefore hold a
                    // row, or Rows[0] throws.
                    objwsLocation.wsGetUniqueData(SwilConvert.ToInt64(drLoc["PKID"]));

                    //Bind Data Set
                    str_Add = SwilConvert.ToString(dsStockLocation.Tables[0].Rows[0]["Address"]);
                    // One statement is requested per location, with the location PKID passed as a
                    // string and strFilterParty as the party filter. The other arguments are fixed
                    // and identical for every location.
                    dsSale = objRpt.wsSalesAndStkStatementRpt(FrmDate, ToDate, null, SwilConvert.ToString(drLoc["PKID"]), false, true, 

                        true, 'B', 'B', false, false, false, false, false, false, false, false,false, false, true, false, false, false,false, false, false, true, false, strFilterParty, false,false,true,false,"",false);
                    // A location whose statement comes back empty gets no table, no number and no
                    // slots in ValueArr, so i does not move for it.
                    if (dsSale.Tables[0].Rows.Count > 0)
                    {
                        k++;
                        C1.C1Preview.RenderText rt3p = new C1.C1Preview.RenderText(" ");
                        C1.C1Preview.RenderText rt3pg = new C1.C1Preview.RenderText("Godown.", new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold));
                        C1.C1Preview.RenderText rt3ph = new C1.C1Preview.RenderText("No. " + k + ".   " + str_Add, new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold));
                        C1.C1Preview.RenderText rt3pj = new C1.C1Preview.RenderText("                                     ", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));
                        C1.C1Preview.RenderText rt3pk = new C1.C1Preview.RenderText(" ");
                        //Bind data set to render table
                        rt3 = new C1.C1Preview.RenderTable();
                        rt3.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
                        rt3.Style.GridLines.Vert = new C1.C1Preview.LineDef(Color.Black);
                        rt3.Style.GridLines.Horz = new C1.C1Preview.LineDef(Color.Black);
                        rt3.Rows[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                        rt3.Cols[0].Width = 0.5;
                        rt3.Cols[1].Width = 1.5;
                        rt3.Cols[2].Width = 0.5;
                        rt3.Cols[3].Width = 0.5;
                        rt3.Cols[4].Width = 0.5;
                        rt3.Cols[5].Width = 0.5;
                        rt3.Cols[6].Width = 0.5;
                        rt3.Cols[7].Width = 0.8;
                        // The table has eight columns. Rows 0 and 1 form a two-level header:
                        // Quantity spans columns 3 to 6 above its four sub-headings, and the
                        // serial, commodity, HSN and value headings each span both rows.
                        rt3.Cells[0, 3].SpanCols = 4;
                        rt3.Cells[0, 0].SpanRows = 2;
                        rt3.Cells[0, 1].SpanRows = 2;
                        rt3.Cells[0, 2].SpanRows = 2;
                        rt3.Cells[0, 7].SpanRows = 2;
                        GenerateRow(rt3, 0, new string[] { "Sr.No.", "Name of Commodity", "HSN code", "Quantity","","","","approximate value of closing balance" });
                        GenerateRow(rt3, 1, new string[] { "", " ", "", "opening balance", " incoming during the tax period", "outgoing during the tax period", "closing balance", "" });

                        //Bind data
                        foreach (System.Data.DataRow dr in dsSale.Tables[0].Rows)
                        {
                            // The commodity name is read from Prod Name when that column exists,
                            // otherwise from Product.
                            if (dr.Table.Columns.Contains("Prod Name"))
                            {
                                Product = SwilConvert.ToString(dr["Prod Name"]);
                            }
                            else if (dr.Table.Columns.Contains("Product"))
                            {
                                Product = SwilConvert.ToString(dr["Product"]);
                            }
                            OpStock = SwilConvert.ToString(dr["OpStock"]);
                            InStock = SwilConvert.ToString(dr["In Stock"]);
                            OutStock = SwilConvert.ToString(dr["Out Stock"]);
                            ClStock = SwilConvert.ToString(dr["Closing Stock"]);
                            ClValue = SwilConvert.ToString(dr["ClValue"]);
                            // Data row n of the statement goes to table row n + 2, below the two
                            // header rows; the HSN cell is left blank.
                            GenerateRow(rt3, dr.Table.Rows.IndexOf(dr) + 2, new string[] { SwilConvert.ToString(j), Product,"", OpStock, InStock, OutStock, ClStock,ClValue });
                            j++;

                        }
                        // Start printing from this array position
                        ValueArr[i + 8] = rt3p;
                        ValueArr[i + 9] = rt3pg;
                        ValueArr[i + 10] = rt3ph;
                        ValueArr[i + 11] = rt3pj;
                        ValueArr[i + 12] = rt3pk;
                        ValueArr[i + 13] = rt3;
                        // Each godown block takes six slots, i + 8 to i + 13, so adding 6 starts
                        // the next block right after this one: the first block uses slots 9 to 14,
                        // the second 15 to 20.
                        i = i + 6;
                    }
                }
            }
        }

        public override void PreViewData()
        {
            // The base check runs first; the location checks below can only turn IsValidDate off.
            base.PreViewData();
            // Three cases get the same Locs message: the selection list has no table, its table is
            // empty, or no row has CheckIt true.
            if (frmMultiSelectionBase.dsList.Tables.Count != 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalError.Show("Locs");
                    IsValidDate = false;
                    return;
                }
                else if (frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length == 0)
                {
                    SystemClass.GlobalError.Show("Locs");
                    IsValidDate = false;
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("Locs");
                IsValidDate = false;
            }
        }

        public override void PostViewData()
        {
            if (IsValidDate == true)
            {
                //printing after grid data binded
                PrintForm();

                string strPostValue = "Balance of stock at the end of the tax period ending on ";

                DateTime ToDateTmp = SwilConvert.ToDateTime(dtpToDate.Value);
                // The end date is formatted with the seventh pattern from GetDateTimeFormats,
                // which follows the current culture; PrintForm formats the tax period the same
                // way.
                C1.C1Preview.RenderText rtpeh = new C1.C1Preview.RenderText(strPostValue + ToDateTmp.GetDateTimeFormats()[6], new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold));
                C1.C1Preview.RenderText rtpem = new C1.C1Preview.RenderText("Registration Certificate No");
                C1.C1Preview.RenderText rtpi = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpj = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpk = new C1.C1Preview.RenderText(" ");

                C1.C1Preview.RenderText rtpel = new C1.C1Preview.RenderText("Note:-The above information should be furnished in respect of all the places of business and a separate sheet should\rbe attached whereever required.", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rtpll = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rt = new C1.C1Preview.RenderText("DECLARATON", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
                C1.C1Preview.RenderText rt1c = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtDeclare = new C1.C1Preview.RenderText("1.____________________________________________(name in CAPITALS),hereby declare that the contents of\r the above lists and tables are true and correct and nothinghas been concealed therein.", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rtfot3scdch = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rt1c12 = new C1.C1Preview.RenderText("Place.                                                                                           Full signature of the authorised signatory", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rt1c13 = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rt1c1 = new C1.C1Preview.RenderText("Date:                                                                                            Name", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rt1c15 = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rt1c16 = new C1.C1Preview.RenderText("                                                                                                    Status", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rt1cr = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpi1 = new C1.C1Preview.RenderText("Note: An authorised person alone shall sign each page of this list.A list signed by any person not authorised or an", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rtpi2 = new C1.C1Preview.RenderText("unsigned list shall be treated as invalid", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
                C1.C1Preview.RenderText rtpi3 = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpi4 = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpi5 = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpi6 = new C1.C1Preview.RenderText(" ");
                C1.C1Preview.RenderText rtpic = new C1.C1Preview.RenderText(" ");
                // Slots 0 to 8 form the fixed heading block: the heading table, the period line,
                // the registration label, the TIN table and the name and tax-period table,
                // separated by blank texts.
                ValueArr[0] = rtHeading;
                ValueArr[1] = rtpi;
                ValueArr[2] = rtpeh;
                ValueArr[3] = rtpj;
                ValueArr[4] = rtpem;
                ValueArr[5] = rt1;
                ValueArr[6] = rtpk;
                ValueArr[7] = rt2;
                ValueArr[8] = rtpll;
                // The footer fills i + 8 to i + 21, right after the last godown block. With no
                // printed godown, i is still 1 and the footer starts at slot 9; with two printed
                // godowns, i is 13 and the footer fills slots 21 to 34.
                ValueArr[i + 8] = rtpel;
                ValueArr[i + 9] = rt1c15;
                ValueArr[i + 10] = rt;
                ValueArr[i + 11] = rt1cr;
                ValueArr[i + 12] = rtDeclare;
                ValueArr[i + 13] = rtpi3;
                ValueArr[i + 14] = rt1c12;
                ValueArr[i + 15] = rtpi4;
                ValueArr[i + 16] = rt1c1;
                ValueArr[i + 17] = rtpi5;
                ValueArr[i + 18] = rt1c16;
                ValueArr[i + 19] = rtpi6;
                ValueArr[i + 20] = rtpi1;
                ValueArr[i + 21] = rtpi2;

                //Second Page 
                C1.C1Preview.RenderObject[] rtSecondPage = { rtxtTxHead1, rtTxType };
                // The second page carries the tax-types heading and rtTxType.
                ShowPreview(ValueArr, rtSecondPage);
            }
        }
        #endregion

        #region Print and PreView
        public void PrintForm()
        {
            // With an invalid range, the error is shown and the heading, TIN and business tables
            // are left unfilled.
            if (!ValidateDateParameters())
            {
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
                return;
            }
          
            // The heading is a three-column table. Row 0 holds the form number and the appendix
            // title in bold, rows 1 and 2 hold subtitles under column 1, and column 0 stays a
            // blank spacer.
            rtHeading.Style.FontSize = 10;
            rtHeading.Cells[0, 1].Style.FontBold = true;
            rtHeading.Cells[0, 2].Style.FontBold = true;
            rtHeading.Cells[0, 1].Style.FontSize = 10;
            rtHeading.Cells[0, 2].Style.FontSize = 10;
            rtHeading.Cells[0, 0].Text = " ";
            rtHeading.Cells[0, 1].Text = "FORM 201C";
            rtHeading.Cells[0, 2].Text = "APPENDIX TO FORM 201";
            rtHeading.Cells[1, 0].Text = " ";
            rtHeading.Cells[1, 1].Text = "(List of Inventory)";
            rtHeading.Cells[2, 0].Text = " ";
            rtHeading.Cells[2, 1].Text = "(See sub-rule(2) of rule 19)";

            // Tin No
            rt1.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt1.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt1.Width = 2;
            rt1.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.Right;
            rt1.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // One cell per character of ComTin across row 0, so the TIN prints boxed character by
            // character.
            for (int j = 0; j < ComTin.Length; j++)
            {
                rt1.Cells[0, j].Text = ComTin.Substring(j, 1);
            }

            //Name and tax
            rt2.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rt2.Style.GridLines.Vert = new C1.C1Preview.LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new C1.C1Preview.LineDef(Color.Black);
            rt2.Cols[0].Width = 0.5;
            rt2.Cols[1].Width = 2.5;
            // Two-row label and value table: the business name prefixed with M/s, then the From
            // and To dates on separate lines of one cell.
            GenerateRow(rt2, 0, new string[] {"Name and style of business", "M/s" + SystemClass.General.gblstrCompanyName });
            
            GenerateRow(rt2, 1, new string[] { "Tax period", "From" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + "\r" + " To" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6] });


        }

        #endregion

        #region Location
        private void btnLocation_Click(object sender, System.EventArgs e)
        {
            SetLocationFilter();
        }
        #endregion


        #region Mine
        /// <summary>
        /// Releases the designer container, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 1010 by 650 client area with automatic scaling turned off.
        /// </summary>
        private void InitializeComponent()
        {
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(1010, 650);
            base.Name = "VATForm201CGujrat";
            this.Text = "VAT Form 201 - C";
            base.ResumeLayout(false);
            base.PerformLayout();

        }
        #endregion


    }
}
