/*
 * Unit picker for a product line. Each SetDropDown overload builds a table with a one-character
 * code in Unit, a shown name in UnitDesc, a "RateFactor:" text in RateFactor and a flag in
 * RateUnit, then binds it with only UnitDesc visible. One overload lists the two global unit
 * names, one reads a product's units from the product service, and one takes the units as
 * arguments. Codes 3 to 9 are added only for the RateUnitDesc grid column while the global
 * rate-on-colour setting is on. SetRow then selects a row by its code.
 */
using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ZenroLor;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class cboUnit : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        public cboUnit()
            : base()
        {
            this.InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Overrides the base open path without calling it, so the base paging and service fetch
        /// never run here. The open handler subscribed in the base constructor reaches this
        /// override.
        /// </summary>
        public override void SetDropDown()
        {
            this.Text = "";
            DataTable dt = new DataTable();
            // Unit is a Char column, so SetRow can filter on a single code character.
            dt.Columns.Add("Unit", typeof(System.Char));
            dt.Columns.Add("UnitDesc", typeof(System.String));
            dt.Columns.Add("RateFactor", typeof(System.String));
            dt.Columns.Add("RateUnit", typeof(String));
            DataRow dr = dt.NewRow();
            dr["Unit"] = '1';
            // An empty global name falls back to Unit1 (and to Unit2 below), so this overload
            // always lists both rows.
            dr["UnitDesc"] = (SystemClass.General.gblstrUnit1 == "" ? "Unit1" : SystemClass.General.gblstrUnit1);
            dr["RateFactor"] = "RateFactor:1";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Unit"] = '2';
            dr["UnitDesc"] = (SystemClass.General.gblstrUnit2 == "" ? "Unit2" : SystemClass.General.gblstrUnit2);
            dr["RateFactor"] = "RateFactor:1";
            dt.Rows.Add(dr);
            
            this.DataSource = dt;
            this.DisplayMember = "UnitDesc";
            // Both members are UnitDesc, so the selected value is the unit's name, not its code.
            this.ValueMember = "UnitDesc";
            this.MinimumSize = new Size(50, 50);
            this.DisplayColumns["UnitDesc"].AutoSize();
            this.DisplayColumns["Unit"].Visible = false;
            this.DisplayColumns["UnitDesc"].Visible = true;
            this.DisplayColumns["RateFactor"].Visible = false;
            this.DisplayColumns["RateUnit"].Visible = false;
        }


        public void SetDropDown(Int64 ProdID, C1.Win.C1TrueDBGrid.C1TrueDBGrid ParentGrid)
        {
            bool blnShowExtraUnits = false;
            // Extra rate units are offered only when the grid's current column is RateUnitDesc.
            // Any other column gets Unit1 and Unit2 alone.
            if (ParentGrid.Splits[0].DisplayColumns[ParentGrid.Col].DataColumn.DataField == "RateUnitDesc") blnShowExtraUnits = true;

            SetDropDown(ProdID, blnShowExtraUnits);
        }

        public void SetDropDown(Int64 ProdID, bool ExtraUnits)
        {
            wsTrekkerWinServices.wsProduct objProduct = new wsTrekkerWinServices.wsProduct();
            this.Text = "";
            DataSet ds = objProduct.wsGetProductMain(ProdID);
            // If the product comes back with no table or no row, the text is already cleared but
            // the old list stays bound.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Unit", typeof(System.Char));
                dt.Columns.Add("UnitDesc", typeof(System.String));
                dt.Columns.Add("RateFactor", typeof(System.String));
                dt.Columns.Add("RateUnit", typeof(String));
                DataRow dr = null;
                // A product unit that converts to an empty string is left out. A product with only
                // Unit2, for example, lists code 2 alone.
                if (GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Unit1"]) != "")
                {
                    dr = dt.NewRow();
                    dr["Unit"] = '1';
                    dr["UnitDesc"] = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Unit1"]);
                    dr["RateFactor"] = "RateFactor:1";
                    dt.Rows.Add(dr);
                }
                if (GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Unit2"]) != "")
                {
                    dr = dt.NewRow();
                    dr["Unit"] = '2';
                    dr["UnitDesc"] = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Unit2"]);
                    dr["RateFactor"] = "RateFactor:1";
                    dt.Rows.Add(dr);
                }
                // Both the caller's flag and the global rate-on-colour setting must be true for
                // codes 3 to 9.
                if (ExtraUnits == true && SystemClass.General.gblboolRateOnColourBasis == true)
                {

                    decimal CaseLot = GeneralClass.SwilConvert.ToDecimal(ds.Tables[0].Rows[0]["CaseLot"]);
                    // The case-lot row needs the global switch, a global case-lot name and a
                    // product CaseLot above 0. A CaseLot of 0 or less leaves code 3 out.
                    if (SystemClass.General.gblboolUseCaseLotForExtRate == true && SystemClass.General.gblstrUnitCaseLot != "" && CaseLot > 0)
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '3';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnitCaseLot;
                        // Unlike the fixed factor 1 of units 1 and 2, this factor is the product's
                        // own case lot.
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(CaseLot);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnitCaseLot;
                        dt.Rows.Add(dr);
                    }
                    // Codes 4 to 9 come from global names, factors and flags, and an empty name
                    // skips its row. Codes therefore need not be contiguous: with only Unit4 and
                    // Unit6 named, the list holds 4 and then 6.
                    if (SystemClass.General.gblstrUnit4 != "")
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '4';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnit4;
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit4RateFactor);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnit4;
                        dt.Rows.Add(dr);
                    }
                    if (SystemClass.General.gblstrUnit5 != "")
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '5';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnit5;
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit5RateFactor);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnit5;
                        dt.Rows.Add(dr);
                    }
                    if (SystemClass.General.gblstrUnit6 != "")
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '6';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnit6;
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit6RateFactor);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnit6;
                        dt.Rows.Add(dr);
                    }
                    if (SystemClass.General.gblstrUnit7 != "")
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '7';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnit7;
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit7RateFactor);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnit7;
                        dt.Rows.Add(dr);
                    }
                    if (SystemClass.General.gblstrUnit8 != "")
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '8';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnit8;
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit8RateFactor);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnit8;
                        dt.Rows.Add(dr);
                    }
                    if (SystemClass.General.gblstrUnit9 != "")
                    {
                        dr = dt.NewRow();
                        dr["Unit"] = '9';
                        dr["UnitDesc"] = SystemClass.General.gblstrUnit9;
                        dr["RateFactor"] = "RateFactor:" + SwilConvert.ToString(SystemClass.General.gblintUnit9RateFactor);
                        dr["RateUnit"] = SystemClass.General.gblstrRateFlagRateUnit9;
                        dt.Rows.Add(dr);
                    }
                }
                // Binds and sets up the columns as the parameterless overload does, keeping the
                // rows in the order added.
                this.SetDataBinding(dt, dt.TableName);
                this.DisplayMember = "UnitDesc";
                this.ValueMember = "UnitDesc";
                this.MinimumSize = new Size(50, 50);
                this.DisplayColumns["UnitDesc"].AutoSize();
                this.DisplayColumns["Unit"].Visible = false;
                this.DisplayColumns["UnitDesc"].Visible = true;
                this.DisplayColumns["RateFactor"].Visible = false;
                this.DisplayColumns["RateUnit"].Visible = false;
            }
        }

        /// <summary>
        /// The units of a detail line whose product's units are already at hand: Unit1 and
        /// Unit2 as given (an empty one is left out), and in the rate unit column the extra rate
        /// units, as SetDropDown(ProdID, true) lists them, with CaseLot as the case-lot factor.
        /// </summary>
        public void SetDropDown(string Unit1, string Unit2, string CaseLot, C1.Win.C1TrueDBGrid.C1TrueDBGrid ParentGrid)
        {
            // Same test as the grid overload: true only on the RateUnitDesc column.
            bool ExtraUnits = ParentGrid.Splits[0].DisplayColumns[ParentGrid.Col].DataColumn.DataField == "RateUnitDesc";
            this.Text = "";
            DataTable dt = new DataTable();
            dt.Columns.Add("Unit", typeof(System.Char));
            dt.Columns.Add("UnitDesc", typeof(System.String));
            dt.Columns.Add("RateFactor", typeof(System.String));
            dt.Columns.Add("RateUnit", typeof(String));
            // Values go by position into Unit, UnitDesc, RateFactor and RateUnit, with RateUnit
            // left null for units 1 and 2.
            if (SwilConvert.ToString(Unit1) != "") dt.Rows.Add('1', Unit1, "RateFactor:1", null);
            if (SwilConvert.ToString(Unit2) != "") dt.Rows.Add('2', Unit2, "RateFactor:1", null);
            if (ExtraUnits == true && SystemClass.General.gblboolRateOnColourBasis == true)
            {
                // CaseLot arrives as text and is converted here. A result at or below 0 drops the
                // case-lot row.
                decimal decCaseLot = SwilConvert.ToDecimal(CaseLot);
                if (SystemClass.General.gblboolUseCaseLotForExtRate == true && SystemClass.General.gblstrUnitCaseLot != "" && decCaseLot > 0)
                    dt.Rows.Add('3', SystemClass.General.gblstrUnitCaseLot, "RateFactor:" + SwilConvert.ToString(decCaseLot), SystemClass.General.gblstrRateFlagRateUnitCaseLot);
                // The three arrays are parallel: index i holds the name, factor and flag of unit 4
                // + i.
                string[] Units = { SystemClass.General.gblstrUnit4, SystemClass.General.gblstrUnit5, SystemClass.General.gblstrUnit6, SystemClass.General.gblstrUnit7, SystemClass.General.gblstrUnit8, SystemClass.General.gblstrUnit9 };
                int[] Factors = { SystemClass.General.gblintUnit4RateFactor, SystemClass.General.gblintUnit5RateFactor, SystemClass.General.gblintUnit6RateFactor, SystemClass.General.gblintUnit7RateFactor, SystemClass.General.gblintUnit8RateFactor, SystemClass.General.gblintUnit9RateFactor };
                string[] Flags = { SystemClass.General.gblstrRateFlagRateUnit4, SystemClass.General.gblstrRateFlagRateUnit5, SystemClass.General.gblstrRateFlagRateUnit6, SystemClass.General.gblstrRateFlagRateUnit7, SystemClass.General.gblstrRateFlagRateUnit8, SystemClass.General.gblstrRateFlagRateUnit9 };
                for (int i = 0; i < Units.Length; i++)
                {
                    // '4' + i gives the code character: i = 0 yields '4' and i = 5 yields '9'.
                    if (Units[i] != "") dt.Rows.Add((char)('4' + i), Units[i], "RateFactor:" + SwilConvert.ToString(Factors[i]), Flags[i]);
                }
            }
            this.SetDataBinding(dt, dt.TableName);
            this.DisplayMember = "UnitDesc";
            this.ValueMember = "UnitDesc";
            this.MinimumSize = new Size(50, 50);
            this.DisplayColumns["UnitDesc"].AutoSize();
            this.DisplayColumns["Unit"].Visible = false;
            this.DisplayColumns["UnitDesc"].Visible = true;
            this.DisplayColumns["RateFactor"].Visible = false;
            this.DisplayColumns["RateUnit"].Visible = false;
        }

        /// <summary>
        /// Rebuilds the list once per detail row from FKProdID, with extra units. Each call
        /// replaces the binding, so the list left bound belongs to the last row's product. With no
        /// detail rows, the two global units are listed.
        /// </summary>
        public void SetColumnValues(DataTable dtDetail)
        {
            if (dtDetail.Rows.Count > 0)
            {
                foreach (DataRow row in dtDetail.Rows)
                {
                    SetDropDown(SwilConvert.ToInt64(row["FKProdID"]), true);
                }
            }
            else
            {
                SetDropDown();
            }
        }

        public void SetRow(char Unit)
        {
            // The cast requires the current DataSource to be a DataTable.
            DataTable dt = (DataTable)this.DataSource;
            // The filter compares the Char column with the quoted code, for example Unit='4'.
            DataRow[] dr = dt.Select("Unit='" + Unit + "'");
            if (dr.Length > 0)
            {
                this.Row = dt.Rows.IndexOf(dr[0]);
            }
            else
            {
                // A code with no matching row selects the first row.
                this.Row = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboUnit));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // RowDivider
            //
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = global::C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.PropBag = resources.GetString("$this.PropBag"); 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
