/*
 * A dialog that asks for a customer or vendor, a location, an as-on date and a series filter, then
 * asks a web service to auto-adjust that party's receipts (flag "S") or payments (any other flag).
 * The flag given to the constructor decides the party combo, the label texts, the series aliases
 * and which service call runs. CreateControls builds and places every control and then hooks Load.
 * Load fills the locations, sets up the series filter and may lock the location. Changing the
 * location resets the series filter, and the Auto Adjust click checks the party, calls the service
 * and shows the outcome.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using System.Drawing;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using wsTrekkerWinServices;


namespace Dravevo.Receivable
{
    public class frmAutoAdjust : ZenroLor.BrironexForm
    {
        BrironexGroupBox gbBase;
        BrironexLabel lblMand;
        BrironexLabel lblName;
        Custom_Controls.cboParty cboParty;
        BrironexLabel lblLocation;
        Custom_Controls.cboLocation cboLocation;
        BrironexLabel lblAsOnDate;
        BrironexDateTimePicker dtpAsOnDate;
        BrironexButton btnAutoAdjust;
        Custom_Controls.btnSeriesFilter btnSeriesFilter;
        BrironexCheckBox chkIncCRDRNote;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// "S" selects the customer/receipt path. Every other value takes the vendor/payment path
        /// in CreateControls, Load and btnAutoAdjust_Click, but only "P" changes the check box
        /// caption.
        /// </summary>
        string flagSalepurchase = "S";

        #region"constructor"
        /// <summary>
        /// intialize new instance
        /// </summary>
        public frmAutoAdjust()
        {
            // Only the designer setup runs here. CreateControls is not called, so this instance
            // has no input controls and no Load handler.
            InitializeComponent();
        }

        public frmAutoAdjust(string Flag)
        {
            InitializeComponent();
            // The flag must be set before CreateControls, because CreateControls reads it to pick
            // the combo and the label text.
            flagSalepurchase = Flag;
            CreateControls();
        }

        public frmAutoAdjust(object Tag, string Flag)
        {
            InitializeComponent();
            this.Tag = Tag;
            flagSalepurchase = Flag;
            CreateControls();
        }

        #endregion"constructor"

        #region"Control"

        /// <summary>
        /// Show,Resize,Locate all the controls
        ///    1.)GroupBox
        ///           1.1)lblmand
        ///           1.2)lblCustomer               
        ///           1.3)cboParty       
        ///    2.)btnAutoAdjust
        /// </summary>
        private void CreateControls()
        {
            // InitializeComponent does not create this container. The controls built below
            // register with it, so Dispose releases them.
            this.components = new System.ComponentModel.Container();
            
            //Begin groupbox
            gbBase = new BrironexGroupBox(this.components, 1, 1, 1, 1, "", "gbBase", 1, true);
            // The group box fills the form, so the fixed coordinates of its children are measured
            // from the form's client area.
            gbBase.Dock = DockStyle.Fill;
            //End groupbox

            lblMand = new BrironexLabel(this.components, 0, 20, "lblMand", true); // Mandatory Label

            //Begin Customer/Vendor
            lblName= new BrironexLabel(this.components,11, 25, 55, 18, "Customer", "lblName");// Accounts             
            // On the sale side a customer combo is used. Otherwise a vendor combo is used and the
            // label reads "Vendor". Both are stored in the same cboParty field, so later code does
            // not care which one it is.
            if (flagSalepurchase == "S")
                cboParty = new Dravevo.Custom_Controls.cboCustomer(80, 22, 250, 23, "cboParty", 1, true); // Account Combobox
            else
            {
                lblName.Text = "Vendor";
                cboParty = new Custom_Controls.cboVendor(80, 22, 250, 23, "cboParty", 1, true);
            }
           cboParty.DropDownWidth = 250;
            //End Customer/Vendor

            //Begin Cost Center
            lblLocation = new BrironexLabel(this.components, 11, 53, 55, 18, "Location", "lblLocation");
            cboLocation = new Dravevo.Custom_Controls.cboLocation(80, 50, 250, 23, "cboLocation", 2, true);
            cboLocation.DropDownWidth = 250;
            // Each location change is pushed to the series filter through cboLocation_ValueChange.
            cboLocation.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboLocation_ValueChange);
            //End Cost Center

            //Begin AsonDate
            lblAsOnDate = new BrironexLabel(this.components, 11, 83, 65, 18, "As On Date", "lblAsOnDate");
            dtpAsOnDate = new BrironexDateTimePicker(80, 80, 90, 21, "dtpAsOnDate", 3, true);
            chkIncCRDRNote = new BrironexCheckBox(this.components, 190, 80, 100, 23, "chkIncCRDRNote", "Consider Credit Note", 4, true);
            if (flagSalepurchase == "P")
                chkIncCRDRNote.Text = "Consider Debite Note";
            // The check box is hidden, so the user cannot tick it. Its Checked state is still
            // passed to the payment service in btnAutoAdjust_Click.
            chkIncCRDRNote.Visible = false;
            //End AsonDate

            btnSeriesFilter = new Custom_Controls.btnSeriesFilter(this.components, 125, 110, 100, 25, 5, true, "Series Filter", "btnSeriesFilter");

            //Begin Auto Adjust
            btnAutoAdjust = new BrironexButton(this.components, 230, 110, 100, 25, 6, true, "Auto Adjust", "btnAutoAdjust");
            btnAutoAdjust.Click += new EventHandler(btnAutoAdjust_Click);
            //End Auto Adjust

            this.Controls.Add(gbBase);
            gbBase.Controls.Add(lblMand);
            gbBase.Controls.Add(lblName);
            gbBase.Controls.Add(cboParty);
            gbBase.Controls.Add(lblLocation);
            gbBase.Controls.Add(cboLocation);
            gbBase.Controls.Add(lblAsOnDate);
            gbBase.Controls.Add(dtpAsOnDate);
            gbBase.Controls.Add(btnSeriesFilter);
            gbBase.Controls.Add(btnAutoAdjust);
            gbBase.Controls.Add(chkIncCRDRNote);
            // The Load handler is attached only after every control exists, because it works on
            // cboLocation and btnSeriesFilter.
            this.Load += new EventHandler(frmAutoAdjust_Load);
        }
        #endregion"Control"

        void cboLocation_ValueChange(object sender, EventArgs e)
        {
            // A positive location id is written as text padded to 12 characters, e.g. 7 becomes
            // "7" followed by eleven spaces. A zero or missing id gives admins an empty filter,
            // meaning no location limit, and gives other users their own location id.
            if (SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
            {
                btnSeriesFilter.strFilterLocation = SwilConvert.ToString(cboLocation.SelectedValue).PadRight(12);
            }
            else
            {
                btnSeriesFilter.strFilterLocation = SystemClass.General.gblboolIsAdmin ? "" : SystemClass.General.gblstrUserLocationID;// OnLocation Decide Series Number  
            }
            // Clearing dsSeries drops any series list loaded for the previous location.
            btnSeriesFilter.dsSeries = null;
        }

        #region"event"
       /// <summary>
       /// Sets up location and series filter defaults
       /// </summary>
        void frmAutoAdjust_Load(object sender, EventArgs e)
        {
            cboLocation.SetDropDown();

            btnSeriesFilter.IsPostInAcc = true;
            // The series filter is limited to posted-in-accounts series of these transaction
            // aliases. The value is a comma-separated list of quoted aliases: sale invoices and
            // debit notes, or purchase invoices and credit notes.
            btnSeriesFilter.TranAlias = flagSalepurchase == "S" ? "'SINV','SDRN'" : "'PINV','PCRN'";

            // Location choice matters only when more than one location is registered. A user with
            // exactly one location gets it preselected and cannot change it. Users with several
            // locations can pick freely.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    cboLocation.SelectedValue = SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID);
                }
                else
                {
                    cboLocation.Enabled = true;
                }
            }
        }
        #endregion"event"

        #region "button click"
        /// <summary>
        /// Adjusts receipts or payments of the selected party
        /// </summary>
        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            bool isUpdated = false;
            // A party id of 0 means nothing is selected. The user sees the "Cust" or "Vend"
            // message and no service call is made.
            if (SwilConvert.ToInt64(cboParty.SelectedValue) == 0)
            {
                if (flagSalepurchase == "S")
                    SystemClass.GlobalError.Show("Cust");
                else
                    SystemClass.GlobalError.Show("Vend");
                return; 
            }
            // If no series has been picked, GetFilter fills strFilterSeries before it is sent.
            if (btnSeriesFilter.strFilterSeries == null || btnSeriesFilter.strFilterSeries == "")
                btnSeriesFilter.GetFilter();
            if (flagSalepurchase == "S")
            {
                wsReceipts objRec = new wsReceipts();
                // Receipts are adjusted for the selected customer with the as-on date, the
                // location id, the series filter and the party id.
                isUpdated = objRec.wsAdjustRecieptDtl(SwilConvert.ToDateTime(dtpAsOnDate.Value), SwilConvert.ToInt64(cboLocation.SelectedValue), btnSeriesFilter.strFilterSeries, SwilConvert.ToInt64(cboParty.SelectedValue));
            }
            else
            {
                wsPayment objPay = new wsPayment();
                // The payment call also takes the check box state, and it sends null instead of an
                // empty series string.
                isUpdated = objPay.wsAdjustPaymentDtl(chkIncCRDRNote.Checked, SwilConvert.ToDateTime(dtpAsOnDate.Value), SwilConvert.ToInt64(cboLocation.SelectedValue), (btnSeriesFilter.strFilterSeries == "") ? null : btnSeriesFilter.strFilterSeries, SwilConvert.ToInt64(cboParty.SelectedValue));
            }
            // The boolean the service returns picks the message: "Done" on success, "AdjPayRec"
            // otherwise.
            if (isUpdated == true)
            {
                SystemClass.GlobalError.Show("Done");
            }
            else
            {
                SystemClass.GlobalError.Show("AdjPayRec");
            }
        }
        #endregion "button click"

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container built in CreateControls is disposed here. Controls added to the
            // form are released by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmAutoAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 145);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmAutoAdjust";
            this.Text = "frmAutoAdjust";
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

    }
}
