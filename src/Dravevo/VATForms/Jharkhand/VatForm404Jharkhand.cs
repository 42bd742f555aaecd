/*
 * Produces JVAT 404 declaration forms for the customers ticked in the shared multi-selection list.
 * SetFormLoad empties that list and shows the customer picker, and PreViewData stops the run when
 * nothing is ticked. When IsValidDate is still set, ViewData builds three copies for each ticked
 * customer: counterfoil, original and duplicate. Each copy is nine render objects stored one after
 * another in ValueArr, which PostViewData hands to ShowPreview together with the tax-type heading
 * and table.
 */
using System;
using System.Data;
using System.Drawing;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;

namespace Dravevo.VATForms.Jharkhand
{
    public class VatForm404Jharkhand : BaseVATFormNew
    {
        #region Constructor

        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        private wsTrekkerWinServices.wsCustomerService objwsCustomer = new wsTrekkerWinServices.wsCustomerService();

        DataSet dsCustomer = new System.Data.DataSet();
        /// <summary>
        /// Next free slot in ValueArr; each copy advances it by nine.
        /// </summary>
        private long cnt;

        DataTable dtBillDetail = new System.Data.DataTable();
        DataTable dtBillDetailR = new System.Data.DataTable();

        /// <summary>
        /// Holds the render objects of every copy in print order; after each clear, slots at or
        /// beyond cnt stay null.
        /// </summary>
        C1.C1Preview.RenderObject[] ValueArr = new RenderObject[500000];

        /// <summary>
        /// Heading of the second preview group, stating that the form uses no tax type.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("No Tax Type Used In This Form\r\r", new System.Drawing.Font("Times New Roman", 16, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        private System.ComponentModel.IContainer components;

        public VatForm404Jharkhand()
        {
            InitializeComponent();
        }
        
        public VatForm404Jharkhand(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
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
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(1010, 650);
            base.Name = "VatForm404Jharkhand";
            this.Text = "VAT Form - 404";
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        #endregion

        #region Function

        public void PrintForm()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hides the tax-detail button, shows the customer list button and button group, empties
        /// any earlier selection and loads all customers into dsCustomer.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            tsbTaxDetail.Visible = false;
            btnCustomerList.Visible = true;
            frmMultiSelectionBase.dsList.Clear();
            dsCustomer = objwsCustomer.wsGetAllCustomer();
            rgbButtons.Visible = true;
            RptName = this.Text + "(Jharkhand)";
            btnCustomerList.TabIndex = 2;
        }

