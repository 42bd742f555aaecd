/*
 * A print-preview form that lays out a 22-column annexure grid (dealer, period, invoice, tax and
 * note columns) in landscape. SetFormLoad must run first: it hides two toolbar controls, creates
 * rt1 and sets the landscape page and report name. PostViewData then calls PrintForm to fill rt1
 * and hands two groups to ShowPreview: the form heading with rt1, and the tax-types heading with
 * rtTxType. PrintForm fills rows 1–10 and 12–22 with the same identifying values, and row 11 holds
 * a Total label, so the data cells are left empty.
 */
using System;
using ZenroLor;
using System.Windows.Forms;
using C1.C1Preview;
using System.Drawing;
using SystemClass;
using GeneralClass;
using System.Data.SqlClient;
using Dravevo.VATForms;
using ErrorClass;

namespace Dravevo.VATForms.UP
{
    public class VATForm24UPAnnxA1B1 : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Heading shown above rtTxType in the second group passed to ShowPreview.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// Null until SetFormLoad creates it, so PrintForm and PostViewData depend on SetFormLoad
        /// having run first.
        /// </summary>
        RenderTable rt1;
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, never from the finalizer path.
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
            this.Name = "UP24AnnxA1B1";
            this.Text = "UP24AnnxA1B1";
        }
        public VATForm24UPAnnxA1B1()
        {
            InitializeComponent();
        }
        public VATForm24UPAnnxA1B1(Object Tag)
        {
            InitializeComponent();
            // The caller's object is stored only after InitializeComponent, so the designer setup
            // cannot overwrite it.
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.tsbTaxDetail.Visible = false;
            this.rgbButtons.Visible = false;
            rt1 = new RenderTable();
            // Landscape gives the table more page width; the column widths below add up to 37.3 in
            // the document's unit.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // The report name is this form's Text with "(UP)" appended.
            RptName = this.Text + "(UP)";
        }
        public override void PostViewData()
        {
            // rt1 has to be filled before it is placed in the array that ShowPreview receives.
            PrintForm();
            RenderText renText1 = new RenderText("FORM -UP24 ANNEXURE-A1B1", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            RenderObject[] arrForm = { renText1, rt1 };
            RenderObject[] arrTxDetail = { rtxtTxHead1, rtTxType };
            ShowPreview(arrForm, arrTxDetail);
        }

        public void PrintForm()
        {
           


            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);


            rt1.Cols[0].Width = 2.2;
            rt1.Cols[1].Width = 2.5;
            rt1.Cols[2].Width = 4.8;
            rt1.Cols[3].Width = 1.5;
            rt1.Cols[4].Width = 0.8;
            rt1.Cols[5].Width = 1.5;
            rt1.Cols[6].Width = 1.5;
            rt1.Cols[7].Width = 1.5;
            rt1.Cols[8].Width = 1.5;
            rt1.Cols[9].Width = 1.5;
            rt1.Cols[10].Width = 1.5;
            rt1.Cols[11].Width = 1.5;
            rt1.Cols[12].Width = 1.5;
            rt1.Cols[13].Width = 1.5;
            rt1.Cols[14].Width = 1.5;
            rt1.Cols[15].Width = 1.5;
            rt1.Cols[16].Width = 1.5;
            rt1.Cols[17].Width = 1.5;
            rt1.Cols[18].Width = 1.5;
            rt1.Cols[19].Width = 1.5;
            rt1.Cols[20].Width = 1.5;
            rt1.Cols[21].Width = 1.5;
            
            

            // Only the Month column is centred; all other columns keep the table's default
            // alignment.
            rt1.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            

            int iFQ, iTQ;
            string qrts = " ";
            iFQ = UIGeneral.GetQuarters(dtpFromDate.Value);
            iTQ = UIGeneral.GetQuarters(dtpToDate.Value);
            // The upper bound adds 4 when the to-quarter is lower. For example, from quarter 3 to
            // quarter 1 runs i = 3, 4, 5, and (i-1)%4+1 gives 3, 4, 1. The loop always runs at
            // least once, because the bound is never below iFQ.
            for (int i = iFQ; i <= (iTQ < iFQ ? iTQ + 4 : iTQ); i++)
            {
                qrts = qrts + "," + SwilConvert.ToString((i - 1) % 4 + 1);
            }
            // If the from-date falls in a later quarter than the to-date, the range crosses the
            // year end and the quarter numbers wrap round from 4 back to 1.
            qrts = qrts.Substring(2);

            GenerateRow(rt1, 0, new string[] {  "Dealer's Tin", "Financial Year", "Tax Period", "Month", "Qtr", "Invoice No.", "Invoice Date","Commodity Code", "Commodity Qty","Taxable goods", "VAT charged", "SAT Charged", "Total Invoice value","Vendor/Customer Tin","Unit","Type Reg/UnReg","CrNoteNo.","CrNoteDate","DrNoteNo","DrNoteDate","Vat/NonVat","Type of Annexure" });

            for (int r = 1; r <= 10; r++)
            {
                // The financial year is the year of the global current from-date, a hyphen, then
                // the year of the global current to-date, both read with the objGl format. The tax
                // period is the two date pickers' text joined by a hyphen.
                GenerateRow(rt1, r, new string[] { SystemClass.General.gblstrLIC1, Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), qrts, "", "", " ", " ", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            }
            GenerateRow(rt1, 11, new string[] { "", "", "", "", "", "", "Total:", "", " ", " ", "", "", "", "", "", "", "", "", "", "","" });

            for (int r = 12; r <= 22; r++)
            {
                GenerateRow(rt1, r, new string[] { SystemClass.General.gblstrLIC1, Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), qrts, "", "", " ", " ", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            }
        }
    }
}
