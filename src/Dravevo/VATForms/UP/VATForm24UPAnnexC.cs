/*
 * Builds a landscape print preview of a 16-column sheet labelled "FORM -UP24 ANNEXURE-C", plus a
 * "Tax Types Used" section whose table is only constructed here. `SetFormLoad` must run before
 * `PostViewData` because it creates `rt1`, which `PrintForm` fills. Below a header row,
 * `PrintForm` writes ten rows carrying the licence value in `gblstrLIC1`, the assessment year, the
 * period, months and quarters, with every other column blank.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.VATForms.UP
{
    public class VATForm24UPAnnexC : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        private C1.C1Preview.RenderTable rt1;

        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r",
                new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Passed to the preview as the table under the "Tax Types Used" heading; nothing here adds
        /// cells to it.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        public VATForm24UPAnnexC()
        {
            InitializeComponent();

        }
        public VATForm24UPAnnexC(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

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
            this.Name = "UP24AnnexC";
            this.Text = "UP24AnnexC";
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            tsbTaxDetail.Visible = false;
            rgbButtons.Visible = false;
            // Created here and not at declaration, so each form load starts `PrintForm` with a new
            // table.
            rt1 = new C1.C1Preview.RenderTable();

            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // With the Text set in `InitializeComponent` this gives "UP24AnnexC(UP)".
            RptName = this.Text + "(UP)";
        }
        public override void PostViewData()
        {
            // Fills `rt1` first, since the array below holds it by reference and the preview
            // renders its current contents.
            PrintForm();

            C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("FORM -UP24 ANNEXURE-C",
                new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderObject[] aro1 = { rtxtHead, rt1 };
            C1.C1Preview.RenderObject[] aro3 = { rtxtTxHead1, rtTxType };

            ShowPreview(aro1, aro3);
        }

        public void PrintForm()
        {

            rt1.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new C1.C1Preview.LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new C1.C1Preview.LineDef(Color.Black);

            // Widths cover all 16 header columns: TIN, year and period are set wider, and each
            // column from 3 on gets 1.5.
            rt1.Cols[0].Width = 2; rt1.Cols[1].Width = 1.9; rt1.Cols[2].Width = 4;
            rt1.Cols[3].Width = 1.5; rt1.Cols[4].Width = 1.5; rt1.Cols[5].Width = 1.5;
            rt1.Cols[6].Width = 1.5; rt1.Cols[7].Width = 1.5; rt1.Cols[8].Width = 1.5; rt1.Cols[9].Width = 1.5;
            rt1.Cols[10].Width = 1.5; rt1.Cols[11].Width = 1.5; rt1.Cols[12].Width = 1.5;
            rt1.Cols[13].Width = 1.5; rt1.Cols[14].Width = 1.5; rt1.Cols[15].Width = 1.5;

            rt1.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;


            int qtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            int qtr1 = UIGeneral.GetQuarters(dtpToDate.Value);
            string strqtr = " ";
            // If the to-date falls in an earlier quarter number than the from-date, the loop adds
            // nothing and the quarter value is left blank.
            for (int i = qtr; i <= qtr1; i++)
            {
                strqtr = strqtr + "," + GeneralClass.SwilConvert.ToString(i);
            }
            // The leading " ," is stripped: quarters 1 to 3 build " ,1,2,3", which becomes
            // "1,2,3".
            strqtr = strqtr.Length > 2 ? strqtr.Substring(2) : "";

            GenerateRow(rt1, 0, new string[] {"Dealer's Tin", "Assessment Year", "Tax Period", 
                 "Month", "Quarter","Seller Tin", "Seller Name",
                 "Seller Address", "Form38Number", "InvoiceNo", "Invoice Date",
                 "Commodity Code", "Taxable Goods", "Tax Charged","Total Invoice Value","Purchase(1/2/3/4)" });

            for (int i = 1; i <= 10; i++)
            {
                // Every data row repeats the same dealer, year and period values; the assessment
                // year is the from-year and to-year of the current financial year, joined by "-".
                GenerateRow(rt1, i, new string[]{SystemClass.General.gblstrLIC1,
                    Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" + 
                    Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                    dtpFromDate.Text+"-"+ dtpToDate.Text,UIGeneral.GetMonths(dtpFromDate.Value,dtpToDate.Value),
                    strqtr,"",""," "," ","","","","","","",""});
            }
        }
    }
}
