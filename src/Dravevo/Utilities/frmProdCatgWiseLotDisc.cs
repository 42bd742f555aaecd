/*
 * Lets a user spread a lot discount amount, a trade discount percentage or a rate hike percentage
 * over the product lines of an invoice, either as one figure for the whole invoice or as separate
 * figures for each category and tax pair. The constructor reads the caller's invoice lines from
 * the second table of the passed DataSet, skipping lines whose ModeForm is 2. It groups them by
 * FKProdCatgID and FKTaxID into a summary table held in dsCategory, and Load binds that table to
 * the grid with only the current mode's columns visible. On Update the entered figures are checked
 * (trade and rate modes only), then written straight into the caller's invoice rows, and the form
 * closes. The mode character 'L', 'T' or 'R' passed to the constructor steers every one of these
 * steps.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenroLor;
using C1.Win.C1TrueDBGrid;
using System.Data.SqlClient;
using VelveMex;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
using SystemClass;
namespace Dravevo.Utilities
{
    public partial class frmProdCatgWiseLotDisc : BrironexForm
    {
        /// <summary>
        /// Holds one summary table, one row per category and tax pair, built by the constructor and
        /// bound to dgCatgwise on load.
        /// </summary>
        DataSet dsCategory = new DataSet();
        /// <summary>
        /// Refers to the caller's DataSet object itself, so every write made on Update lands in the
        /// caller's rows.
        /// </summary>
        DataSet dsInvoice = new DataSet();
       
        /// <summary>
        /// Mode of the form: 'L' lot discount amount, 'T' trade discount percent, 'R' rate hike
        /// percent; 'L' stays in force when the parameterless constructor is used.
        /// </summary>
        char DiscHikeType='L';
        /// <summary>
        /// Billing rate flag used whenever UIGeneral.GetRateFlag returns a blank flag for a line's
        /// RateUnit.
        /// </summary>
        string strBillingRate="";
        /// <summary>
        /// Used only as a working value while the constructor walks the invoice lines.
        /// </summary>
        private long CategoryID;

        public frmProdCatgWiseLotDisc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Table 1 of dsInvoice must carry the line columns read here and on Update: ModeForm,
        /// FKTaxID, FKProdCatgID, Color, RateUnit, QtyUnit, Qty, Rate, ProdConv1, FinalAmt,
        /// LotDisc, TradeDisc, Code, FKProdID and TotalAftDisc.
        /// </summary>
        public frmProdCatgWiseLotDisc(ref DataSet dsInvoice, char CatgDiscHikeType,string DefBillingRate)
        {
            InitializeComponent();

            DiscHikeType = CatgDiscHikeType;
            strBillingRate = DefBillingRate;

            // Any other mode character keeps the designer's title and label.
            if (DiscHikeType == 'L')
            {
                this.Text = "Product Category Wise Lot Discount";
                this.lblInvAmount.Text = "Discount Amount";
            }
            else if (DiscHikeType == 'T')
            {
                this.Text = "Product Category Wise Trade Discount";
                this.lblInvAmount.Text = "Discount %";
            }
            else if (DiscHikeType == 'R')
            {
                this.Text = "Product Category Wise Rate Hike";
                this.lblInvAmount.Text = "Rate Hike %";
            }

            this.dsInvoice = dsInvoice;
          
            // LotDisc, TradeDisc and RateHike hold the new figures the user types and start empty;
            // the p columns carry the invoice's existing totals for reference and are locked in
            // the grid.
            DataTable dtCategory = new DataTable();
            dtCategory.Columns.Add(new DataColumn("FKProdCatgID"));
            dtCategory.Columns.Add(new DataColumn("CatgName"));
            dtCategory.Columns.Add(new DataColumn("InvoiceAmt", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("LotDisc", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("TradeDisc", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("RateHike", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("TaxID"));
            dtCategory.Columns.Add(new DataColumn("Code"));
            dtCategory.Columns.Add(new DataColumn("pLotDisc", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("pTradeDisc", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("pRateHike", typeof(decimal)));
            dtCategory.Columns.Add(new DataColumn("ProdCount", typeof(int)));
            DataRow dr;
            long TaxAC=0;
            
            foreach (DataRow drInvoice in dsInvoice.Tables[1].Rows)
            {
                // Lines with ModeForm "2" are left out here and in every later step.
                if (drInvoice["ModeForm"].ToString() != "2")
                {
                    TaxAC = SwilConvert.ToInt64(drInvoice["FKTaxID"]);
                    CategoryID = SwilConvert.ToInt64(drInvoice["FKProdCatgID"]);
                    /// FKProdCatgID	CatgName	InvoiceAmt	LotDisc	TradeDisc	RateHike	TaxID	Code
                    DataRow[] dRows = dtCategory.Select("FKProdCatgID = " + CategoryID + " and TaxID = " + TaxAC);
                    // The first line of a category and tax pair creates its summary row; later
                    // lines of the same pair add into that row.
                    if (dRows.Length.Equals(0))
                    {
                        // The category name is looked up once per pair; if the procedure returns
                        // no row, no summary row is added, so that pair is left out of the grid,
                        // and a later line of the same pair repeats the lookup.
                        DataTable dtProdCatg = SystemClass.GlobalConnection.GetDataTable("uspProdCatgUniqueGet", "MainID", CategoryID);
                        dr = dtCategory.NewRow();
                        if (dtProdCatg.Rows.Count > 0)
                        {

                            dr["FKProdCatgID"] = CategoryID;
                            dr["CatgName"] = dtProdCatg.Rows[0]["Category"].ToString();
                            // A Color value starting "RateFactor:" carries a multiplier for
                            // GetGrossAmt: up to nine characters after the prefix are read as a
                            // decimal and cut to an int, so "RateFactor:12" gives 12; any other
                            // value keeps 1.
                            int pcFact = 1;
                            if (SwilConvert.ToString(drInvoice["Color"]).Length > 11 && SwilConvert.ToString(drInvoice["Color"]).Substring(0, 11) == "RateFactor:")
                                pcFact = SwilConvert.ToInt32(SwilConvert.ToDecimal(SwilConvert.ToString(drInvoice["Color"]).Substring(11, Math.Min(SwilConvert.ToString(drInvoice["Color"]).Length - 11, 9))));
                            // In rate hike mode the shown amount is the gross at the line's
                            // billing rate, using the flag for its RateUnit or, if that is blank,
                            // the default flag; other modes show the line's FinalAmt rounded to
                            // two places.
                            if (DiscHikeType == 'R')
                            {
                                string BillingRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(drInvoice["RateUnit"]));

                                if (BillingRateFlag.Trim().Length == 0)
                                    BillingRateFlag = strBillingRate;
                                decimal BillingRate = UIGeneral.GetBillingRate(drInvoice, BillingRateFlag);
                                dr["InvoiceAmt"] = UIGeneral.GetGrossAmt(SwilConvert.ToChar(drInvoice["RateUnit"]), SwilConvert.ToChar(drInvoice["QtyUnit"]), SwilConvert.ToDecimal(drInvoice["Qty"]), BillingRate, SwilConvert.ToDecimal(drInvoice["ProdConv1"]), pcFact);
                            }
                            else
                            {
                                dr["InvoiceAmt"] = Math.Round(SwilConvert.ToDecimal(drInvoice["FinalAmt"]), 2, MidpointRounding.AwayFromZero);
                            }
                            dr["TaxID"] = TaxAC;
                            dr["Code"] = drInvoice["Code"];
                            dr["LotDisc"] = DBNull.Value;
                            dr["pLotDisc"] = drInvoice["LotDisc"];
                            dr["TradeDisc"] =  DBNull.Value;
                            dr["pTradeDisc"] = drInvoice["TradeDisc"];
                            dr["RateHike"] = DBNull.Value;
                            // pRateHike holds the gross at the line's current Rate, for comparison
                            // with the hiked figures.
                            decimal GrossAmt = UIGeneral.GetGrossAmt(SwilConvert.ToChar(drInvoice["RateUnit"]), SwilConvert.ToChar(drInvoice["QtyUnit"]), SwilConvert.ToDecimal(drInvoice["Qty"]), SwilConvert.ToDecimal(drInvoice["Rate"]), SwilConvert.ToDecimal(drInvoice["ProdConv1"]), pcFact);
                            dr["pRateHike"] = GrossAmt;
                            // ProdCount counts the lines folded into this row and is the divisor
                            // for the trade discount average below.
                            dr["ProdCount"] = 1;
                            dtCategory.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        int pcFact = 1;
                        if (SwilConvert.ToString(drInvoice["Color"]).Length > 11 && SwilConvert.ToString(drInvoice["Color"]).Substring(0, 11) == "RateFactor:")
                            pcFact = SwilConvert.ToInt32(SwilConvert.ToDecimal(SwilConvert.ToString(drInvoice["Color"]).Substring(11, Math.Min(SwilConvert.ToString(drInvoice["Color"]).Length - 11, 9))));
                        if (DiscHikeType == 'R')
                        {
                            string BillingRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(drInvoice["RateUnit"]));
                            if (BillingRateFlag.Trim().Length == 0)
                                BillingRateFlag = strBillingRate;
                            decimal BillingRate = UIGeneral.GetBillingRate(drInvoice, BillingRateFlag);
                            decimal Gross = UIGeneral.GetGrossAmt(SwilConvert.ToChar(drInvoice["RateUnit"]), SwilConvert.ToChar(drInvoice["QtyUnit"]), SwilConvert.ToDecimal(drInvoice["Qty"]), BillingRate, SwilConvert.ToDecimal(drInvoice["ProdConv1"]), pcFact);
                            // Each addition to an existing row is rounded to two places, half away
                            // from zero, before it is summed.
                            dRows[0]["InvoiceAmt"] =  SwilConvert.ToDecimal(dRows[0]["InvoiceAmt"])    + Math.Round(Gross, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dRows[0]["InvoiceAmt"] = SwilConvert.ToDecimal(dRows[0]["InvoiceAmt"]) + Math.Round(SwilConvert.ToDecimal(drInvoice["FinalAmt"]), 2, MidpointRounding.AwayFromZero);
                        }
                        dRows[0]["pLotDisc"] = SwilConvert.ToDecimal(dRows[0]["pLotDisc"])  + Math.Round(SwilConvert.ToDecimal(drInvoice["LotDisc"]), 2, MidpointRounding.AwayFromZero);
                        dRows[0]["pTradeDisc"] = SwilConvert.ToDecimal(dRows[0]["pTradeDisc"]) + Math.Round(SwilConvert.ToDecimal(drInvoice["TradeDisc"]), 2, MidpointRounding.AwayFromZero);
                        decimal GrossAmt = UIGeneral.GetGrossAmt(SwilConvert.ToChar(drInvoice["RateUnit"]), SwilConvert.ToChar(drInvoice["QtyUnit"]), SwilConvert.ToDecimal(drInvoice["Qty"]), SwilConvert.ToDecimal(drInvoice["Rate"]), SwilConvert.ToDecimal(drInvoice["ProdConv1"]), pcFact);
                        dRows[0]["pRateHike"] = SwilConvert.ToDecimal(dRows[0]["pRateHike"]) + GrossAmt;
                        dRows[0]["ProdCount"] = SwilConvert.ToInt32(dRows[0]["ProdCount"]) + 1;
                    }

                }
            }
            dsCategory.Tables.Add(dtCategory);
            // Trade discount is a percentage, so its sum across lines is divided by ProdCount to
            // show an average; lines at 10, 10 and 4 give 24 / 3 = 8.
            if (DiscHikeType == 'T')
            {
                foreach (DataRow drRes in dtCategory.Rows)
                {
                    drRes["pTradeDisc"] = SwilConvert.ToDecimal(drRes["pTradeDisc"]) / SwilConvert.ToInt32(drRes["ProdCount"]);

                }
            }
            // AcceptChanges marks the built rows as unchanged, so only later grid edits show as
            // modifications.
            dtCategory.AcceptChanges();
        }

        /// <summary>
        /// Whole-invoice mode takes its figure from txtInvAmount and disables the grid; when
        /// unchecked, both controls are enabled, and the other radio button's handler sets its own
        /// state.
        /// </summary>
        private void rbFullInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFullInvoice.Checked)
            {
                txtInvAmount.Enabled = true;
                dgCatgwise.Enabled = false;              
            }
            else
            {
                txtInvAmount.Enabled = true;
                dgCatgwise.Enabled = true;
               
            }           
        }

        /// <summary>
        /// Category-wise mode takes its figures from the grid, so the single-amount box is
        /// disabled.
        /// </summary>
        private void RbCatgwiseDisc_CheckedChanged(object sender, EventArgs e)
        {
            if (RbCatgwiseDisc.Checked)
            {
                txtInvAmount.Enabled = false;
                dgCatgwise.Enabled = true;               
            }
            else
            {
                txtInvAmount.Enabled = true;
                dgCatgwise.Enabled = false;                
            }          
        }

        private void frmProdCatgWiseLotDisc_Load(object sender, EventArgs e)
        {
            UIGeneral.SetLangCaptions(this);
            // Checking RbCatgwiseDisc here fires its handler, so the form opens in category-wise
            // mode with txtInvAmount disabled.
            RbCatgwiseDisc.Checked = true;
            dgCatgwise.SetDataBinding(dsCategory, dsCategory.Tables[0].ToString(), true);
            // Only the new and existing columns of the current mode are shown; the p columns are
            // locked so that only the new figures can be typed.
            dgCatgwise.Splits[0].DisplayColumns["LotDisc"].Visible = DiscHikeType=='L';
            dgCatgwise.Splits[0].DisplayColumns["pLotDisc"].Visible = DiscHikeType == 'L';
            dgCatgwise.Splits[0].DisplayColumns["TradeDisc"].Visible = DiscHikeType == 'T';
            dgCatgwise.Splits[0].DisplayColumns["pTradeDisc"].Visible = DiscHikeType == 'T';
            dgCatgwise.Splits[0].DisplayColumns["RateHike"].Visible = DiscHikeType == 'R';
            dgCatgwise.Splits[0].DisplayColumns["pRateHike"].Visible = DiscHikeType == 'R';
            dgCatgwise.Splits[0].DisplayColumns["pLotDisc"].Locked = true;
            dgCatgwise.Splits[0].DisplayColumns["pTradeDisc"].Locked = true;
            dgCatgwise.Splits[0].DisplayColumns["pRateHike"].Locked = true;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // UpdateData commits the cell still being edited into dsCategory, so the checks and
            // writes below see it.
            dgCatgwise.UpdateData();
            if (DiscHikeType == 'T' || DiscHikeType=='R')
            {
                // The box is checked in both modes, even while disabled in category-wise mode, and
                // the grid rows are checked too; any value above 100 stops the update with nothing
                // written.
                if (SwilConvert.ToDecimal(txtInvAmount.Text) > 100)
                {
                    MessageBox.Show(lblInvAmount.Text + " Cannot More Than 100 %", "Product Category Wise Lot Discount", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtInvAmount.Focus();
                    return;
                }
                if (DiscHikeType == 'T')
                {
                    if (dsCategory.Tables[0].Select("TradeDisc > 100 And  FKProdCatgID IS not null").Length > 0)
                    {
                        MessageBox.Show("Discount Cannot More Than 100 %", "Product Category Wise Lot Discount", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (DiscHikeType == 'R')
                {
                    if (dsCategory.Tables[0].Select("RateHike > 100 And  FKProdCatgID IS not null").Length > 0)
                    {
                        MessageBox.Show("Rate Hike Cannot More Than 100 ", "Product Category Wise Lot Discount", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (rbFullInvoice.Checked)
            {
                if (dsInvoice.Tables[1].Rows.Count > 0)
                {
                    // The sum of TotalAftDisc over product lines, skipping ModeForm 2 and rows
                    // without FKProdID, is the base for spreading the lot discount.
                    decimal InvAmt = Math.Round(SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TotalAftDisc)", "FKProdID IS not null And ModeForm <> 2")), 2);
                    foreach (DataRow drInvoiceValue in dsInvoice.Tables[1].Rows)
                    {
                        if (drInvoiceValue["ModeForm"].ToString() != "2")
                        {
                            if (DiscHikeType == 'L')
                            {
                                if (InvAmt > 0 && drInvoiceValue["ModeForm"].ToString() != "2")
                                {
                                    // Each line gets a share of the entered amount in proportion
                                    // to its TotalAftDisc: lines of 600 and 400 with 50 entered
                                    // get 30 and 20.
                                    drInvoiceValue["LotDisc"] = Math.Round(SwilConvert.ToDecimal(drInvoiceValue["TotalAftDisc"]) / InvAmt * SwilConvert.ToDecimal(txtInvAmount.Text), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    drInvoiceValue["LotDisc"] = 0;
                                }
                            }
                            else if (DiscHikeType == 'T')
                            {
                                if (InvAmt > 0 && drInvoiceValue["ModeForm"].ToString() != "2")
                                {
                                    // Trade discount is a percentage, so every counted line gets
                                    // the same entered value.
                                    drInvoiceValue["TradeDisc"] = Math.Round(SwilConvert.ToDecimal(txtInvAmount.Text), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    drInvoiceValue["TradeDisc"] = 0;
                                }
                            }
                            else if (DiscHikeType == 'R')
                            {
                                string BillingRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(drInvoiceValue["RateUnit"]));
                                if (BillingRateFlag.Trim().Length == 0)
                                    BillingRateFlag = strBillingRate;
                                decimal BillingRate = UIGeneral.GetBillingRate(drInvoiceValue, BillingRateFlag);
                                if (InvAmt > 0 && drInvoiceValue["ModeForm"].ToString() != "2")
                                {
                                    // Rate becomes the billing rate raised by the entered percent,
                                    // so 200 with 5 entered gives 210; when InvAmt is not
                                    // positive, Rate is left as it was.
                                    drInvoiceValue["Rate"] = BillingRate + BillingRate * SwilConvert.ToDecimal(txtInvAmount.Text) / 100;
                                }                                
                            }
                        }
                    }
                }
            }
            else if (RbCatgwiseDisc.Checked)
            {
                if (dsInvoice.Tables[1].Rows.Count > 0)
                {
                    // Each summary row is applied to the invoice lines with the same category and
                    // tax, skipping ModeForm 2.
                    foreach (DataRow drCatg in dsCategory.Tables[0].Rows)
                    {
                        long CatgID = SwilConvert.ToInt64(drCatg["FKProdCatgID"]);
                        long TaxAC = SwilConvert.ToInt64(drCatg["TaxID"]);
                        DataRow[] dRows = dsInvoice.Tables[1].Select("FKProdCatgID= " + CatgID + " And FKTaxID= " + TaxAC + " And ModeForm <> 2");
                        for (int i = 0; i < dRows.Length; i++)
                        {
                            // The category's total TotalAftDisc is the base for each line's share;
                            // it is computed again for every line inside the loop.
                            decimal InvAmt = SwilConvert.ToDecimal(dsInvoice.Tables[1].Compute("Sum(TotalAftDisc)", "FKProdCatgID= " + CatgID + " And FKTaxID = " + TaxAC + " And ModeForm <> 2 "));
                            if (DiscHikeType == 'L')
                            {
                                if (InvAmt > 0)
                                {
                                    // This follows the whole-invoice split but works within the
                                    // category: a LotDisc of 30 over lines of 150 and 50 gives
                                    // 22.5 and 7.5. This Math.Round uses the default to-even
                                    // midpoint rule, not away from zero.
                                    dRows[i]["LotDisc"] = Math.Round(SwilConvert.ToDecimal(dRows[i]["TotalAftDisc"]) / InvAmt * SwilConvert.ToDecimal(drCatg["LotDisc"]), 2);
                                }
                                else
                                {
                                    dRows[i]["LotDisc"] = SwilConvert.ToDecimal(0);
                                }
                            }
                            else if (DiscHikeType == 'T')
                            {
                                if (InvAmt > 0)
                                {
                                    dRows[i]["TradeDisc"] = Math.Round(SwilConvert.ToDecimal(drCatg["TradeDisc"]), 2);
                                }
                                else
                                {
                                    dRows[i]["TradeDisc"] = SwilConvert.ToDecimal(0);
                                }
                            }
                            else if (DiscHikeType == 'R')
                            {
                                if (InvAmt > 0)
                                {
                                    string BillingRateFlag = UIGeneral.GetRateFlag(SwilConvert.ToChar(dRows[i]["RateUnit"]));
                                    if (BillingRateFlag.Trim().Length == 0)
                                        BillingRateFlag = strBillingRate;
                                    decimal BillingRate = UIGeneral.GetBillingRate(dRows[i], BillingRateFlag);
                                    // Uses the same hike formula as whole-invoice mode, with the
                                    // percent taken from the category's RateHike cell.
                                    dRows[i]["Rate"] = BillingRate + BillingRate * SwilConvert.ToDecimal(drCatg["RateHike"]) / 100;
                                }                               
                            }
                        }
                    }
                }
            }

            // Closing returns to the caller with its invoice rows already changed; no result code
            // is set.
            this.Close();
        }        
    }
}
