/*
 * Holds the filter buttons, schedule mailing and printing of the dynamic control, which share its
 * fields. The customer, vendor and product buttons open a filter dialog seeded with the current
 * tree and filter fields and copy them back afterwards. SetScheduleTran loads schedule rows for
 * FormID and sets IsSchedule. SetScheduleParty goes through those rows, fills company placeholders
 * into each message, and may print an attachment through SetPrint before mailing through
 * SetPartyTransactionMail. SetPrint creates or reuses objReport and calls SetPrintData.
 * SetPrintData stores the attachment path in AttachmentFile, and SetPartyTransactionMail reads and
 * then clears it.
 */
namespace Dravevo.User_Controls
{
    using Dravevo.Reports;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Web.Services.Protocols;
    using Dravevo.Base;
    using Dravevo.Sale;
    using Dravevo.TextEditor;
    using Dravevo.Utilities;
    using wsTrekkerWinServices;
    using GeneralClass;

    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {
        private void btnAccount_Click(object sender, EventArgs e)
        {
            this.ActivateAccountFilter();
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click and seeded with the stored trees, so earlier
            // selections reappear. The values are copied back after ShowDialog without any check
            // of how the dialog closed.
            Dravevo.Reports.frmFilterCustomer customer = new Dravevo.Reports.frmFilterCustomer();
            customer.RegionTree = RegionTree;
            customer.AreaTree = AreaTree;
            customer.StationTree = StationTree;
            customer.LocalityTree = LocalityTree;
            customer.AcGroupTree = AcGroupTree;
            customer.ReferByTree = ReferByTree;
            customer.ShowDialog();
            strFilterParty = customer.strFilterParty;
            RegionTree = customer.RegionTree;
            AreaTree = customer.AreaTree;
            StationTree = customer.StationTree;
            LocalityTree = customer.LocalityTree;
            AcGroupTree = customer.AcGroupTree;
            ReferByTree = customer.ReferByTree;
        }

        private void btnVendor_Click(object sender, EventArgs e)
        {
            // The vendor filter uses the same tree fields as the customer filter, so selections
            // carry over between the two dialogs.
            Dravevo.Reports.frmFilterVendor Vendor = new Dravevo.Reports.frmFilterVendor();
            Vendor.RegionTree = RegionTree;
            Vendor.AreaTree = AreaTree;
            Vendor.StationTree = StationTree;
            Vendor.LocalityTree = LocalityTree;
            Vendor.AcGroupTree = AcGroupTree;
            Vendor.ReferByTree = ReferByTree;
            Vendor.ShowDialog();
            strFilterParty = Vendor.strFilterParty;
            RegionTree = Vendor.RegionTree;
            AreaTree = Vendor.AreaTree;
            StationTree = Vendor.StationTree;
            LocalityTree = Vendor.LocalityTree;
            AcGroupTree = Vendor.AcGroupTree;
            ReferByTree = Vendor.ReferByTree;
        }

        private void btnProduct_Click(object sender, EventArgs e)
        {
            this.ProductClick();
        }

        /// <summary>
        /// Public so that code outside the button can open the product filter. VendorID is fixed at
        /// 0, and the location filter goes in and out through strFilterLocationIDs.
        /// </summary>
        public void ProductClick()
        {
            Dravevo.Reports.frmFilterProduct productt = new Dravevo.Reports.frmFilterProduct();
            productt.VendorID = (long)0;
            productt.strFilterProduct = strFilterProduct;
            productt.strFilterLocationIDs = strFilterLocation;
            productt.CategoryTree = CategoryTree;
            productt.MarketingTree = MarketingTree;
            productt.BrandTree = BrandTree;
            productt.AttributeTree = AttributeTree;
            productt.ProductTree = ProductTree;
            productt.StrengthTree = StrengthTree;
            productt.ShowDialog();
            strFilterProduct = productt.strFilterProduct;
            strFilterLocation = productt.strFilterLocationIDs;
            CategoryTree = productt.CategoryTree;
            MarketingTree = productt.MarketingTree;
            BrandTree = productt.BrandTree;
            AttributeTree = productt.AttributeTree;
            ProductTree = productt.ProductTree;
            StrengthTree = productt.StrengthTree;
        }

        public void GetName()
        {
            // FormID is padded to 20 characters and StepID is appended. For example, FormID 12 and
            // StepID 3 give "12" plus 18 spaces plus "3".
            base.Name = FormID.ToString().PadRight(20) + StepID.ToString();
        }

        public void SetScheduleTran()
        {
            string pstrHeaderType = "";
            // IsSchedule is set to true when rows come back, and nothing here sets it back to
            // false.
            dsScheduleTran = objSendRALBETO.wsGetMailRALBETOScheduleDetails('F', SwilConvert.ToInt64(FormID), pstrHeaderType);
            if (dsScheduleTran.Tables[0].Rows.Count > 0)
            {
                IsSchedule = true;
            }
        }

        private void SetScheduleParty()
        {
            bool IsSendToEveryOne;
            string strReplace, strCompanyAddress, strCompanyName, strMessage;
            string EMailId = "";
            string ModeToReplace;
            int start, ending;
            foreach (DataRow drr in dsScheduleTran.Tables[0].Rows)
            {
                IsSendToEveryOne = SwilConvert.ToBoolean(drr["SendToList"]);
                // A row is used when SendToList is false, or when it is true and EMailID is not
                // empty. SendToList rows with no address are skipped.
                if ((IsSendToEveryOne == false) || ((IsSendToEveryOne == true) && (SwilConvert.ToString(drr["EMailID"]).Length > 0)))
                {
                    // Only rows whose MailFlag is 'E' are mailed.
                    if (SwilConvert.ToChar(drr["MailFlag"]) == 'E')
                    {
                        strMessage = SwilConvert.ToString(drr["Message"]);
                        strReplace = SystemClass.General.gblstrContact2;
                        strCompanyAddress = SystemClass.General.gblstrCompanyAdd;
                        strCompanyName = SystemClass.General.gblstrCompanyName;
                        #region Setting Transaction No

                        // The text between "Trn.<" and the next ">" is taken, where the +5 skips
                        // the marker itself. For example, "Ref Trn.<Inv> ok" yields "Inv".
                        if (strMessage.Contains("Trn.<") == true)
                        {
                            start = strMessage.IndexOf("Trn.<") + 5;
                            ending = strMessage.IndexOf(">", start);
                            ModeToReplace = strMessage.Substring(start, ending - start);
                        }
                        else
                            ModeToReplace = "";

                        if (ModeToReplace != "")
                        {
                            if (strMessage.Contains("Trn.<") == true)
                            {
                                start = strMessage.IndexOf("Trn.<") + 5;
                                ending = strMessage.IndexOf(">", start);
                                ModeToReplace = strMessage.Substring(start, ending - start);
                            }
                            else
                                ModeToReplace = "";
                        }

                        #endregion
                        // The company name, address and contact placeholders are replaced from
                        // global settings, with gblstrContact2 filling <CompanyMobileNo>.
                        strMessage = strMessage.Replace("<CompanyName>", strCompanyName);
                        strMessage = strMessage.Replace("<CompanyAddress>", strCompanyAddress);
                        strMessage = strMessage.Replace("<CompanyMobileNo>", strReplace);
                        EMailId = SwilConvert.ToString(drr["EMailID"]);

                        // Nothing is sent for a row whose address is empty, even when SendToList
                        // is false.
                        if (EMailId != "")
                        {

                            // Printing comes first so that SetPrintData can set AttachmentFile
                            // before the mail form is built.
                            if (SwilConvert.ToBoolean(drr["SendAttachment"]))
                            {
                                SetPrint(true, SwilConvert.ToString(drr["AttachmentType"]));
                            }

                            // The row's PKID is passed as the schedule ID.
                            SetPartyTransactionMail(SwilConvert.ToInt64(drr["PKID"]), EMailId, strMessage);

                        }
                    }
                }
            }
        }

        public void SetPartyTransactionMail(long ScheduleID, string reciverTo, string messageDetail)
        {
            frmMail objMail;
            // A non-empty AttachmentFile selects the constructor that attaches the file. Otherwise
            // the message-only constructor is used.
            if (AttachmentFile != "")
            {
                objMail = new frmMail(ScheduleID, reciverTo, messageDetail, AttachmentFile, true);
            }
            else
            {
                objMail = new frmMail(reciverTo, messageDetail);
            }
            objMail.SetSchedule = true;
            objMail.ShowDialog();
            // Cleared after sending so that the next schedule row does not reuse this attachment.
            AttachmentFile = "";
            objMail.Close();
            objMail = null;
        }

        public void SetPrint(bool IsPrintPreview, string AttachmentType)
        {
            try
            {
                // The report is kept across calls and rebuilt only when it is missing or disposed.
                // Its connection string is cleared, and the data reaches it through
                // PrintData.Print.
                if (objReport == null || objReport.IsDisposed)
                {
                    objReport = new Report("DYNM", dsFormDetails.DynamicFrmTrn[0].AttrFormName, IsPrintPreview, IsDotMatrix, PageLength, IsThermal);
                    objReport.c1Report1.DataSource.ConnectionString = null;
                }

                // A missing format raises the PrnPrewImpFrmt message, and the else branch below
                // then closes the report.
                if (objReport.IsFormatExist == false)
                {
                    SystemClass.GlobalError.Show("PrnPrewImpFrmt", this.Name, System.Windows.Forms.MessageBoxButtons.OK);
                }

                // Data is printed only when the report was not cancelled and its format exists.
                // Every other case closes the report.
                if (objReport.c1Report1.Cancel != true && objReport.IsFormatExist == true)
                {
                    SetPrintData(IsPrintPreview, AttachmentType);
                }
                else
                {
                    objReport.Close();
                }
            }
            catch (Exception e)
            {
                // Any exception while building or printing is reported with the NtConReqField key,
                // and the report is then closed.
                SystemClass.GlobalError.ErrorHandling("NtConReqField", e, true, "Format not Contain Required Fields", "SetPrint");
                objReport.Close();
            }
        }

        public void SetPrintData(bool IsPrintPreview, string AttachmentType)
        {
            // The service is passed to Print as a wsTran only when its runtime type derives from
            // wsTran, and as null otherwise.
            bool IsTrans = false;
            if (objwsBase != null)
            {
                IsTrans = objwsBase.GetType().IsSubclassOf(typeof(wsTran));
            }

            // dsValue is used instead when dsGetData is null or has no tables.
            if (dsGetData == null || dsGetData.Tables.Count == 0)
            {
                if (dsValue != null)
                {
                    dsGetData = dsValue;
                }
            }

            // When Print returns false, the report is closed and no attachment is made.
            if (Dravevo.Base.PrintData.Print(objReport, IsPrintPreview, "DYNM", NoOfCopies, PageLength, true, (IsTrans == true ? (wsTran)objwsBase : null), AttachmentType, dsGetData, dsReport) == false)
            {
                objReport.Close();
                return;
            }
            // An attachment is created only for a non-empty type. Its path goes to AttachmentFile
            // for SetPartyTransactionMail to use.
            if (AttachmentType != "")
            {
                AttachmentFile = objReport.CreateAttachment(AttachmentType, FormHeading);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the control's default size to 1010 by 650 with no automatic scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.components = new Container();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Size = new Size(0x3f2, 650);
            base.Name = "ucDynamicControls";
            base.ResumeLayout(false);
        }
    }
}
