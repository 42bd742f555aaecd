/*
 * Builds a landscape print preview of a UP24 commission-agent form as a ten-column table: one
 * header row, ten identical data rows filled from global period and licence values and the chosen
 * date range, and a blank total row. SetFormLoad creates the table and configures the page, then
 * PostViewData calls PrintForm to fill it and passes the title, table and tax-type section to
 * ShowPreview. The table is created only in SetFormLoad, so that method must run before
 * PostViewData.
 */
namespace Dravevo.VATForms.UP
{
    #region NameSpaces

    using System;
    using System.Windows.Forms;
    using C1.C1Preview;
    using GeneralClass;
    using SystemClass;
    using wsTrekkerWinServices;

    #endregion

    public partial class VATForm24UPCommAgent : BaseVATFormNew
    {
        #region Report Variables
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// Created in SetFormLoad rather than here, so PrintForm depends on that call having
        /// happened first.
        /// </summary>
        RenderTable rt1 ;

        #endregion

        #region Constructor
        //Default Constructor
        public VATForm24UPCommAgent()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Overloaded Constructor
        /// </summary>
        /// <param name="Tag"></param>
        public VATForm24UPCommAgent(object Tag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
        }

        wsVatForms objwsVatForms;

        #endregion

        #region Functions

        public override void SetFormLoad()
        {
            objwsVatForms = new wsVatForms();
            base.SetFormLoad();
            this.tsbTaxDetail.Visible = false;
            this.rgbButtons.Visible = false;
            this.rt1 = new RenderTable();
            // Landscape is needed because the ten column widths set in PrintForm add up to 17.5.
            this.c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // Combines the designer title with a suffix, giving "UP24CommAgent(UP)" unless Text is
            // changed.
            this.RptName = this.Text + "(UP)";
        }

        public override void PostViewData()
        {
            PrintForm();
            RenderText rtRepTitle = new RenderText("FORM -UP24 CommAgent", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            // The report heading pairs the title with the filled table, and the tax section pairs
            // its heading with rtTxType.
            RenderObject[] roReportHeading = new RenderObject[] { rtRepTitle, rt1 };
            RenderObject[] roTaxInfo = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(roReportHeading, roTaxInfo);
        }

        public void PrintForm()
        {
            rt1.Style.Borders.All = new LineDef(".3pt", System.Drawing.Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(System.Drawing.Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(System.Drawing.Color.Black);
            rt1.Cols[0].Width = 1.5;
            rt1.Cols[1].Width = 2;
            // Column widths follow the header order below; the Tax Period column is widest because
            // it holds both picker dates.
            rt1.Cols[2].Width = 3.5;
            rt1.Cols[3].Width = 1.5;
            rt1.Cols[4].Width = 1.5;
            rt1.Cols[5].Width = 1.5;
            rt1.Cols[6].Width = 1.5;
            rt1.Cols[7].Width = 1.5;
            rt1.Cols[8].Width = 1.5;
            rt1.Cols[9].Width = 1.5;


            GenerateRow(rt1, 0, new string[] { "Dealer's Tin", "Assessment Year", "Tax Period", "Month","Quarter", "Certificate No.",
                                            "Date","Value of goods","Amount", "Type(S-Sold,P-Purchase)"});                

            // Converts the from and to dates to quarter numbers so that every quarter in between
            // can be listed in the Quarter column.
            int minqtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            int maxqtr = UIGeneral.GetQuarters(dtpToDate.Value);
            string qtr = " ";
            for (int i = minqtr; i <= maxqtr; i++)
                qtr += "," + GeneralClass.SwilConvert.ToString(i);

            // qtr starts as a single space and each quarter adds ",n", so for quarters 2 to 3 the
            // string is " ,2,3" and dropping the first two characters leaves "2,3". If the from
            // date falls in a later quarter than the to date, nothing is added and the quarter is
            // left blank.
            qtr = qtr.Length > 2 ? qtr.Substring(2) : "";

            // Rows 1 to 10 all receive the same values, and Certificate No., Date, Value, Amount
            // and Type are left empty.
            for (int i = 1; i <= 10; i++)
            {

                // The assessment year is the start year of the global current period, a hyphen,
                // then its end year. The tax period joins the two pickers' display text.
                GenerateRow(rt1, i, new string[] { SystemClass.General.gblstrLIC1,
                Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                dtpFromDate.Text + "-" + dtpToDate.Text,UIGeneral.GetMonths(dtpFromDate.Value,dtpToDate.Value),
                qtr, "","","","","" });
            }
            // Row 11 places "Total:" in the Date column, just left of the empty Value and Amount
            // cells.
            GenerateRow(rt1, 11, new string[] { "", "", "", "", "","","Total:" ,"","",""});
        }
        #endregion
    }

}
