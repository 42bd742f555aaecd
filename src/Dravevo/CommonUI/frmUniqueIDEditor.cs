/*
 * Lets the user enter up to three prompt values that form a unique ID, returned through the public
 * UniqueID field. On Load, the prompt count, captions and widths come from the first row returned
 * by wsProdCatgGetTaxType for the category. Any ID passed to the constructor is then split back
 * into the text boxes. Pressing Escape builds "Prompt:value;Prompt:value" with each value padded
 * to its width, clears the boxes and closes the form. Load reads each value as a fixed-width slice
 * after a colon, so it depends on the format that KeyDown writes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public partial class frmUniqueIDEditor : Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Zero until Load reads it; any value other than 1 to 3 leaves the controls as designed
        /// and leaves UniqueID unchanged on Escape.
        /// </summary>
        private int NoOfPrompt;
        private long ProdCatgID;
        /// <summary>
        /// Incoming ID, consumed segment by segment in Load.
        /// </summary>
        private string pUniqueID = "";
        private string Prompt1;
        private string Prompt2;
        private string Prompt3;
        /// <summary>
        /// Each width serves as both the box's MaxLength and the pad and slice length of its value.
        /// </summary>
        private int WidthPrompt1;
        private int WidthPrompt2;
        private int WidthPrompt3;

        private wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();

        /// <summary>
        /// Set only on Escape; stays "" when every shown box is empty.
        /// </summary>
        public string UniqueID = "";

        public frmUniqueIDEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Stored before InitializeComponent and read later in Load.
        /// </summary>
        public frmUniqueIDEditor(string ID, Int64 FKProdCatgID)
        {
            this.pUniqueID = ID;
            this.ProdCatgID = FKProdCatgID;
            this.InitializeComponent();
        }

        private void frmUniqueIDEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (this.NoOfPrompt == 3)
                {
                    // One non-empty box is enough; empty boxes still contribute their caption and
                    // a value of spaces.
                    if (this.txtPromt1.Text != "" || this.txtPromt2.Text != "" || this.txtPromt3.Text != "")
                    {
                        // With Prompt1 "Lot" at width 5 and text "A1", the first segment is
                        // "Lot:A1   "; segments are joined by ";".
                        this.UniqueID = Prompt1 + ":" + GeneralClass.SwilConvert.ToString(this.txtPromt1.Text).PadRight(this.WidthPrompt1) +
                        ";" + Prompt2 + ":" + GeneralClass.SwilConvert.ToString(this.txtPromt2.Text).PadRight(this.WidthPrompt2) +
                        ";" + Prompt3 + ":" + GeneralClass.SwilConvert.ToString(this.txtPromt3.Text).PadRight(this.WidthPrompt3);
                    }
                }
                else if (this.NoOfPrompt == 2)
                {
                    if (this.txtPromt1.Text != "" || this.txtPromt2.Text != "")
                    {
                        this.UniqueID = Prompt1 + ":" + GeneralClass.SwilConvert.ToString(this.txtPromt1.Text).PadRight(this.WidthPrompt1) +
                        ";" + Prompt2 + ":" + GeneralClass.SwilConvert.ToString(this.txtPromt2.Text).PadRight(this.WidthPrompt2);
                    }
                }
                else if (this.NoOfPrompt == 1)
                {
                    if (this.txtPromt1.Text != "")
                    {
                        this.UniqueID = Prompt1 + ":" + GeneralClass.SwilConvert.ToString(this.txtPromt1.Text).PadRight(this.WidthPrompt1);
                    }
                }
                // The boxes are cleared before closing, after their values have been copied into
                // UniqueID.
                this.txtPromt1.Text = "";
                this.txtPromt2.Text = "";
                this.txtPromt3.Text = "";
                this.Close();
            }
        }

        private void frmUniqueIDEditor_Load(object sender, EventArgs e)
        {
            this.NoOfPrompt = 0;
            this.Prompt1 = "";
            this.Prompt2 = "";
            this.Prompt3 = "";
            this.WidthPrompt1 = 0;
            this.WidthPrompt2 = 0;
            this.WidthPrompt3 = 0;
            // Only the first row of the first table is used; with no rows every prompt stays empty
            // and no box is set up.
            DataSet ds = objWsProdCatg.wsProdCatgGetTaxType(this.ProdCatgID, 0);
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.NoOfPrompt = GeneralClass.SwilConvert.ToInt32(ds.Tables[0].Rows[0]["NoOfPrompt"]);
                this.WidthPrompt1 = GeneralClass.SwilConvert.ToInt32(ds.Tables[0].Rows[0]["WidthPrompt1"]);
                this.WidthPrompt2 = GeneralClass.SwilConvert.ToInt32(ds.Tables[0].Rows[0]["WidthPrompt2"]);
                this.WidthPrompt3 = GeneralClass.SwilConvert.ToInt32(ds.Tables[0].Rows[0]["WidthPrompt3"]);
                this.Prompt1 = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Prompt1"]);
                this.Prompt2 = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Prompt2"]);
                this.Prompt3 = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[0]["Prompt3"]);
            }

            if (this.NoOfPrompt == 3)
            {
                this.lblPromt1.Text = this.Prompt1;
                this.lblPromt2.Text = this.Prompt2;
                this.lblPromt3.Text = this.Prompt3;
                this.txtPromt1.Visible = true;
                this.txtPromt2.Visible = true;
                this.txtPromt3.Visible = true;
                this.txtPromt1.MaxLength = this.WidthPrompt1;
                this.txtPromt2.MaxLength = this.WidthPrompt2;
                this.txtPromt3.MaxLength = this.WidthPrompt3;
                if (this.pUniqueID.Trim().Length > 0)
                {
                    // Takes WidthPrompt1 characters after the first colon, then drops everything
                    // through the first semicolon so the next IndexOf finds the next segment;
                    // "Lot:A1   ;Bin:B2 " with widths 5 and 3 fills "A1   " and "B2 ".
                    this.txtPromt1.Text = this.pUniqueID.Substring(this.pUniqueID.IndexOf(":") + 1, this.WidthPrompt1);
                    this.pUniqueID = this.pUniqueID.Substring(this.pUniqueID.IndexOf(";") + 1);
                    this.txtPromt2.Text = this.pUniqueID.Substring(this.pUniqueID.IndexOf(":") + 1, this.WidthPrompt2);
                    this.pUniqueID = this.pUniqueID.Substring(this.pUniqueID.IndexOf(";") + 1);
                    this.txtPromt3.Text = this.pUniqueID.Substring(this.pUniqueID.IndexOf(":") + 1, this.WidthPrompt3);
                }
            }
            else if (this.NoOfPrompt == 2)
            {
                this.lblPromt1.Text = this.Prompt1;
                this.lblPromt2.Text = this.Prompt2;
                // The unused third prompt is disabled rather than hidden.
                this.lblPromt3.Enabled = false;
                this.txtPromt1.Visible = true;
                this.txtPromt2.Visible = true;
                this.txtPromt3.Enabled = false;
                this.txtPromt1.MaxLength = this.WidthPrompt1;
                this.txtPromt2.MaxLength = this.WidthPrompt2;
                if (this.pUniqueID.Trim().Length > 0)
                {
                    this.txtPromt1.Text = this.pUniqueID.Substring(this.pUniqueID.IndexOf(":") + 1, this.WidthPrompt1);
                    this.pUniqueID = this.pUniqueID.Substring(this.pUniqueID.IndexOf(";") + 1);
                    this.txtPromt2.Text = this.pUniqueID.Substring(this.pUniqueID.IndexOf(":") + 1, this.WidthPrompt2);
                    this.pUniqueID = this.pUniqueID.Substring(this.pUniqueID.IndexOf(";") + 1);
                }
            }
            else if (this.NoOfPrompt == 1)
            {
                this.lblPromt1.Text = this.Prompt1;
                // With one prompt, the second and third label and box are disabled.
                this.lblPromt2.Enabled = false;
                this.lblPromt3.Enabled = false;
                this.txtPromt1.Visible = true;
                this.txtPromt2.Enabled = false;
                this.txtPromt3.Enabled = false;
                this.txtPromt1.MaxLength = this.WidthPrompt1;
                if (this.pUniqueID.Trim().Length > 0)
                {
                    this.txtPromt1.Text = this.pUniqueID.Substring(this.pUniqueID.IndexOf(":") + 1, this.WidthPrompt1);
                    this.pUniqueID = this.pUniqueID.Substring(this.pUniqueID.IndexOf(";") + 1);
                }
            }
        }
    }
}
