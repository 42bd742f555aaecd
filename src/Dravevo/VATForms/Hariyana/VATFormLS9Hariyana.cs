/*
 * Builds a landscape print preview of a sales list form from customer and sales voucher data for
 * the chosen date range. ViewData fetches every customer and the voucher rows once. It sums each
 * customer's voucher amounts at the 4, 5 and 12.5 rates and writes one row per customer with any
 * positive amount into the List A table. A customer counts as registered when its 'License 1'
 * entry has a non-blank number; its sums then go to the registered columns and totals, and
 * otherwise to the unregistered ones. PostViewData calls PrintForm, which lays out the header,
 * date and TIN boxes, List A's headings, the summary table built from the six running totals, and
 * the declaration, then hands them to ShowPreview. PrintForm rewrites List A's heading rows and
 * reads totals that ViewData resets and fills, so its figures are current only after ViewData has
 * run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using wsTrekkerWinServices;
 
using GeneralClass;

namespace Dravevo.VATForms.Hariyana
{
  /// <summary>
  /// Relies on BaseVATFormNew for the date pickers, the print document, the toolbar button,
  /// GenerateRow and ShowPreview, and supplies only the data gathering and layout for this form.
  /// </summary>
  public class VATFormLS9Hariyana : BaseVATFormNew
  {
    /// <summary>
    /// Company TIN padded on the right with spaces to at least 12 characters. PrintForm gives each
    /// character its own box, so this length decides how many columns the TIN row of rtTin uses.
    /// PadRight never shortens, so a longer licence string yields more boxes.
    /// </summary>
    private string ComTin = SystemClass.General.gblstrLIC1.PadRight(12, ' ');
    private wsVatForms objwsVatForms = new wsVatForms();
    private wsCustomerService objwsCustomer = new wsCustomerService();
    private DataSet dsCustomer = new DataSet();
    /// <summary>
    /// Per-customer sums as text, registered without the U suffix and unregistered with it.
    /// ViewData resets all six to "0.00" for each customer, so the class the customer does not
    /// belong to shows zeros in its row.
    /// </summary>
    private string FivePerAmt = "0.00M";
    private string FourPerAmt = "0.00M";
    private string TwelvePerAmt = "0.00M";
    private string FivePerAmtU = "0.00M";
    private string FourPerAmtU = "0.00M";
    private string TwelvePerAmtU = "0.00M";
    /// <summary>
    /// Running totals over all customers, split the same way. ViewData zeroes and fills them, and
    /// PrintForm copies them into the summary table List D.
    /// </summary>
    private decimal TotalFive = 0.00M;
    private decimal TotalFour = 0.00M;
    private decimal TotalTwelve = 0.00M;
    private decimal TotalFiveU = 0.00M;
    private decimal TotalFourU = 0.00M;
    private decimal TotalTwelveU = 0.00M;
    private RenderText rtxtVat = new RenderText("FORM LS - 9 A/B/D\r(LOCAl SALE)", new Font("Times New Roman", 14f, FontStyle.Bold), AlignHorzEnum.Center);
    private RenderText rtxtRule = new RenderText("[See VAT-R1]\r\r", new Font("Times New Roman", 12f, FontStyle.Regular), AlignHorzEnum.Center);
    private RenderTable rtDDMMYY = new RenderTable();
    private RenderTable rtHead = new RenderTable();
    private RenderTable rtDate = new RenderTable();
    private RenderText rtxtTin = new RenderText("\rName and TIN of the VAT dealer furnishing the list");
    private RenderTable rtTin = new RenderTable();
    private RenderText rtxtListA = new RenderText("\rA .List showing sale of goods to registered dealers at full rate of tax");
    private RenderTable rtListA = new RenderTable();
    private RenderText rtxtListB = new RenderText("\rB. List showing sale of goods to authorised dealers at lower rate of tax applicable under section 7(2)");
    private RenderTable rtListB = new RenderTable();
    private DataTable dtOnePerListA = new DataTable();
    /// <summary>
    /// Of these tables, only dtFourPerListA is filled in ViewData; it holds every voucher row
    /// returned for the range and is filtered afterwards by PartyID and TaxRate.
    /// </summary>
    private DataTable dtFourPerListA = new DataTable();
    private DataTable dtTwelvePerListA = new DataTable();
    private DataTable dtOnePerListC = new DataTable();
    private DataTable dtFourPerListC = new DataTable();
    private DataTable dtTwelvePerListC = new DataTable();
    private RenderText rtxtListD = new RenderText("\rD. Summary of Taxable sales made in the State during the return period");
    private RenderTable rtListD = new RenderTable();
    private RenderTable rtNote = new RenderTable();
    private RenderText rtxtNote = new RenderText("\rNote:- Gross total of sub-columns(i) to (v) must tally with figures in 2(C)(b) of the return\r\r");
    private RenderTable rtDeclaration = new RenderTable();
    private string Station = "";
    private string TIN;
    private string Day;
    private string Month;
    private string Year;
    /// <summary>
    /// j is the next List A row to fill and SNo the next serial number. ViewData starts them at 3
    /// and 1 and advances both only when a row is written.
    /// </summary>
    private int j;
    private int SNo;
    private RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14f, FontStyle.Bold), AlignHorzEnum.Center);
    private RenderTable rtTxType = new RenderTable();
    /// <summary>
    /// Set true at the start of ViewData and cleared once any customer row is written; PrintForm
    /// prints the NIL marker while it is still true.
    /// </summary>
    private bool PrintNil;
    private IContainer components;

    public VATFormLS9Hariyana()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Same as the default constructor, but also keeps the passed object in Tag.
    /// </summary>
    public VATFormLS9Hariyana(object Tag)
    {
      this.InitializeComponent();
      this.Tag = Tag;
    }

    /// <summary>
    /// InitializeComponent never assigns components, so the null check is what keeps this from
    /// failing; base disposal always runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The Text set here is also the stem of RptName in SetFormLoad.
    /// </summary>
    private void InitializeComponent()
    {
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      base.AutoScaleMode = AutoScaleMode.None;
      base.ClientSize = new Size(1010, 650);
      base.Name = "VATFormLS9Hariyana";
      this.Text = "VAT Form LS - 9";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Runs the base setup first, then switches the print document to landscape and names the
    /// report from the window title, giving "VAT Form LS - 9(Haryana)".
    /// </summary>
    public override void SetFormLoad()
    {
      base.SetFormLoad();
      this.c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
      this.RptName = this.Text + "(Haryana)";
      this.tsbTaxDetail.TabIndex = 2;
    }

    /// <summary>
    /// Each call starts over: it clears List A, refetches all customers, zeroes the six totals and
    /// reloads the voucher rows, so repeated runs with new dates don't accumulate.
    /// </summary>
    public override void ViewData()
    {
      this.PrintNil = true;
      this.j = 3;
      this.SNo = 1;
      // Deleting every row also removes List A's two heading rows, which PrintForm writes again.
      // Data rows start at index 3.
      this.rtListA.Rows.Delete(0, this.rtListA.Rows.Count);
      this.dsCustomer = this.objwsCustomer.wsGetAllCustomer();
      this.TotalFive = 0.00M;
      this.TotalFour = 0.00M;
      this.TotalTwelve = 0.00M;
      this.TotalFiveU = 0.00M;
      this.TotalFourU = 0.00M;
      this.TotalTwelveU = 0.00M;
      // Loads the voucher rows for the two passed tax type codes once for the whole range. The
      // upper bound is the start of the day after the to-date, so the to-date's whole day lies
      // below it. The loop then slices this one table by customer and rate instead of querying per
      // customer.
      this.dtFourPerListA = this.objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date, true).Tables[0];
      for (int index = 0; index <= this.dsCustomer.Tables[0].Rows.Count - 1; ++index)
      {
        // Reset per customer, so amounts from the previous customer never leak into this row.
        this.FivePerAmt = this.FourPerAmt = this.TwelvePerAmt = this.FivePerAmtU = this.FourPerAmtU = this.TwelvePerAmtU = "0.00";
        // TIN is the largest 'License 1' number among the customer's licence rows. With no such
        // row, Compute returns DBNull, whose ToString is empty, and the customer is treated as
        // unregistered.
        this.TIN = this.dsCustomer.Tables[1].Compute("Max(No)", "Description = 'License 1' and FKCustomerID = " + this.dsCustomer.Tables[0].Rows[index]["PKID"]).ToString();
        this.Station = GeneralClass.SwilConvert.ToString(this.dsCustomer.Tables[0].Rows[index]["Station"]);
        // A TIN of only spaces also falls to the unregistered branch.
        if (this.TIN.Trim().Length != 0)
        {
          // Each Sum filters by this customer's PKID and one exact rate. Each result is added to
          // the matching registered total below.
          this.FivePerAmt = GeneralClass.SwilConvert.ToDecimal(this.dtFourPerListA.Compute("Sum(VoucherAmt)", "PartyID = '" + this.dsCustomer.Tables[0].Rows[index]["PKID"] + "' and TaxRate = 5.00")).ToString();
          this.FourPerAmt = GeneralClass.SwilConvert.ToDecimal(this.dtFourPerListA.Compute("Sum(VoucherAmt)", "PartyID = '" + this.dsCustomer.Tables[0].Rows[index]["PKID"] + "' and TaxRate = 4.00")).ToString();
          this.TwelvePerAmt = GeneralClass.SwilConvert.ToDecimal(this.dtFourPerListA.Compute("Sum(VoucherAmt)", "PartyID = '" + this.dsCustomer.Tables[0].Rows[index]["PKID"] + "' and TaxRate = 12.50")).ToString();
          this.TotalFive += GeneralClass.SwilConvert.ToDecimal(this.FivePerAmt);
          this.TotalFour += GeneralClass.SwilConvert.ToDecimal(this.FourPerAmt);
          this.TotalTwelve += GeneralClass.SwilConvert.ToDecimal(this.TwelvePerAmt);
        }
        else
        {
          // Same three sums as the registered branch, kept in the U fields and the unregistered
          // totals.
          this.FivePerAmtU = GeneralClass.SwilConvert.ToDecimal(this.dtFourPerListA.Compute("Sum(VoucherAmt)", "PartyID = '" + this.dsCustomer.Tables[0].Rows[index]["PKID"] + "'and TaxRate = 5.00")).ToString();
          this.FourPerAmtU = GeneralClass.SwilConvert.ToDecimal(this.dtFourPerListA.Compute("Sum(VoucherAmt)", "PartyID = '" + this.dsCustomer.Tables[0].Rows[index]["PKID"] + "'and TaxRate = 4.00")).ToString();
          this.TwelvePerAmtU = GeneralClass.SwilConvert.ToDecimal(this.dtFourPerListA.Compute("Sum(VoucherAmt)", "PartyID = '" + this.dsCustomer.Tables[0].Rows[index]["PKID"] + "'and TaxRate = 12.50")).ToString();
          this.TotalFiveU += GeneralClass.SwilConvert.ToDecimal(this.FivePerAmtU);
          this.TotalFourU += GeneralClass.SwilConvert.ToDecimal(this.FourPerAmtU);
          this.TotalTwelveU += GeneralClass.SwilConvert.ToDecimal(this.TwelvePerAmtU);
        }
        // A customer with no positive amount at any rate gets no row and uses no serial number, so
        // serial numbers stay consecutive.
        if (GeneralClass.SwilConvert.ToDecimal(this.FivePerAmtU) > 0M || GeneralClass.SwilConvert.ToDecimal(this.FivePerAmt) > 0M || GeneralClass.SwilConvert.ToDecimal(this.FourPerAmtU) > 0M || GeneralClass.SwilConvert.ToDecimal(this.FourPerAmt) > 0M || GeneralClass.SwilConvert.ToDecimal(this.TwelvePerAmtU) > 0M || GeneralClass.SwilConvert.ToDecimal(this.TwelvePerAmt) > 0M)
        {
          // For a registered customer with 1000 at 4% and 200 at 12.5%, the six amount cells read
          // 0.00, 1000, 0.00, 0.00, 0.00, 200. rowTotal is 1200, and TotalFour grows by 1000 and
          // TotalTwelve by 200.
          decimal rowTotal = GeneralClass.SwilConvert.ToDecimal(this.FourPerAmtU) + GeneralClass.SwilConvert.ToDecimal(this.FourPerAmt) + GeneralClass.SwilConvert.ToDecimal(this.FivePerAmtU) + GeneralClass.SwilConvert.ToDecimal(this.FivePerAmt) + GeneralClass.SwilConvert.ToDecimal(this.TwelvePerAmtU) + GeneralClass.SwilConvert.ToDecimal(this.TwelvePerAmt);
          // The cell order is 4% unregistered then registered, then 5%, then 12.5%, then the
          // total. This matches the two heading rows PrintForm writes over columns 4 to 10.
          BaseVATFormNew.GenerateRow(this.rtListA, this.j++, new string[11]
          {
            GeneralClass.SwilConvert.ToString(this.SNo++),
            GeneralClass.SwilConvert.ToString(this.dsCustomer.Tables[0].Rows[index]["Customer"]),
            this.Station,
            this.TIN,
            this.FourPerAmtU,
            this.FourPerAmt,
            this.FivePerAmtU,
            this.FivePerAmt,
            this.TwelvePerAmtU,
            this.TwelvePerAmt,
            GeneralClass.SwilConvert.ToString(rowTotal)
          });
          // One written row is enough to suppress the NIL marker in PrintForm.
          this.PrintNil = false;
        }
      }
    }

    /// <summary>
    /// PrintForm runs first because it fills the objects passed here. The form's objects go in the
    /// first array and the tax type heading and table in the second.
    /// </summary>
    public override void PostViewData()
    {
      this.PrintForm();
      this.ShowPreview(new RenderObject[12]{this.rtxtVat, this.rtxtRule, this.rtDDMMYY, this.rtHead, this.rtxtTin, this.rtTin, this.rtxtListA, this.rtListA, this.rtxtListD, this.rtListD, this.rtxtNote, this.rtDeclaration}, new RenderObject[2]{this.rtxtTaxHead, this.rtTxType});
    }

    /// <summary>
    /// Builds every render object from the current field values. Only List A's data rows come from
    /// ViewData; everything else, List D included, is written here from the totals.
    /// </summary>
    public void PrintForm()
    {
      this.rtxtTin.Style.FontBold = true;
      this.rtxtListA.Style.FontBold = true;
      this.rtxtListB.Style.FontBold = true;
      this.rtxtListD.Style.FontBold = true;
      // Eight columns of width 0.2 label the date boxes of rtDate below: two for day, a gap, two
      // for month, a gap and two for year.
      this.rtDDMMYY.Style.FlowAlign = FlowAlignEnum.Justify;
      this.rtDDMMYY.Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtDDMMYY.Width = 2.5;
      this.rtDDMMYY.Cols[0].Width = 0.2;
      this.rtDDMMYY.Cols[1].Width = 0.2;
      this.rtDDMMYY.Cols[2].Width = 0.2;
      this.rtDDMMYY.Cols[3].Width = 0.2;
      this.rtDDMMYY.Cols[4].Width = 0.2;
      this.rtDDMMYY.Cols[5].Width = 0.2;
      this.rtDDMMYY.Cols[6].Width = 0.2;
      this.rtDDMMYY.Cols[7].Width = 0.2;
      this.rtDDMMYY.Cells[0, 0].Text = "D";
      this.rtDDMMYY.Cells[0, 1].Text = "D";
      this.rtDDMMYY.Cells[0, 2].Text = " ";
      this.rtDDMMYY.Cells[0, 3].Text = "M";
      this.rtDDMMYY.Cells[0, 4].Text = "M";
      this.rtDDMMYY.Cells[0, 5].Text = " ";
      this.rtDDMMYY.Cells[0, 6].Text = "Y";
      this.rtDDMMYY.Cells[0, 7].Text = "Y";
      // rtDate holds one digit per boxed cell, with a dash in the two gap columns.
      this.rtDate.Style.Borders.All = new LineDef(".1pt", Color.Black);
      this.rtDate.Style.GridLines.All = new LineDef(Color.Black);
      this.rtDate.Style.FlowAlign = FlowAlignEnum.Justify;
      this.rtDate.Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtDate.Cols[0].Width = 0.2;
      this.rtDate.Cols[1].Width = 0.2;
      this.rtDate.Cols[2].Width = 0.2;
      this.rtDate.Cols[3].Width = 0.2;
      this.rtDate.Cols[4].Width = 0.2;
      this.rtDate.Cols[5].Width = 0.2;
      this.rtDate.Cols[6].Width = 0.2;
      this.rtDate.Cols[7].Width = 0.2;
      // Day and month are zero-padded to two digits so each digit gets its own box; day 5 gives
      // "0" and "5".
      this.Day = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Day.ToString().PadLeft(2, '0');
      this.Month = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Month.ToString().PadLeft(2, '0');
      // PadLeft(2) leaves a four-digit year unchanged. Its last two digits, at indexes 2 and 3,
      // fill the two year boxes.
      this.Year = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Year.ToString().PadLeft(2, '0');
      this.rtDate.Cells[0, 0].Text = this.Day.Substring(0, 1);
      this.rtDate.Cells[0, 1].Text = this.Day.Substring(1, 1);
      this.rtDate.Cells[0, 2].Text = "─";
      this.rtDate.Cells[0, 3].Text = this.Month.Substring(0, 1);
      this.rtDate.Cells[0, 4].Text = this.Month.Substring(1, 1);
      this.rtDate.Cells[0, 5].Text = "─";
      this.rtDate.Cells[0, 6].Text = this.Year.Substring(2, 1);
      this.rtDate.Cells[0, 7].Text = this.Year.Substring(3, 1);
      // rtDate is nested in the second cell of row 1, beside the quarter label, and that column is
      // widened to hold it.
      this.rtHead.Cols[1].Width = 2.5;
      this.rtHead.Cells[1, 0].Text = "List of sale of goods in the State for the quarter ended:";
      this.rtHead.Cells[1, 1].RenderObject = this.rtDate;
      this.rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
      this.rtTin.Style.GridLines.All = new LineDef(Color.Black);
      this.rtTin.Cols[0].Width = 0.4;
      // With a 12-character ComTin, 12/2+1 = 7, so the label spans columns 0 to 6. The company
      // name starts at column 7 and spans max(12/2+8, 14) = 14 columns. A longer ComTin widens
      // both spans.
      this.rtTin.Cells[0, 0].SpanCols = Math.Max(this.ComTin.Length / 2 + 1, 7);
      this.rtTin.Cells[0, 0].Text = "Name and style of the business";
      this.rtTin.Cells[0, Math.Max(this.ComTin.Length / 2 + 1, 7)].SpanCols = Math.Max(this.ComTin.Length / 2 + 8, 14);
      this.rtTin.Cells[0, Math.Max(this.ComTin.Length / 2 + 1, 7)].Text = SystemClass.General.gblstrCompanyName;
      this.rtTin.Cells[1, 0].Text = "TIN";
      int index = 1;
      // Column 0 of this row holds the "TIN" label. Each later column shows the character at the
      // index one below it.
      for (; index <= this.ComTin.Length; ++index)
      {
        this.rtTin.Cells[1, index].Style.TextAlignHorz = AlignHorzEnum.Center;
        this.rtTin.Cells[1, index].Text = this.ComTin.Substring(index - 1, 1);
      }
      // After the loop the index is one past the TIN length, so the activity-code label takes the
      // next column. The eight blank boxes follow it.
      this.rtTin.Cols[index].Width = 1.5;
      // For a 12-character ComTin, the loop ends with index 13. The label lands in column 13,
      // widened to 1.5, and the blank boxes in columns 14 to 21.
      this.rtTin.Cells[1, index].Text = "Economic Activity Code";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      this.rtTin.Cells[1, ++index].Text = " ";
      // Eleven columns match the data rows ViewData writes: serial, name, city, TIN, three rate
      // pairs and the total, with amounts right-aligned.
      this.rtListA.Style.Borders.All = new LineDef(".1pt", Color.Black);
      this.rtListA.Style.GridLines.All = new LineDef(Color.Black);
      this.rtListA.Cols[0].Width = 0.3;
      this.rtListA.Cols[2].Width = 0.9;
      this.rtListA.Cols[3].Width = 0.9;
      this.rtListA.Cols[4].Width = 0.8;
      this.rtListA.Cols[5].Width = 0.8;
      this.rtListA.Cols[6].Width = 0.8;
      this.rtListA.Cols[7].Width = 0.8;
      this.rtListA.Cols[8].Width = 0.8;
      this.rtListA.Cols[9].Width = 0.8;
      this.rtListA.Cols[10].Width = 0.9;
      this.rtListA.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListA.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
      // Serial, name, city, TIN and total headings span both heading rows. Each rate heading spans
      // its unregistered and registered pair, which row 1 labels.
      this.rtListA.Cells[0, 0].SpanRows = 2;
      this.rtListA.Cells[0, 1].SpanRows = 2;
      this.rtListA.Cells[0, 2].SpanRows = 2;
      this.rtListA.Cells[0, 3].SpanRows = 2;
      this.rtListA.Cells[0, 10].SpanRows = 2;
      this.rtListA.Cells[0, 4].SpanCols = 2;
      this.rtListA.Cells[0, 6].SpanCols = 2;
      this.rtListA.Cells[0, 8].SpanCols = 2;
      this.rtListA.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListA.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListA.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListA.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListA.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
      BaseVATFormNew.GenerateRow(this.rtListA, 0, new string[11]{ "Sr.No.", "Name", "City", "TIN", "Total of sale taxable 4%", "", "Total of sale taxable 5%", "", "Total of sale taxable 12.5%", "", "Total" });
      BaseVATFormNew.GenerateRow(this.rtListA, 1, new string[10]{ "", "", "", "", "Unregistered", "Registered", "Unregistered", "Registered", "Unregistered", "Registered" });
      // List B is a fixed blank form. Rows 0 to 2 are headings, with the name group spanning two
      // columns and the turnover group three. Rows 3 to 8 are six numbered empty lines and row 9
      // the total line.
      this.rtListB.Style.Borders.All = new LineDef(".1pt", Color.Black);
      this.rtListB.Style.GridLines.All = new LineDef(Color.Black);
      this.rtListB.Cols[0].Width = 0.3;
      this.rtListB.Cols[2].Width = 1.0;
      this.rtListB.Cols[3].Width = 1.0;
      this.rtListB.Cols[4].Width = 1.0;
      this.rtListB.Cols[5].Width = 1.0;
      this.rtListB.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListB.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListB.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListB.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListB.Cols[6].Visible = false;
      this.rtListB.Cells[0, 0].SpanRows = 3;
      this.rtListB.Cells[0, 1].SpanCols = 2;
      this.rtListB.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListB.Cells[0, 3].SpanCols = 3;
      this.rtListB.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListB.Cells[1, 1].SpanCols = 2;
      this.rtListB.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListB.Cells[1, 3].SpanCols = 3;
      this.rtListB.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListB.Cells[9, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
      BaseVATFormNew.GenerateRow(this.rtListB, 0, new string[6]{ "Sr.No.", "Name and TIN of the authorised dealer to whom goods sold", "", "Turnover of sale taxable at different rates", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 1, new string[6]{ "", "(a)", "", "(b)", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 2, new string[6]{ "", "(i)Name", "(ii)TIN", "(i)@         %", "(ii)@         %", "(iii)@         %" });
      BaseVATFormNew.GenerateRow(this.rtListB, 3, new string[6]{ "1.", "", "", "", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 4, new string[6]{ "2.", "", "", "", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 5, new string[6]{ "3.", "", "", "", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 6, new string[6]{ "4.", "", "", "", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 7, new string[6]{ "5.", "", "", "", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 8, new string[6]{ "6.", "", "", "", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListB, 9, new string[6]{ "", "", "Total ──>", "", "", "" });
      // List D summarises the totals. Rows 0 to 2 are headings, rows 3 to 6 hold one figure per
      // rate, and row 7 holds a single gross total.
      this.rtListD.Style.Borders.All = new LineDef(".1pt", Color.Black);
      this.rtListD.Style.GridLines.All = new LineDef(Color.Black);
      this.rtListD.Cols[0].Width = 0.3;
      this.rtListD.Cols[2].Width = 1.2;
      this.rtListD.Cols[3].Width = 1.2;
      this.rtListD.Cols[4].Width = 1.2;
      this.rtListD.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListD.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListD.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
      this.rtListD.Cells[0, 0].SpanRows = 2;
      this.rtListD.Cells[0, 2].SpanCols = 3;
      this.rtListD.Cells[1, 2].SpanCols = 3;
      this.rtListD.Cells[7, 2].SpanCols = 3;
      this.rtListD.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListD.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListD.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtListD.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
      // The shaded cells are the heading row's unused serial and category cells and the gross
      // total row's serial cell.
      this.rtListD.Cells[2, 0].Style.BackColor = Color.DarkGray;
      this.rtListD.Cells[2, 1].Style.BackColor = Color.DarkGray;
      this.rtListD.Cells[7, 0].Style.BackColor = Color.DarkGray;
      BaseVATFormNew.GenerateRow(this.rtListD, 0, new string[5]{ "Sr.No.", "Category od sale", "Turnover of sale taxable at different rates of tax", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListD, 1, new string[5]{ "", "(a)", "(b)", "", "" });
      BaseVATFormNew.GenerateRow(this.rtListD, 2, new string[5]{ "", "", "(i) @ 4 %", "(ii) @ 5 %", "(iii) @ 12.5 %" });
      // Row 3 takes the registered totals and row 5 the unregistered ones, each in 4%, 5% and
      // 12.5% order. Row 4, for List B, is always written as zeros.
      BaseVATFormNew.GenerateRow(this.rtListD, 3, new string[5]{ "1.", "Sale to registered dealers at full rate of tax(List A)", this.TotalFour.ToString(), this.TotalFive.ToString(), this.TotalTwelve.ToString() });
      BaseVATFormNew.GenerateRow(this.rtListD, 4, new string[5]{ "2.", "Sale to authorised dealers at lower rate of tax(List B)", "0.00", "0.00", "0.00" });
      BaseVATFormNew.GenerateRow(this.rtListD, 5, new string[5]{ "3.", "Sale to unregistered dealers  & consumers at full rate of tax", this.TotalFourU.ToString(), this.TotalFiveU.ToString(), this.TotalTwelveU.ToString() });
      // With TotalFour 1000, TotalFourU 300, TotalFive 0, TotalFiveU 50, TotalTwelve 200 and
      // TotalTwelveU 0, row 6 reads 1300, 50 and 200, and row 7 reads 1550.
      BaseVATFormNew.GenerateRow(this.rtListD, 6, new string[5]{ "4.", "Total of rows 1 to 3:", (this.TotalFour + this.TotalFourU).ToString(), (this.TotalFive + this.TotalFiveU).ToString(), (this.TotalTwelve + this.TotalTwelveU).ToString() });
      // Only three cells are written, because the third spans columns 2 to 4 through the SpanCols
      // set above.
      BaseVATFormNew.GenerateRow(this.rtListD, 7, new string[3]{ "", "Gross total of sub-columns(i) to (v):", (this.TotalFour + this.TotalFourU + this.TotalFive + this.TotalFiveU + this.TotalTwelve + this.TotalTwelveU).ToString() });
      this.rtNote.Cols[0].Width = 0.5;
      this.rtNote.Cols[1].Width = 0.3;
      this.rtNote.Cells[0, 1].SpanCols = 2;
      // Rows 0, 1 and 5 span all three columns. Rows 2 to 4 put a label, a colon and an indented
      // signature caption side by side.
      this.rtDeclaration.Cols[0].Width = 0.5;
      this.rtDeclaration.Cols[1].Width = 0.1;
      this.rtDeclaration.Cells[0, 0].SpanCols = 3;
      this.rtDeclaration.Cells[1, 0].SpanCols = 3;
      this.rtDeclaration.Cells[5, 0].SpanCols = 3;
      this.rtDeclaration.Cells[0, 0].Style.FontBold = true;
      BaseVATFormNew.GenerateRow(this.rtDeclaration, 0, new string[3]{ "\rDeclaration :\r\r", "", "" });
      BaseVATFormNew.GenerateRow(this.rtDeclaration, 1, new string[3]{ "I,___________________________________(name in CAPITALS), hereby declare that the contents of the above list and table are true and correct and nothing has been concealed therein.\r\r", "", "" });
      BaseVATFormNew.GenerateRow(this.rtDeclaration, 2, new string[3]{ "Place", ":", "                                                                      Full signature of the authorised signatory" });
      BaseVATFormNew.GenerateRow(this.rtDeclaration, 3, new string[3]{ "Date", ":", "                                                                      Name" });
      BaseVATFormNew.GenerateRow(this.rtDeclaration, 4, new string[3]{ " ", " ", "                                                                      Status" });
      if (this.dsCustomer.Tables[0].Rows.Count == 0 || this.PrintNil)
      {
        BaseVATFormNew.GenerateRow(this.rtListA, 3, new string[9]{ "N", "", "", "", "I", "", "", "", "L" });
        this.rtListA.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
        this.rtListA.Cells[3, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
        this.rtListA.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
      }
      // The tax type table is passed to ShowPreview in its own array. Row 2's description spans
      // two columns, and row 3 lists the sales tax type codes.
      this.rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
      this.rtTxType.Style.GridLines.All = new LineDef(Color.Black);
      this.rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
      this.rtTxType.Cells[0, 0].SpanCols = 3;
      this.rtTxType.Cells[2, 1].SpanCols = 2;
      this.rtTxType.Cols[0].Width = 0.6;
      this.rtTxType.Cols[1].Width = 2.0;
      this.rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
      this.rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
      this.rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
      this.rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
      this.rtTxType.Cells[0, 0].Style.FontItalic = true;
      this.rtTxType.Cells[0, 0].Style.FontBold = true;
      this.rtTxType.Cells[0, 0].Style.FontSize = 13f;
      this.rtTxType.Cells[1, 0].Style.FontBold = true;
      this.rtTxType.Cells[1, 1].Style.FontBold = true;
      this.rtTxType.Cells[1, 2].Style.FontBold = true;
      this.rtTxType.Cells[2, 1].Style.FontBold = true;
      this.rtTxType.Cells[2, 1].Style.FontSize = 13f;
      this.rtTxType.Cells[2, 1].Style.FontItalic = true;
      this.rtTxType.Cells[2, 0].Style.FontBold = true;
      this.rtTxType.Cells[2, 0].Style.FontSize = 13f;
      this.rtTxType.Cells[2, 0].Style.FontItalic = true;
      BaseVATFormNew.GenerateRow(this.rtTxType, 0, new string[3]{ "Tax Types for sale", "", "" });
      BaseVATFormNew.GenerateRow(this.rtTxType, 1, new string[3]{ "S. No.", "Description", "Tax Type" });
      BaseVATFormNew.GenerateRow(this.rtTxType, 2, new string[3]{ "(a)", "Within State", "" });
      // The Vat entry shows the three sales tax type codes joined end to end as one string.
      BaseVATFormNew.GenerateRow(this.rtTxType, 3, new string[3]{ "(i)", "Vat", SystemClass.General._SALES_V1 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 });
    }

    /// <summary>
    /// Writes the three sales tax type codes into columns 3 to 5 of List A's row 3. This is the
    /// same row that holds the first customer or the NIL marker.
    /// </summary>
    public void PrintTaxTypes()
    {
      BaseVATFormNew.GenerateRow(this.rtListA, 3, new string[6]{ "", "", "", SystemClass.General._SALES_V1, SystemClass.General._SALES_V4, SystemClass.General._SALES_V125 });
    }
  }
}
