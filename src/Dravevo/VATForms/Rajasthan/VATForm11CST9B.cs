/*
 * Builds a print preview of a blank FORM CST 9B in which only the dealer's name, address and TIN
 * are filled in. SetFormLoad creates the three tables. PostViewData first calls PrintForm to style
 * and fill them, then stacks the headings and tables in page order and hands them to ShowPreview.
 * PostViewData therefore needs SetFormLoad to have run first, or the table fields are still null
 * when PrintForm uses them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using C1.C1Report;
using C1.C1Preview;
using GeneralClass;

namespace Dravevo.VATForms.Rajasthan
{
    public class VATForm11CST9B : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Each of these fields is null until SetFormLoad assigns it. rt1 holds the two-row dealer
        /// block, rt2 the Part A grid and rt3 the Part B grid.
        /// </summary>
        RenderTable rt1;
        RenderTable rt2;
        RenderTable rt3;

        public VATForm11CST9B()
        {
            InitializeComponent();
        }

        public VATForm11CST9B(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// PrintForm dereferences rt1, rt2 and rt3 without a null check, so this method must run
        /// before PostViewData.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            tsbTaxDetail.Visible = false;
            rt1 = new RenderTable();
            rt2 = new RenderTable();
            rt3 = new RenderTable();
        }


        public override void PostViewData()
        {
            // PrintForm has to run before args1 is built, so that each table already has its rows
            // and styles when it is placed in the page list.
            PrintForm();

            RenderText rtxtHeader = new RenderText("FORM CST 9B", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtxtHeader1 = new RenderText("[See Rule 17F]", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtxtHeader2 = new RenderText("Details for obtaining of Declaration Forms", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtxtHeader3 = new RenderText(" ");
            RenderText rtxtPartA = new RenderText("PART-A", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtxtPartA1 = new RenderText("(To be filled in case of obtaining C/F/H Forms)", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtxtPartA2 = new RenderText(" ");
            RenderText rtxtPartB = new RenderText("PART-B", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtxtPartB1 = new RenderText("(To be filled in case of obtaining certificate E I/E II)", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtxtSpace4 = new RenderText(" ");
            RenderText rtxtSpace5 = new RenderText(" ");
            RenderText rtxtSpace6 = new RenderText(" ");
            RenderText rtxtSpace7 = new RenderText(" ");
            RenderText rtxtSpace8 = new RenderText(" ");
            RenderText rtxtSpace9 = new RenderText(" ");
            RenderText rtxtSpace10 = new RenderText(" ");
            RenderText rtxtSpace11 = new RenderText(" ");

            // The array order is the top-to-bottom order on the page. The eight single-space texts
            // leave a gap between the Part A table (rt2) and the Part B heading.
            RenderObject[] args1 = { rtxtHeader, rtxtHeader1, rtxtHeader2, rtxtHeader3, rt1, rtxtPartA, rtxtPartA1, rtxtPartA2, rt2, rtxtSpace4, rtxtSpace5, rtxtSpace6, rtxtSpace7, rtxtSpace8, rtxtSpace9, rtxtSpace10, rtxtSpace11, rtxtPartB, rtxtPartB1, rt3 };
            // The second section is empty, so the preview has only the form itself.
            RenderObject[] args2 = { };
            ShowPreview(args1, args2);
        }
        public void PrintForm()
        {

            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);
            // This is a two-column row: a caption in column 0 and the value in column 1. The
            // company name and address are joined with no separator between them.
            GenerateRow(rt1, 0, "Name and address of the dealer", SystemClass.General.gblstrCompanyName + SystemClass.General.gblstrCompanyAdd);
            GenerateRow(rt1, 1, "Registration Number(TIN)", SystemClass.General.gblstrLIC1);



            rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt2.Style.GridLines.Vert = new LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new LineDef(Color.Black);
            // Row 0 repeats "Purchase Order", "Bill/Cash/Memo/Challan" and "Sellers/Transferor"
            // over two columns each. Row 1 then puts No./Date or TIN/State under each pair, so
            // each pair reads as one heading over two sub-columns even though no cells are
            // spanned.
            GenerateRow(rt2, 0, "S.No.", "Form Type", "Purchase Order", "Purchase Order", "Bill/Cash/Memo/Challan", "Bill/Cash/Memo/Challan", "Sellers/Transferor", "Sellers/Transferor", "Sellers/Transferor Name & Address", "Description of commodity", "Quantity of commodity", "Value of goods", "Purpose of purchasing goods");
            GenerateRow(rt2, 1, " ", " ", "No.", "Date", "No", "Date", "TIN", "State", "", "", "", "", "");
            // Rows 2 to 4 hold only spaces, so the printed form has three empty lines to fill in
            // by hand.
            GenerateRow(rt2, 2, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");
            GenerateRow(rt2, 3, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");
            GenerateRow(rt2, 4, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");


            rt3.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt3.Style.GridLines.Vert = new LineDef(Color.Black);
            rt3.Style.GridLines.Horz = new LineDef(Color.Black);
            // The Part B header has fourteen columns. The four blank rows that follow give space
            // to write on.
            GenerateRow(rt3, 0, "S.No.", "Form Type", "Name and address of purchasing dealer", "Tin of purchasing dealer", "Name of the place in which movement commenced", "Name of the State in which movement commenced", "Name of place to which the goods have been consigned", "Name of State to which the goods have been consigned", "Invoice No.", "Date", "Description of goods", "Quantity", "Value", "No.& Date of RR/GR/any other documents of other means of transport");
            GenerateRow(rt3, 1, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");
            GenerateRow(rt3, 2, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");
            GenerateRow(rt3, 3, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");
            GenerateRow(rt3, 4, " ", " ", " ", " ", " ", " ", " ", " ", " ", " ");
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Vat Form 11CST9B";
        }
    }
}
