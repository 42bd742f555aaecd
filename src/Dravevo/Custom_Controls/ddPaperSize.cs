/*
 * Supplies a hidden drop-down listing 54 paper size names, each paired with an integer code from 0
 * to 53. Every time the list opens, the DropDownOpen handler calls SetDropDown, which builds a new
 * table and rebinds the control to it. Codes run in the same order as the rows, with no gaps or
 * repeats. Because ValueTranslate is on, a cell holding a code shows the matching name instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using System.Drawing;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// The icon resource is looked up relative to cboBranch's namespace, not this class.
    /// </summary>
    [ToolboxBitmap(typeof(cboBranch), "combo.ico")]
    public class ddPaperSize : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;

        public ddPaperSize()
            : base()
        {
            InitializeComponent();
            this.Name = "ddPaperSize";
            this.Size = new System.Drawing.Size(124, 118);
            // The drop-down starts hidden.
            this.Visible = false;
            // Opening the list is what populates it, so the rows are filled when it is first
            // opened.
            this.DropDownOpen += new EventHandler(ddPaperSize_DropDownOpen);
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
        }
        /// <summary>
        /// Each call builds a new table of 54 rows and replaces the current DataSource, so opening
        /// the list again always shows the same fixed entries.
        /// </summary>
        public override void SetDropDown()
        {
            BrironexDataTable dt = new BrironexDataTable();
            dt.TableName = "dtPaperSize";
            // The value column is typed int, so the codes are compared as numbers, not as text.
            dt.Columns.Add("ValueMember", typeof(int));
            dt.Columns.Add("DisplayMember", typeof(string));
            // The first row, "Custom", takes code 0; every later row takes the next integer.
            DataRow row = dt.NewRow();
            row["DisplayMember"] = "Custom";
            row["ValueMember"] = 0;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "Letter";
            row["ValueMember"] = 1;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "LetterSmall";
            row["ValueMember"] = 2;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Tabloid";
            row["ValueMember"] = 3;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Ledger";
            row["ValueMember"] = 4;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "Legal";
            row["ValueMember"] = 5;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "Statement";
            row["ValueMember"] = 6;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Executive";
            row["ValueMember"] = 7;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The A-series sizes follow the US sizes, starting at code 8.
            row["DisplayMember"] =  "A3";
            row["ValueMember"] = 8;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "A4";
            row["ValueMember"] = 9;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "A4Small";
            row["ValueMember"] = 10;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "A5";
            row["ValueMember"] = 11;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "B4";
            row["ValueMember"] = 12;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "B5";
            row["ValueMember"] = 13;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Folio";
            row["ValueMember"] = 14;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =   "Quarto";
            row["ValueMember"] = 15;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Standard10x14";
            row["ValueMember"] = 16;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Standard11x17";
            row["ValueMember"] = 17;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Note";
            row["ValueMember"] = 18;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The numbered envelopes occupy codes 19 to 23 in a single run.
            row["DisplayMember"] =  "Number9Envelope";
            row["ValueMember"] = 19;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Number10Envelope";
            row["ValueMember"] = 20;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Number11Envelope";
            row["ValueMember"] = 21;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Number12Envelope";
            row["ValueMember"] = 22;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Number14Envelope";
            row["ValueMember"] = 23;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The C, D and E sheets take codes 24 to 26.
            row["DisplayMember"] =  "CSheet";
            row["ValueMember"] = 24;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "DSheet";
            row["ValueMember"] = 25;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "ESheet";
            row["ValueMember"] = 26;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The named envelope sizes run from code 27 to code 38.
            row["DisplayMember"] =  "DLEnvelope";
            row["ValueMember"] = 27;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "C5Envelope";
            row["ValueMember"] = 28;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "C3Envelope";
            row["ValueMember"] = 29;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "C4Envelope";
            row["ValueMember"] = 30;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "C6Envelope";
            row["ValueMember"] = 31;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "C65Envelope";
            row["ValueMember"] = 32;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "B4Envelope";
            row["ValueMember"] = 33;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "B5Envelope";
            row["ValueMember"] = 34;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "B6Envelope";
            row["ValueMember"] = 35;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "ItalyEnvelope";
            row["ValueMember"] = 36;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "MonarchEnvelope";
            row["ValueMember"] = 37;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "PersonalEnvelope";
            row["ValueMember"] = 38;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The three fanfold entries take codes 39 to 41.
            row["DisplayMember"] =  "USStandardFanfold";
            row["ValueMember"] = 39;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "GermanStandardFanfold";
            row["ValueMember"] = 40;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "GermanLegalFanfold";
            row["ValueMember"] = 41;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "IsoB4";
            row["ValueMember"] = 42;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "JapanesePostcard";
            row["ValueMember"] = 43;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The Standard9x11, 10x11 and 15x11 entries take codes 44 to 46, just before the
            // invite envelope at 47.
            row["DisplayMember"] =  "Standard9x11";
            row["ValueMember"] = 44;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Standard10x11";
            row["ValueMember"] = 45;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "Standard15x11";
            row["ValueMember"] = 46;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =  "InviteEnvelope";
            row["ValueMember"] = 47;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // The "Extra" variants occupy codes 48 to 51.
            row["DisplayMember"] =  "LetterExtra";
            row["ValueMember"] = 48;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =       "LegalExtra";
            row["ValueMember"] = 49;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =    "TabloidExtra";
            row["ValueMember"] = 50;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] =      "A4Extra";
            row["ValueMember"] = 51;
            dt.Rows.Add(row);

            row = dt.NewRow();
            row["DisplayMember"] = "LetterTransverse";
            row["ValueMember"] = 52;
            dt.Rows.Add(row);

            row = dt.NewRow();
            // A4Transverse at code 53 is the last and highest code, so valid stored values lie
            // between 0 and 53.
            row["DisplayMember"] = "A4Transverse";
            row["ValueMember"] = 53;
            dt.Rows.Add(row);

            this.DataSource = dt;
            // These strings are column names that happen to match the property names they are
            // assigned to.
            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            // With translation on, a stored 9 is displayed as "A4" and a stored 0 as "Custom".
            this.ValueTranslate = true;
            this.ExtendRightColumn = true;
            // The code column stays bound as ValueMember but is hidden, so only the names are
            // visible.
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
        }
        /// <summary>
        /// The override is empty, so calling it on this drop-down has no effect.
        /// </summary>
        public override void OpenMasterForm()
        {
        }
        /// <summary>
        /// This rebuilds and rebinds the table each time the list opens, through SetDropDown.
        /// </summary>
        void ddPaperSize_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }
    }
}
