/*
 * Lays out a printable annexure as a blank 16-column bordered table for manual entry and shows it
 * in a landscape print preview. SetFormLoad must run first, since it creates the table rt1 and
 * sets the page orientation and report name. PostViewData then calls PrintForm, which styles rt1
 * and writes a header row, ten entry rows and a totals row. It passes rt1 with a title to
 * ShowPreview, alongside a second heading and table. Each entry row carries only the dealer
 * identifier, financial year, period, months and quarter list, with its other cells left empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using wsTrekkerWinServices;
using SystemClass;

namespace Dravevo.VATForms.UP
{
    public class VATForm24UPAnnexA2:BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main table; it is created in SetFormLoad, so PrintForm and PostViewData need SetFormLoad
        /// to have run first.
        /// </summary>
        private C1.C1Preview.RenderTable rt1;

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "UP24AnnexA2";
        }

        #endregion

        private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Goes after the "Tax Types Used" heading in the second array handed to ShowPreview; this
        /// class adds no rows to it.
        /// </summary>
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #region Constructors

        public VATForm24UPAnnexA2()
        {
            InitializeComponent();
        }
        public VATForm24UPAnnexA2(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region Set Formload


        public override void SetFormLoad()
        {
            // A new table is built on each form load, so rows from an earlier load are not carried
            // over.
            rt1 = new C1.C1Preview.RenderTable();
            base.SetFormLoad();
            tsbTaxDetail.Visible = false;
            rgbButtons.Visible = false;

            // The column widths set in PrintForm add up to 26.4 cm, hence the landscape page.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // With the Text set in InitializeComponent this gives "UP24AnnexA2(UP)".
            RptName = this.Text + "(UP)";
        }

        #endregion

        #region Post View

        public override void PostViewData()
        {


            // PrintForm runs first so rt1 is filled before it is put in the array for ShowPreview.
            PrintForm();
            C1.C1Preview.RenderText rtForm1 = new C1.C1Preview.RenderText("FORM -UP24 ANNEXURE-A2", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderObject [] rt ={rtForm1,rt1};
            C1.C1Preview.RenderObject [] rtxt ={rtxtTxHead1,rtTxType};

            ShowPreview(rt,rtxt);
        }

        #endregion

        #region Print Form

        public void PrintForm()
        {

            rt1.Style.Borders.All = new C1.C1Preview.LineDef(C1.C1Preview.Unit.Point(.3), Color.Black);
            rt1.Style.GridLines.Vert = new C1.C1Preview.LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new C1.C1Preview.LineDef(Color.Black);

            rt1.Cols[0].Width = C1.C1Preview.Unit.Cm(1.7);
            rt1.Cols[1].Width = C1.C1Preview.Unit.Cm(1.9);
            rt1.Cols[2].Width = C1.C1Preview.Unit.Cm(4.0);
            rt1.Cols[3].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[4].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[5].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[6].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[7].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[8].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[9].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[10].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[11].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[12].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[13].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[14].Width = C1.C1Preview.Unit.Cm(0.8);
            rt1.Cols[15].Width = C1.C1Preview.Unit.Cm(1.5);

            rt1.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Quarter numbers of the two picker dates, used to build the comma-separated quarter
            // list for the Qtr column.
            int fmqtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            int toqtr = UIGeneral.GetQuarters(dtpToDate.Value);
            string qtr = " ";
            for (int i = fmqtr; i <= toqtr; i++)
            {

                qtr = qtr + "," + GeneralClass.SwilConvert.ToString(i);
            }
            // Removes the leading space and comma, so quarters 2 to 4 print as "2,3,4"; a reversed
            // range leaves the quarter blank.
            qtr = qtr.Length > 2 ? qtr.Substring(2) : "";

            // Row 0 is the header, with one label for each of the 16 columns.
            GenerateRow(rt1, 0, new string[] {"Dealer's Tin","Financial Year","Tax Period","Month","Qtr","Invoice No.","Invoice Date","Commodity Code","Commodity Qty",
            "Taxable goods","VAT charged","SAT Charged","Total Invoice value","Vendor/Customer Tin","Unit","Type Reg/UnReg"});

            // Rows 1 to 10 are blank entry rows; each repeats the same five period fields and has
            // eleven empty cells, making 16 values.
            for (int i = 1; i <= 10; i++)
            {
                // The financial year reads as the two years joined by a hyphen, for example a year
                // starting in 2023 and ending in 2024 gives "2023-2024".
                GenerateRow(rt1, i, new string[] {General.gblstrLIC1,Convert.ToDateTime(General.gbldtCurrFRDate,General.objGl).Year.ToString()+ "-" + Convert.ToDateTime(General.gbldtCurrTODate,General.objGl).Year.ToString(),
                dtpFromDate.Text +"-"+ dtpToDate.Text,
                UIGeneral.GetMonths(dtpFromDate.Value,dtpToDate.Value),
                qtr,
                "",""," "," ","","","","","","",""});
            }

            // Row 11 is the totals row, with its label in column 6 under "Invoice Date".
            GenerateRow(rt1, 11, new string[] { "", "", "", "", "", "","Total:", " ", " ", "", "", "","","","","" });
        }

        #endregion
    }
}
