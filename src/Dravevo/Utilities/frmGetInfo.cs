/*
 * A small dialog that collects up to three text values under captions given to the constructor.
 * Before showing it, the caller may set InfoText1–3 to prefill the boxes. OK copies the boxes back
 * into those fields. Any close without OK clears all three fields, so the caller reads empty
 * strings. A row whose label text is empty is hidden, and the third box masks its input.
 */
using System;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.Utilities
{
    public partial class frmGetInfo : BrironexForm
    {
        #region Initialization

        /// <summary>
        /// Set true only by OK. Cancel or closing by any other route leaves it false.
        /// </summary>
        public bool IsOkPressed;

        public frmGetInfo(String InfoCaption, String InfoLabel1, String InfoLabel2, String InfoLabel3, String Note)
        {
            InitializeComponent();

            this.Text = InfoCaption;
            lblInfo1.Text = InfoLabel1;
            lblInfo2.Text = InfoLabel2;
            lblInfo3.Text = InfoLabel3;
            lblNote.Text = Note;
        }

        #region Properties

        public string InfoText1 = "";
        public string InfoText2 = "";
        public string InfoText3 = "";

        #endregion Properties

        #endregion Initialization

        #region Methods

        #region Event Handlers

        private void frmGetInfo_Load(object sender, EventArgs e)
        {
            txtInfo1.Text = InfoText1;
            txtInfo2.Text = InfoText2;
            txtInfo3.Text = InfoText3;

            // An empty label hides its text box as well, so a caller can ask for just one or two
            // values by passing "".
            if (lblInfo1.Text == "")
            {
                lblInfo1.Visible = false;
                txtInfo1.Visible = false;
            }

            if (lblInfo2.Text == "")
            {
                lblInfo2.Visible = false;
                txtInfo2.Visible = false;
            }

            if (lblInfo3.Text == "")
            {
                lblInfo3.Visible = false;
                txtInfo3.Visible = false;
            }

                UIGeneral.SetLangCaptions(this);
            
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The values are copied before Close because FormClosing keeps the fields only when
            // IsOkPressed is already true.
            InfoText1 = txtInfo1.Text;
            InfoText2 = txtInfo2.Text;
            InfoText3 = txtInfo3.Text;
            IsOkPressed = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            IsOkPressed = false;
            this.Close();
        }

        private void frmGetInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without OK, every field is reset to "", including any prefilled value the caller set
            // before showing the dialog.
            if(!IsOkPressed)
            {
                this.InfoText1 = ""; 
                this.InfoText2 = "";
                this.InfoText3 = "";
            }
        }

        #endregion Event Handlers
        #endregion Methods
    }
}
