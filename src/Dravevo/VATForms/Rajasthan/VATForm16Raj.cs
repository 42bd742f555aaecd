/*
 * Builds the printable VAT-16 application for declaration forms. SetFormLoad hides the base form's
 * date-range and button groups, then adds a form-type combo defaulting to "C" and a book-count box
 * to rgb2. PostViewData first calls PrintForm, which turns the current combo and box values into
 * two text lines. It then places them among the fixed RenderText fields and passes that list, with
 * a heading and rtTxType, to ShowPreview. Dealer details come from SystemClass.General values read
 * when the form object is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1Preview;
using C1.C1Preview;

namespace Dravevo.VATForms.Rajasthan
{
    public class VATForm16Raj : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;

        #region Constructor
        public VATForm16Raj()
        {
            InitializeComponent();
        }
        public VATForm16Raj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Variable Declaration
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Fixed parts of the printed page, built once per form instance; their order on the page
        /// comes from the array in PostViewData, not from the order they are declared in.
        /// </summary>
        private RenderText rtxtVat1 = new RenderText("THE RAJASTHAN VALUE ADDED TAX ACT 2003 & RULES 2006", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtVat2 = new RenderText("VAT - 16", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule = new RenderText("[See Rule 21(3)]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtTitle = new RenderText("Application for obtaining declaration forms", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtSp1 = new RenderText(" ");
        private RenderText rtxtTo = new RenderText("To,");
        /// <summary>
        /// These values are read when the field initializers run, before the constructor body, so a
        /// later change to the globals does not reach a form that is already open.
        /// </summary>
        private RenderText rtxtTIN = new RenderText("Registration No (TIN) : " + SystemClass.General.gblstrLIC1, new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtName = new RenderText("1.  Name of the Dealer      : " + SystemClass.General.gblstrCompanyName);
        private RenderText rtxtAdd = new RenderText("2.  Address :");
        private RenderText rtxtBldg = new RenderText("     Bldg. No./Name/Area   : " + SystemClass.General.gblstrCompanyAdd);
        private RenderText rtxtTown = new RenderText("     Town/City                     : " + SystemClass.General.gblstrStation);
        private RenderText rtxtState = new RenderText("     District (State)              : ");
        private RenderText rtxtPIN = new RenderText("     Pin Code                       : " + SystemClass.General.gblstrPincode + "  Email Id : " + SystemClass.General.gblstrEmail);
        /// <summary>
        /// Empty contact values still leave their ", " separators in this line.
        /// </summary>
        private RenderText rtxtPhone = new RenderText("     Telephone Number(s)  : " + SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3 + "  FAX No. : " + SystemClass.General.gblstrFax);
        /// <summary>
        /// The runs of spaces inside these strings lay out label columns in plain text; changing
        /// them shifts that alignment.
        /// </summary>
        private RenderText rtxtChlnDtl1 = new RenderText("5. Details of challan/receipt              Deposit Date (DD/MM/YY)   ");
        private RenderText rtxtChlnDtl2 = new RenderText("    in support of deposit of                 Amount ");
        private RenderText rtxtChlnDtl3 = new RenderText("    requisite fee.");
        private RenderText rtxtSp2 = new RenderText(" ");
        private RenderText rtxtDeclaration = new RenderText("Declaration", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtDec1 = new RenderText("I/We declare that my/our Registration Certificate mentioned above is in force and has not been cancelled by this date.");
        private RenderText rtxtDec2 = new RenderText("I/We further declare that-");
        private RenderText rtxtDec3 = new RenderText("(a) I/We have property used the declaration forms issued to me/us in the past(List be exclosed)");
        private RenderText rtxtDec4 = new RenderText("(b) I/We have no demand outstanding to be payable by me/us;");
        private RenderText rtxtDec5 = new RenderText("(c) I/We have submitted my/our all due returns along with necessary enclosures;");
        private RenderText rtxtDec6 = new RenderText("(d) I/We have deposited the due tax till;and");
        private RenderText rtxtDec7 = new RenderText("(e) I/We have furnished necessary security as demanded by the assessing authority.");
        private RenderText rtxtDec8 = new RenderText("I/We authorised Shri_______________________________________my/our authorised representative, whose signature is attested below, to receive the said forms on my/our behalf us.");
        private RenderText rtxtSp3 = new RenderText(" ");
        /// <summary>
        /// The same padding lines up Place, Date and Status against the Signature and Name fields
        /// on the right.
        /// </summary>
        private RenderText rtxtPlace = new RenderText("Place :........................                                                               Signature            :...........................................");
        private RenderText rtxtDate = new RenderText("Date  :........................                                                                Name                 :...........................................");
        private RenderText rtxtStatus = new RenderText("                                                                                                  Status                 :...........................................");
        private RenderText rtxtSp4 = new RenderText(" ");
        private RenderText rtxtVerification = new RenderText("Verification", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtVer1 = new RenderText("I verify that the information given in this form and its attachments(if any) is true and correct to best of my knwledge and belief and nothing has been concealed");
        private RenderText rtxtSp5 = new RenderText(" ");
        private RenderText rtxtPlaceVer = new RenderText("Place :........................                                                               Signature            :...........................................");
        private RenderText rtxtDateVer = new RenderText("Date  :........................                                                                Name                 :...........................................");
        private RenderText rtxtStatusVer = new RenderText("                                                                                                  Status                 :...........................................");
        private RenderText rtxtSp6 = new RenderText(" ");
        private RenderText rtxtInstruction = new RenderText("Instructions:", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        private RenderText rtxtIns1 = new RenderText("1. Please read the instructions carefully.");
        private RenderText rtxtIns2 = new RenderText("2. All the entries should be filled in capital letters");
        private RenderText rtxtIns3 = new RenderText("3. Tick [x] applicable in option boxes.");
        private RenderText rtxtIns4 = new RenderText("4. Enclose proof of payment of requisite fees");
        private RenderText rtxtIns5 = new RenderText("5. This Form should be verified and signed by:");
        private RenderText rtxtIns5a = new RenderText("    a. Proprietor, in case of Proprietorship concern");
        private RenderText rtxtIns5b = new RenderText("    b. Managing Partner, in case of Partnership firm and where there is no Managing Partner, by any other Partner");
        private RenderText rtxtIns5c = new RenderText("    c. Managing Director or authorized signatory, in case of a Company");
        private RenderText rtxtIns5d = new RenderText("    d. Karta, in case of Hindu Undivided Family");
        private RenderText rtxtIns5e = new RenderText("    e. Authorised Signatory, in all other cases:");
        private RenderText rtxtIns5f = new RenderText("    f. Or by the declared Business Manager");

        /// <summary>
        /// Created in SetFormLoad, not here, so PrintForm needs SetFormLoad to have run first.
        /// </summary>
        Dravevo.Custom_Controls.cboFormTypeHost cmbFormType;
        private ZenroLor.BrironexTextBoxHost txtBookCount = new ZenroLor.BrironexTextBoxHost();
        /// <summary>
        /// Null until PrintForm assigns it; PostViewData calls PrintForm before building the array
        /// so these entries are set.
        /// </summary>
        private RenderText rtxtFormType;
        private RenderText rtxtBookCount;
        /// <summary>
        /// The heading goes to ShowPreview in the table array together with rtTxType.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("No Tax Type Used In This Form\r\r", new Font("Times New Roman", 16, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// No cells are added to this table in this class; it is passed to ShowPreview as
        /// constructed.
        /// </summary>
        private RenderTable rtTxType = new RenderTable();
        #endregion

        public override void SetFormLoad()
        {
            // Runs before the changes below, which alter groups that belong to the base form.
            base.SetFormLoad();

            cmbFormType = new Dravevo.Custom_Controls.cboFormTypeHost("cmbFormType", "Application for Form", 248, 80, true);
            this.rgbDateRange.Visible = false;
            this.rgbButtons.Visible = false;

            rgb2.Visible = true;
            rgb2.Items.Add(cmbFormType);
            // The combo's items come from SetDropDown, so the "C" default is assigned only after
            // that call.
            cmbFormType.SetDropDown();
            cmbFormType.SelectedValue = "C";

            rgb2.Visible = true;
            rgb2.Items.Add(txtBookCount);
            txtBookCount.Name = "txtBookCount";
            txtBookCount.Label = "No. of Books containing 25 Declaration Form each";
            txtBookCount.TextBoxWidth = 80;
            // "1" is the default count. PrintForm prints txtBookCount.Text as it stands, without
            // parsing it.
            txtBookCount.IsInteger = true;
            txtBookCount.Text = "1";

            // With the title set in InitializeComponent, this gives "VAT Form - 16(Raj)".
            RptName = this.Text + "(Raj)";

            // The tab order puts the combo first, then the book count.
            cmbFormType.TabIndex = 0;
            txtBookCount.TabIndex = 1;
            txtBookCount.LabelWidth = 250;


        }

        public override void ViewData()
        {


        }

        public override void PostViewData()
        {
            PrintForm();
            // The order in this array is the order on the page, so the two lines from PrintForm
            // appear as items 3 and 4, between the phone line and the challan lines.
            RenderObject[] rObj ={ rtxtVat1, rtxtVat2, rtxtRule, rtxtTitle, rtxtSp1, rtxtTo, rtxtTIN, rtxtName, rtxtAdd, rtxtBldg, rtxtTown,rtxtState, rtxtPIN, 
                         rtxtPhone,rtxtFormType,rtxtBookCount,rtxtChlnDtl1, rtxtChlnDtl2, rtxtChlnDtl3, rtxtSp2, rtxtDeclaration, rtxtDec1,rtxtDec2,rtxtDec3,rtxtDec4,
                         rtxtDec5,rtxtDec6,rtxtDec7, rtxtDec8,rtxtSp3,rtxtPlace,rtxtDate,rtxtStatus,rtxtSp4,rtxtVerification,rtxtVer1,rtxtSp5,rtxtPlaceVer,rtxtDateVer,rtxtStatusVer,
                         rtxtSp6,rtxtInstruction,rtxtIns1,rtxtIns2,rtxtIns3,rtxtIns4,rtxtIns5,rtxtIns5a,rtxtIns5b,rtxtIns5c,rtxtIns5d,rtxtIns5e,rtxtIns5f
                         };
            // These go to ShowPreview separately from the main text list.
            RenderObject[] rTableObj ={ rtxtTxHead1, rtTxType };
            base.ShowPreview(rObj, rTableObj);
        }


        public void PrintForm()
        {
            // "All" expands to the full code list, so the line reads "3. Name of Declaration form
            // required : C,E,F,A,B,T". Any other selection prints the combo text unchanged.
            string strFormType = cmbFormType.Text == "All" ? "C,E,F,A,B,T" : cmbFormType.Text;
            // New objects are made on each call, so a second preview shows the current combo and
            // box values rather than those from the first.
            rtxtFormType = new RenderText("3. Name of Declaration form required : " + strFormType);
            rtxtBookCount = new RenderText("4. No. of books required containing 25 declaration forms each : " + txtBookCount.Text);
        }

        #region Destructor
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// This sets the form's Text, which SetFormLoad uses to build RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VATForm16Raj";
            this.Text = "VAT Form - 16";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