        /// <summary>
        /// Three cases stop the run with the "Custs" error and IsValidDate set to false: the
        /// selection set has no tables, its first table has no rows, or no row has CheckIt true.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            if (frmMultiSelectionBase.dsList.Tables.Count != 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    this.IsValidDate = false;
                    return;
                }
                else if (frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    this.IsValidDate = false;
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("Custs");
                this.IsValidDate = false;
            }
        }

        public override void ViewData()
        {
            // Clearing sets every slot to null so that objects from an earlier run are not
            // previewed again.
            Array.Clear(ValueArr, 0, ValueArr.Length);

            FirstTime = true;
            Array.Clear(ValueArr, 0, ValueArr.Length);

            cnt = 0;
            if (this.IsValidDate)
            {
                // Iterates the Transaction table; only rows whose CheckIt converts to true receive
                // forms.
                for (int i = 0; i < frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count; i++)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["CheckIt"]))
                    {
                        // k picks the copy label: 0 gives COUNTERFOIL, 1 gives ORIGINAL and 2
                        // gives DUPLICATE.
                        for (int k = 0; k < 3; k++)
                        {
                            C1.C1Preview.RenderEmpty rbr = new C1.C1Preview.RenderEmpty();
                            // Every copy except the first of the run gets a page break after its
                            // leading empty object, so each later copy starts on a new page.
                            if (!FirstTime)
                            {
                                rbr.BreakAfter = BreakEnum.Page;
                            }
                            C1.C1Preview.RenderText rtxtHdg = new C1.C1Preview.RenderText("GOVERNMENT OF JHARKHAND" + "\r" + "COMMERICAL TAXES DEPARTMENT" + "\r" + "FORM JVAT 404", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
                            C1.C1Preview.RenderText rtxtOne = new C1.C1Preview.RenderText("Form of Declaration under the Jharkhand Value Added Tax Rules 2006" +
                                       "\r" + "(for goods in Part A, B, C & D of Schedule-II of the Act)"
                                       , new System.Drawing.Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
                            C1.C1Preview.RenderText rtxtTwo = new C1.C1Preview.RenderText("[See Rule 35(2),35(3),35(4)]"
                                             , new System.Drawing.Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
                            C1.C1Preview.RenderText rtxtSubHdg1 = new C1.C1Preview.RenderText((k == 0 ? "COUNTERFOIL" : (k == 1 ? "ORIGINAL" : "DUPLICATE")) + "\r" + "\r", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
                            C1.C1Preview.RenderText rtxtOnepointOne = new C1.C1Preview.RenderText();
                            C1.C1Preview.RenderTable rtSigntouter = new C1.C1Preview.RenderTable();
                            C1.C1Preview.RenderText rtxtBottomLeft = new C1.C1Preview.RenderText("\r" + "\r"
                                       + "+    Give here Registration no. under the Jharkhand VAT Act 05." + "\r" +
                                       ".     Strike out which is not applicable." + "\r" +
                                       "++  The declaration shall be signed by the proprietor of the business, if an indidual;by the Karta if an undivided Hindu family; by an authorized partner in the case of a firm: by a Managing Director, Managing Agent or Principal Executive Officer in the case of a Company or Corporation, by the Principal Executive Officer or Officer-in-charge in the case of a siocial, Club, association, department of Government or local authority, or by the Manager if any, declared by any one of these under section 61 of the Jharkhand VAT Act 05. " + "\r" + "\r"
                                       );
                            C1.C1Preview.RenderTable rtSigntInner = new C1.C1Preview.RenderTable();
                            C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

                            // Slots cnt to cnt + 8 hold one copy. For example, the second
                            // customer's duplicate is the sixth copy, so cnt is 45 and it fills
                            // slots 45 to 53.
                            ValueArr.SetValue(rbr, cnt);
                            ValueArr.SetValue(rtxtHdg, cnt + 1);
                            ValueArr.SetValue(rtxtOne, cnt + 2);
                            ValueArr.SetValue(rtxtTwo, cnt + 3);
                            ValueArr.SetValue(rtxtSubHdg1, cnt + 4);
                            ValueArr.SetValue(rtxtOnepointOne, cnt + 5);
                            ValueArr.SetValue(rtSigntouter, cnt + 6);
                            ValueArr.SetValue(rtxtBottomLeft, cnt + 7);
                            ValueArr.SetValue(rtSigntInner, cnt + 8);
                            FirstTime = false;

                            // Six-row, three-column signature block, with place and date on the
                            // left and the signature caption on the right.
                            SystemClass.PrintReports.GenerateRow(rtSigntouter, 0, new string[] { " ", "", "" });
                            SystemClass.PrintReports.GenerateRow(rtSigntouter, 1, new string[] { "", "", " ++Signature and status of the person" });
                            SystemClass.PrintReports.GenerateRow(rtSigntouter, 2, new string[] { " ", "", "" });
                            SystemClass.PrintReports.GenerateRow(rtSigntouter, 3, new string[] { " ", "", "" });
                            SystemClass.PrintReports.GenerateRow(rtSigntouter, 4, new string[] { "Place............", "", " signing the declaration" });
                            SystemClass.PrintReports.GenerateRow(rtSigntouter, 5, new string[] { "Date..............", "", "" });

                            string CustName = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                            // The TIN shown comes from the first row of the LicDetail table's
                            // default view, or is empty when that table has no rows; it is not
                            // taken from the customer row i.
                            string CustLICNo = frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0 ? frmMultiSelectionBase.dsList.Tables["LicDetail"].DefaultView[0]["No"].ToString() : "";

                            // Each bound of the selected range is printed with the seventh entry
                            // of the culture's standard date-time format list.
                            rtxtOnepointOne.Text = "1." + "I/We " + SystemClass.General.gblstrCompanyName + " (name and style of Business), VAT Registration TIN " + SystemClass.General.gblstrLIC1 + " do hereby declare that We have sold taxable goods listed in Part-A,A,C and D of Schedule-II for Rs...................(value) to M/s "
                                                                   + CustName + " TIN " + CustLICNo + " through our 'Tax Invoices', for the period from " + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + " to " + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString()
                                                                   + "\r" + "\r" +
                                                                   "2.I/We further declare that, the goods were subjected to Output Tax, at the point of sale by us in the State of Jharkhand and we declare to have deposited the Output Tax charged into the Government Treasury." + "\r" +
         "TIN...................................................................................being Importer/manufacturer/seller/reseller/selling agent M/s................................................................................................................................................(full address)" + "\r" + "+Registration no...................................................................................";
                            // Moves past the nine slots just filled, so the next copy starts
                            // directly after this one.
                            cnt += 9;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls PrintForm, then previews every copy as the first group and the no-tax-type heading
        /// with rtTxType as the second group.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            RenderObject[] rObjOne = { rtxtTaxHead, rtTxType };
            this.ShowPreview(ValueArr, rObjOne);            
        }

        #endregion
    }
}
