/*
 * Prints bank deposit details for the chosen date range as a 12-column table in a landscape print
 * preview. SetFormLoad must run first, since it creates the payment service, the table and the
 * DataTable. ViewData clears rt1 and calls PrintForm to style it and write the header in row 0. It
 * then fetches deposit rows for the picker dates from the service and writes one table row per
 * deposit. PostViewData calls PrintForm again and passes a title and rt1 to ShowPreview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using wsTrekkerWinServices;
using SystemClass;

namespace Dravevo.VATForms.UP
{
    public class VATForm24UPBankDetail : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in SetFormLoad and used by ViewData to fetch deposit rows.
        /// </summary>
        private wsVATPayment objwsVATPayment;
        private C1.C1Preview.RenderTable rt1;
        /// <summary>
        /// Replaced by the first table of the service result on each ViewData.
        /// </summary>
        DataTable dtVAT;

        /// <summary>
        /// Scratch values for the current deposit; each loop pass in ViewData overwrites them
        /// before building its row.
        /// </summary>
        string BranchName;
        string DepositDate;
        string DepositAmt;
        string ChNo;

        int qtr;

        #region Component Designer generated code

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "UP24BankDetail";
        }

        #endregion

        private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #region Constructors

        public VATForm24UPBankDetail()
        {
            InitializeComponent();
        }
        public VATForm24UPBankDetail(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region Set Formload

        public override void SetFormLoad()
        {
            objwsVATPayment = new wsVATPayment();

            base.SetFormLoad();
            tsbTaxDetail.Visible = false;
            rgbButtons.Visible = false;
            rt1 = new C1.C1Preview.RenderTable();

            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            RptName = this.Text + "(UP)";

            dtVAT = new DataTable();
        }

        #endregion

        #region View Data

        public override void ViewData()
        {

            // Deletes rows from an earlier view before the header and the new deposit rows are
            // written.
            rt1.Rows.Delete(0, rt1.Rows.Count - 1);

            PrintForm();
            // Both picker values are cut to their dates, so the time of day does not change the
            // range sent to the service.
            dtVAT = objwsVATPayment.wsGetVATPaymentData(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            if (dtVAT.Rows.Count > 0)
            {
                // Data row i goes to table row i + 1 because row 0 holds the header, so three
                // deposits fill rows 1 to 3.
                for (int i = 0; i <= dtVAT.Rows.Count - 1; i++)
                {
                    // A database null in any of these columns comes out as an empty string.
                    DepositAmt = dtVAT.Rows[i]["DepositAmt"].ToString();
                    DepositDate = dtVAT.Rows[i]["DepositDate"].ToString();
                    BranchName = dtVAT.Rows[i]["Branch"].ToString();
                    ChNo = dtVAT.Rows[i]["ChallanNo"].ToString();

                    // Twelve values, one per column: Bank Code is left empty, District is a space,
                    // and the type is always "B" for bank.
                    GenerateRow(rt1, i + 1, new string[] {General.gblstrLIC1,Convert.ToDateTime(General.gbldtCurrFRDate,General.objGl).Year.ToString()+ "-" + Convert.ToDateTime(General.gbldtCurrTODate,General.objGl).Year.ToString(),
                dtpFromDate.Text +"-"+ dtpToDate.Text,
                UIGeneral.GetMonths(dtpFromDate.Value,dtpToDate.Value),
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(qtr)),
                "",BranchName," ",ChNo,DepositDate,DepositAmt,"B"});

                    
                }
            }
        }

        #endregion

        #region Post View

        public override void PostViewData()
        {
            // Styles the table and writes the header again before the preview is built from rt1.
            PrintForm();

             C1.C1Preview.RenderText rtForm1 = new C1.C1Preview.RenderText("FORM -UP24 BANK-DETAIL", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderObject [] rt ={rtForm1,rt1};
            C1.C1Preview.RenderObject [] rtxt ={rtxtTxHead1,rtTxType};

            ShowPreview(rt,rtxt);
        }
        #endregion


        public void PrintForm()
        {

            rt1.Style.Borders.All = new C1.C1Preview.LineDef(C1.C1Preview.Unit.Point(.3), Color.Black);
            rt1.Style.GridLines.Vert = new C1.C1Preview.LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new C1.C1Preview.LineDef(Color.Black);

            // The twelve widths add up to 20.0 cm.
            rt1.Cols[0].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[1].Width = C1.C1Preview.Unit.Cm(2.0);
            rt1.Cols[2].Width = C1.C1Preview.Unit.Cm(3.5);
            rt1.Cols[3].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[4].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[5].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[6].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[7].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[8].Width = C1.C1Preview.Unit.Cm(1.0);
            rt1.Cols[9].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[10].Width = C1.C1Preview.Unit.Cm(1.5);
            rt1.Cols[11].Width = C1.C1Preview.Unit.Cm(1.5);

            int fmqtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            int toqtr = UIGeneral.GetQuarters(dtpToDate.Value);
            string qtr = " ";
            for (int i = fmqtr; i <= toqtr; i++)
            {

                qtr = qtr + "," + GeneralClass.SwilConvert.ToString(i);
            }
            // If the from-quarter is higher than the to-quarter the loop never runs, and the
            // quarter is left blank.
            qtr = qtr.Length > 2 ? qtr.Substring(2) : "";


            // Header labels match the twelve values each deposit row writes in ViewData, and the
            // last label explains the A/B code.
            GenerateRow(rt1, 0, new string[] {"Dealer's Tin","Financial Year","Tax Period","Month","Quarter",
            "Bank Code","Bank Branch Name","District","Challan No.","Date","Amount","Type(A for Voucher and B for Bank)"});

        }
    }
}
