/*
 * Sets up a receipt-entry screen on top of a shared base transaction form. The screen reuses the
 * base form's binding source and panels, and fills them with a header control, a receipt detail
 * control and six selector combo boxes placed in one slot. The web-service object's dataset is
 * cast and shared as both dsBase and dsPurchase. All six combos bind to the same FKReferByID1
 * column, and SetLabelText shows only the one that matches the header row's Basisof code. Choosing
 * a value writes its name into ReferBy1 and its id into the detail's account dropdown, and
 * FillDataTable copies header values into the receipt rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZenroLor;
using Dravevo.Custom_Controls;
using SystemClass;


namespace Dravevo.Sale
{
    public class frmReceiptEntrys : Dravevo.Base.frmBaseTransaction
    {
        public frmReceiptEntrys()
        {
            InitializeComponent();
            // The parameterless constructor supplies a fixed Tag, which CreateControls passes to
            // both user controls.
            Tag = 330;
            // CreateControls must run after InitializeComponent, because the labels it builds are
            // registered with the components container created there.
            CreateControls();
        }
        public frmReceiptEntrys(object Tag)
        {
            InitializeComponent();
            // Needs this.Tag because the parameter hides the form's Tag property, so plain Tag =
            // Tag would only assign the parameter to itself.
            this.Tag = Tag;
            CreateControls();
        }
        #region Designer actions

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // frmReceiptEntrys
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmReceiptEntrys";
            this.Text = "Receipt Entry";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so the service and its dsInvoice
        /// already exist when CreateControls reads them.
        /// </summary>
        private wsTrekkerWinServices.wsReceiptEntry objWsReceipts = new wsTrekkerWinServices.wsReceiptEntry();
        private VelveMex.DataSets.dsReceiptEntry dsPurchase;
        private BrironexLabel lblType;
        private Dravevo.Custom_Controls.cboArea cboArea;
        private Dravevo.Custom_Controls.cboRegion cboRegion;
        private Dravevo.Custom_Controls.cboReferBy cboReferBy;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private Dravevo.Custom_Controls.cboNewEmployee cboSalesPerson;

        public override void CreateControls()
        {
            this.TranAlias = "RCPH";
            this.TranType = 'R';
            this.StockFlag = 'N';
            this.PostInAc = true;
            this.IsMandatoryRefNo = false;
            // One dataset instance serves as both dsBase and dsPurchase; the cast throws
            // InvalidCastException if dsInvoice is not a dsReceiptEntry.
            this.dsBase = dsPurchase = (VelveMex.DataSets.dsReceiptEntry)objWsReceipts.dsInvoice;
            this.objwsBase = objWsReceipts;
            // Paired with the ResumeLayout and PerformLayout at the end, so all the additions
            // below are laid out in one pass.
            this.SuspendLayout();

            this.bsBase = new BrironexBindingSource();
            // Header bindings made in SetFormLoad read and write the current Transaction row
            // through this source.
            this.bsBase.DataSource = dsPurchase.Transaction;

            ////================================Header Controls===============================
            this.lblType = new BrironexLabel(components, 382, 3, 100, 21, "", "lblType");

            // All six combos share the position 485,3 and the size 235x21, and all start hidden,
            // so SetLabelText can show exactly one of them in the same slot.
            this.cboArea = new Dravevo.Custom_Controls.cboArea(485, 3, 235, 21, "cboArea", 3, true);
            cboArea.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            cboArea.Visible= false;

            this.cboRegion = new Dravevo.Custom_Controls.cboRegion(485, 3, 235, 21, "cboRegion", 3, true);
            // Every combo uses the area handler, which ignores the sender and chooses the combo to
            // read from Basisof.
            cboRegion.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            cboRegion.Visible = false;

            this.cboReferBy = new Dravevo.Custom_Controls.cboReferBy(485, 3, 235, 21, "cboReferBy", 3, true);
            cboReferBy.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            cboReferBy.Visible = false;

            this.cboStation = new Dravevo.Custom_Controls.cboStation(485, 3, 235, 21, "cboStation", 3, true);
            cboStation.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            cboStation.Visible = false;

            this.cboLocality = new Dravevo.Custom_Controls.cboLocality(485, 3, 235, 21, "cboLocality", 3, true);
            cboLocality.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            cboLocality.Visible = false;

            this.cboSalesPerson = new Dravevo.Custom_Controls.cboNewEmployee(485, 3, 235, 21, "cboSalesPerson", 3, true);
            cboSalesPerson.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboArea_ValueChange);
            cboSalesPerson.Visible = false;
            ////===========================================================================

            ucHeader = new Dravevo.User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase, 'I');
            // The detail control is given the ReceiptEntry table, which holds the same rows that
            // FillDataTable later updates.
            ucDetail = new Dravevo.User_Controls.ucReceiptEntryDetail(3, 10, TranType, TranAlias, Tag, dsPurchase, dsPurchase.ReceiptEntry);

            //===================Header Instance Changes==============================
            ucHeader.lblMandLocation.Location = new Point(372, 3);
            ucHeader.lblDate.Location = new Point(240, 3);
            ucHeader.dtpEntryDate.Location = new Point(282, 3);
            ucHeader.dtpEntryDate.Width = 85;

            // The reference number and date controls run from x 725 to about 995, to the right of
            // the combo slot that ends at 485 + 235 = 720.
            ucHeader.lblRefNo = new ZenroLor.BrironexLabel(components, 725, 3, 60, 16, "Ref. No.", "lblRefNo");
            ucHeader.Controls.Add(ucHeader.lblRefNo);
            ucHeader.txtRefNo = new ZenroLor.BrironexTextBox(785, 3, 77, 21, "txtRefNo", 4, false, "Ref. No.");
            ucHeader.Controls.Add(ucHeader.txtRefNo);
            ucHeader.lblRefDate = new ZenroLor.BrironexLabel(components, 865, 3, 41, 16, "Date", "lblRefDate");
            ucHeader.Controls.Add(ucHeader.lblRefDate);
            ucHeader.dtpRefDate = new ZenroLor.BrironexDateTimePicker(910, 3, 85, 20, "dtpRefDate", 5, true, "Ref. Date");
            ucHeader.Controls.Add(ucHeader.dtpRefDate);

            ucHeader.Controls.Add(lblType);
            ucHeader.Controls.Add(cboArea);
            ucHeader.Controls.Add(cboRegion);
            ucHeader.Controls.Add(cboReferBy);
            ucHeader.Controls.Add(cboStation);
            ucHeader.Controls.Add(cboLocality);
            ucHeader.Controls.Add(cboSalesPerson);
            this.gbHeader.Controls.Add(ucHeader);


            this.gbDetail.Controls.Add(ucDetail);
            // The header shrinks by 45 pixels and the detail moves up by the same 45. The detail
            // then grows by 115 pixels, which also takes space from the hidden footer.
            this.gbHeader.Size = new System.Drawing.Size(this.gbHeader.Width, this.gbHeader.Height - 45);
            this.gbDetail.Location = new System.Drawing.Point(this.gbDetail.Location.X, this.gbDetail.Location.Y - 45);
            this.gbDetail.Size = new System.Drawing.Size(this.gbDetail.Width, this.gbDetail.Height + 115);
            gbFooter.Visible = false;

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override void SetFormLoad()
        {
            MainGrid = this.ucDetail.dgInvDtl;
            FirstControlToFocused = this.ucHeader.cboEntryNo;
            this.SaveBeforePrint = true;

            this.ShowProductDetail = false;
            // The entry date can be edited only when the global flag allows it.
            ucHeader.dtpEntryDate.Enabled = General.gblboolEditPurDateForPur;

            ucDetail.dgInvDtl.IsUpdateBarcode = false;

            ucHeader.cboToLoc.Visible = false;
            ucHeader.lblToLocation.Visible = false;
            ucHeader.chkIsReceived.Visible = false;
            ucHeader.dtpRefDate.DataBindings.Add("Value", bsBase, "GRDate", false, DataSourceUpdateMode.OnPropertyChanged, System.DateTime.Now);
            // With OnPropertyChanged, every edit is written to the Transaction row at once, not
            // when the control is validated.
            ucHeader.txtRefNo.DataBindings.Add("Text", bsBase, "GRNo", false, DataSourceUpdateMode.OnPropertyChanged, "");
            
            // All six combos bind to the one FKReferByID1 column, so whichever combo is visible
            // saves its selected id there, and the hidden ones show the same value.
            this.cboArea.DataBindings.Add("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboReferBy.DataBindings.Add("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboLocality.DataBindings.Add("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboStation.DataBindings.Add("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboSalesPerson.DataBindings.Add("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.cboRegion.DataBindings.Add("SelectedValue", bsBase, "FKReferByID1", false, DataSourceUpdateMode.OnPropertyChanged, "");

            this.cboRegion.SetDropDown();
            this.cboReferBy.SetDropDown();
            this.cboSalesPerson.SetDropDown();
            this.cboStation.SetDropDown();
            this.cboLocality.SetDropDown();
            this.cboArea.SetDropDown();

            this.rgbDetails.Visible = false;

            this.rbtnBrowsePartyWise.Visible = false;
            this.rbtnBrowseDateWise.Visible = false;
            this.rbtnBrowseMonthWise.Visible = false;
            this.rbtnShippingDetails.Visible = false;
            this.rbtnPaymentDetails.Visible = false;
            this.rbtnTaxDetails.Visible = false;
            this.rbtnPromotionDetails.Visible = false;
            this.rbtnApplyPromotion.Visible = false;
            this.rbtnBillingHead.Visible = false;
            if (rgbOptions != null)
                this.rgbOptions.Visible = false;
            this.rbtnPrintBarcode.Visible = false;
            if (rtabRefrences != null)
            {
                this.rbtnRateList.Visible = false;
                this.rbtnGenericSearch.Visible = false;
                this.rbtnProductInfo.Visible = false;
                this.rbtnProductSearch.Visible = false;
            }
        }

        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            // The base read runs first so that Transaction[0] holds the loaded header before
            // SetLabelText reads its Basisof.
            base.PostReadData(nMode);
            SetLabelText();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            // The typed foreach casts each row. Rows whose Points is 0 take their entry date, user
            // and series from the header row, while rows with any other Points value keep their
            // own. Every row gets the current draft flag and status "A".
            foreach (VelveMex.DataSets.drTransaction dr in dsPurchase.ReceiptEntry.Rows)
            {
                if (dr.Points == 0)
                {
                    dr.EntryDate = dsPurchase.Transaction[0].EntryDate;
                    dr.FKUserID = dsPurchase.Transaction[0].FKUserID;
                    dr.FKRcptSrID = dsPurchase.Transaction[0].FKSeriesID;
                }
                dr.DraftMode = yDraft;
                dr.TrnStatus = "A";
            }
        }

        private void SetLabelText()
        {
            // The account dropdown gets the same basis code as a string, so 'A' becomes "A".
            ucDetail.ddAccount.AccountSelectionBy = GeneralClass.SwilConvert.ToString(dsPurchase.Transaction[0].Basisof);
            // An unrecognised code falls through to default, which shows no combo and leaves
            // lblType with the empty text it was created with.
            switch (dsPurchase.Transaction[0].Basisof)
            {
                case 'R':
                    lblType.Text = "Region";
                    cboRegion.Visible = true;
                    cboRegion.BringToFront();
                    break;
                case 'A':
                    lblType.Text = "Area";
                    cboArea.Visible = true;
                    cboArea.BringToFront();
                    break;
                case 'S':
                    lblType.Text = "Station";
                    cboStation.Visible = true;
                    cboStation.BringToFront();
                    break;
                case 'L':
                    lblType.Text = "Locality";
                    cboLocality.Visible = true;
                    cboLocality.BringToFront();
                    break;
                case 'P':
                    lblType.Text = "Sales Person";
                    cboSalesPerson.Visible = true;
                    cboSalesPerson.BringToFront();
                    break;
                case 'F':
                    lblType.Text = "ReferBy";
                    cboReferBy.Visible = true;
                    cboReferBy.BringToFront();
                    break;
                default:
                    break;
            }
        }

        private void cboArea_ValueChange(object sender, EventArgs e)
        {
            // These defaults stay in place for an unrecognised Basisof, so ReferBy1 is set to ""
            // and FKID to 0.
            string strName = "";
            long lngNo = 0;
            switch (dsPurchase.Transaction[0].Basisof)
            {
                case 'R':
                    // The name comes from the named display column of the selected item, and the
                    // id is the SelectedValue converted to Int64.
                    strName = GeneralClass.SwilConvert.ToString(cboRegion.Columns["Region"].Value);
                    lngNo = GeneralClass.SwilConvert.ToInt64(cboRegion.SelectedValue);
                    break;
                case 'A':
                    strName = GeneralClass.SwilConvert.ToString(cboArea.Columns["Area"].Value);
                    lngNo = GeneralClass.SwilConvert.ToInt64(cboArea.SelectedValue);
                    break;
                case 'S':
                    strName = GeneralClass.SwilConvert.ToString(cboStation.Columns["Station"].Value);
                    lngNo = GeneralClass.SwilConvert.ToInt64(cboStation.SelectedValue);
                    break;
                case 'L':
                    strName = GeneralClass.SwilConvert.ToString(cboLocality.Columns["Locality"].Value);
                    lngNo = GeneralClass.SwilConvert.ToInt64(cboLocality.SelectedValue);
                    break;
                case 'P':
                    strName = GeneralClass.SwilConvert.ToString(cboSalesPerson.Columns["Employee"].Value);
                    lngNo = GeneralClass.SwilConvert.ToInt64(cboSalesPerson.SelectedValue);
                    break;
                case 'F':
                    strName = GeneralClass.SwilConvert.ToString(cboReferBy.Columns["ReferBy"].Value);
                    lngNo = GeneralClass.SwilConvert.ToInt64(cboReferBy.SelectedValue);
                    break;
                default:
                    break;
            }
            // For example, with Basisof 'A' and an area whose id is 12, the header's ReferBy1 gets
            // that area's name and the detail account dropdown's FKID becomes 12.
            dsPurchase.Transaction[0].ReferBy1 = strName;
            ucDetail.ddAccount.FKID = lngNo;
        }
    }
}
