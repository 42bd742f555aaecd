/*
 * Builds a vendor-wise near-expiry report form on top of the shared report base. SetFormLoad
 * creates the expiry-mode combo, four day-threshold boxes with their labels and two check boxes,
 * and adds them to ribbon groups from the base form. The combo's ChangeCommitted handler relabels
 * the thresholds. ViewData checks the date range and the thresholds, then passes them with the
 * filters and a 'P' or 'L' flag to objRpt.wsVendorWiseNearExpiryAnalysis, keeping the result in
 * dsReport. PreViewData sets the title, PostViewData shapes the grid columns, and double-clicking
 * a row opens the transaction behind it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ZenroLor;
using wsTrekkerWinServices;
using System.Data;
using ErrorClass;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Schedule;
using C1.Win.C1SuperTooltip;
using ReportDesigner;

namespace Dravevo.Reports
{
    public class frmVendorWiseNearExpiryAnalysis : frmReportbaseNew
    {
        #region Constants

        /// <summary>
        /// Set in ViewData just before the parameter array is built: 'P' when the combo selection
        /// reads "Purchase", 'L' otherwise. It is sent to the service as the eleventh parameter.
        /// </summary>
        char ExpiryFromFlag;

        #endregion

        #region Variables

        SwilMessageBox SwMsgBox = new SwilMessageBox();
        #endregion

        #region Control Declaration

        /// <summary>
        /// Created in SetFormLoad rather than in InitializeComponent, so this and the controls
        /// below stay null until SetFormLoad has run.
        /// </summary>
        private BrironexRibbonComboBox cboExpiryCheck;
        private BrironexTextBoxHost txtExpiring1;
        private BrironexTextBoxHost txtExpiring2;
        private BrironexTextBoxHost txtExpiring3;
        private BrironexTextBoxHost txtExpiring4;
        private BrironexRibbonLabel lblExpiring1;
        private BrironexRibbonLabel lblExpiring2;
        private BrironexRibbonLabel lblExpiring3;
        private BrironexRibbonLabel lblExpiring4;
        /// <summary>
        /// Empty labels added to rgb1 as spacers among the threshold items.
        /// </summary>
        private BrironexRibbonLabel lblBlank1;
        private BrironexRibbonLabel lblBlank2;
        private BrironexRibbonLabel lblBlank3;
        private BrironexRibbonLabel lblBlank4;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public frmVendorWiseNearExpiryAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller-supplied object in the form's Tag; nothing else in this form reads it.
        /// </summary>
        public frmVendorWiseNearExpiryAnalysis(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region Events

        /// <summary>
        /// Relabels the four threshold labels for the chosen expiry mode. "Last Date" ends with
        /// plain "Days". Any other selection, "Purchase" included, falls through to the end and
        /// ends with "Days From" plus the To date.
        /// </summary>
        private void cboExpiryCheck_ChangeCommitted(object sender, System.EventArgs e)
        {
            string FromDate;

            if (cboExpiryCheck.SelectedItem.Text == "Purchase")
            {
                lblExpiring1.Text = "Days";
                lblExpiring2.Text = "Days";
                lblExpiring3.Text = "Days";
                lblExpiring4.Text = "Days";
            }
            else
            {
                FromDate = SetDate(dtpToDate.Value);

                lblExpiring1.Text = "Days From " + FromDate;
                lblExpiring2.Text = "Days From " + FromDate;
                lblExpiring3.Text = "Days From " + FromDate;
                lblExpiring4.Text = "Days From " + FromDate;
            }
            // This check runs after the first if/else, so it overrides whatever that block set. It
            // returns before the hand-built date below is computed.
            if (cboExpiryCheck.SelectedItem.Text == "Last Date")
            {
                lblExpiring1.Text = "Days";
                lblExpiring2.Text = "Days";
                lblExpiring3.Text = "Days";
                lblExpiring4.Text = "Days";
                return;
            }

            // The date is rebuilt from its parts, so day and month carry no leading zeros.
            string curDay, curMonth, curYear, currDate;

            curDay = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().Trim();
            curMonth = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().Trim();
            curYear = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().Trim();

            // Day comes first only when the global format is exactly "dd/MM/yyyy"; any other
            // format puts the month first. Example: day 5 of month 3 gives "5/3/<year>" or
            // "3/5/<year>".
            currDate = (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy") ? curDay + "/" + curMonth + "/" + curYear :
                curMonth + "/" + curDay + "/" + curYear;

            lblExpiring1.Text = "Days From " + currDate;
            lblExpiring2.Text = "Days From " + currDate;
            lblExpiring3.Text = "Days From " + currDate;
            lblExpiring4.Text = "Days From " + currDate;
        }

        #endregion

        #region Functions


        /// <summary>
        /// Creates and places the form-specific controls, and it must run before any handler or
        /// view method touches them. Each control's position within its ribbon group follows the
        /// order of the Items.Add calls.
        /// </summary>
        public override void SetFormLoad()
        {
            chkIncludeChallan = new BrironexCheckBoxHost("chkIncludeChallan", "Include Challan", 2);
            chkShowNillQty = new BrironexCheckBoxHost("chkShowNillQty", "Show Nill Qty Lots", 3);
            cboExpiryCheck = new BrironexRibbonComboBox("cboExpiryCheck", "Near Expiry From", 80, 70);

            rgb5.Items.Add(chkIncludeChallan);
            rgb5.Items.Add(chkShowNillQty);
            rgb5.Items.Add(cboExpiryCheck);
            rgb5.Visible = true;


            txtExpiring1 = new BrironexTextBoxHost("txtExpiring1", "Expiring From", 80, 40, true, 5);
            txtExpiring2 = new BrironexTextBoxHost("txtExpiring2", "Expiring From", 80, 40, true, 6);
            txtExpiring3 = new BrironexTextBoxHost("txtExpiring3", "Expiring From", 80, 40, true, 7);
            txtExpiring4 = new BrironexTextBoxHost("txtExpiring4", "Expiring From", 80, 40, true, 8);

            lblExpiring1 = new BrironexRibbonLabel("lblExpiring1", "Days");
            lblExpiring2 = new BrironexRibbonLabel("lblExpiring2", "Days");
            lblExpiring3 = new BrironexRibbonLabel("lblExpiring3", "Days");
            lblExpiring4 = new BrironexRibbonLabel("lblExpiring4", "Days");


            lblBlank1 = new BrironexRibbonLabel();
            lblBlank2 = new BrironexRibbonLabel();
            lblBlank3 = new BrironexRibbonLabel();
            lblBlank4 = new BrironexRibbonLabel();


            // The handler is attached before the items exist, but the labels only change once the
            // user commits a choice.
            cboExpiryCheck.ChangeCommitted += new EventHandler(cboExpiryCheck_ChangeCommitted);

            cboExpiryCheck.SupportedGroupSizing = SupportedGroupSizing.MediumNoImage;
            txtExpiring1.SupportedGroupSizing = SupportedGroupSizing.MediumNoImage;
            txtExpiring2.SupportedGroupSizing = SupportedGroupSizing.MediumNoImage;
            txtExpiring3.SupportedGroupSizing = SupportedGroupSizing.MediumNoImage;
            txtExpiring4.SupportedGroupSizing = SupportedGroupSizing.MediumNoImage;




            rgb1.Visible = true;
            rgb1.Items.Add(txtExpiring1);
            rgb1.Items.Add(txtExpiring2);
            rgb1.Items.Add(txtExpiring3);
            rgb1.Items.Add(lblExpiring1);
            rgb1.Items.Add(lblExpiring2);
            rgb1.Items.Add(lblExpiring3);
            rgb1.Items.Add(txtExpiring4);

            rgb1.Items.Add(lblBlank1);
            rgb1.Items.Add(lblBlank2);
            rgb1.Items.Add(lblExpiring4);
            rgb1.Items.Add(lblBlank3);
            rgb1.Items.Add(lblBlank4);

            rgb1.Text = "Expiring (From the Date of Purchase)";

            rgbDateRange.Visible = true;
            rgbDateRange.Text = "Received";
            rgbButtons.Visible = true;


            btnProduct.Width = 90;
            btnCustomer.Width = 90;
            btnCustomer.Visible = true;
            btnCustomer.Text = "Vendor";

            btnManufacturer.Visible = true;
            btnProduct.Visible = true;

            // The combo starts out showing "Last Date" while the labels keep their initial "Days",
            // which matches what the handler gives that mode.
            cboExpiryCheck.Text = "Last Date";
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;

            cboExpiryCheck.Items.Add("Purchase");
            cboExpiryCheck.Items.Add("Last Date");

            cboExpiryCheck.Name = "cboExpiryCheck";
            txtExpiring1.IsInteger = true;
            txtExpiring2.IsInteger = true;
            txtExpiring3.IsInteger = true;
            txtExpiring4.IsInteger = true;
            // Captured before PreViewData replaces this.Text with the report name and header, so
            // RptName keeps the form's base title.
            RptName = this.Text;

            chkIncludeChallan.Width = 120;
            chkShowNillQty.Width = 120;

            btnProduct.TabIndex = 9;
            btnVendor.TabIndex = 10;
            btnManufacturer.TabIndex = 11;
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;


        }

        /// <summary>
        /// Builds the report name and window title before the data is fetched. ReportName is reused
        /// by PostViewData when it calls setGridColProperties.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            string strToDate;

            strToDate = SetDate(dtpToDate.Value);
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);

            // "Purchase" gives a fixed name. Any other selection names the To date, formatted by
            // SetDate, as the expiry start.
            if (GeneralClass.SwilConvert.ToString(cboExpiryCheck.SelectedItem) == "Purchase")
            {
                ReportName = "Near Expiry Analysis for Purchase (Expiry from the Date of Purchase)";
            }
            else
            {
                ReportName = "Near Expiry Analysis for Purchase (Expiry from " + strToDate + " )";

            }

            this.Text = ReportName + " " + HeaderText;
        }

        /// <summary>
        /// Validates the inputs in order and records the outcome in IsValidDate. It returns at the
        /// first failed check, before any service call. The order is: From date not later than To
        /// date, all four thresholds positive, then thresholds non-decreasing.
        /// </summary>
        public override void ViewData()
        {
            if (SwilConvert.ToDateTime(dtpFromDate.Value) <= SwilConvert.ToDateTime(dtpToDate.Value))
            {

                // Example: 30, 60, 90, 120 passes every check. 60, 30, 90, 120 fails the first
                // ordering check with the Days I / Days II message. Equal neighbours such as 30,
                // 30 pass, since only a strictly larger value is rejected.
                if (SwilConvert.ToDecimal(txtExpiring1.Text) > 0 && SwilConvert.ToDecimal(txtExpiring2.Text) > 0 && SwilConvert.ToDecimal(txtExpiring3.Text) > 0 && SwilConvert.ToDecimal(txtExpiring4.Text) > 0)
                {
                    if (SwilConvert.ToDecimal(txtExpiring1.Text) > SwilConvert.ToDecimal(txtExpiring2.Text))
                    {
                        GlobalError.Show("NtGrethen", "Days I", " Days II", "Invalid Days");
                        IsValidDate = false;
                        return;
                    }

                    if (SwilConvert.ToDecimal(txtExpiring2.Text) > SwilConvert.ToDecimal(txtExpiring3.Text))
                    {
                        GlobalError.Show("NtGrethen", "Days II", "Days III", "Invalid Days");
                        IsValidDate = false;
                        return;

                    }

                    if (SwilConvert.ToDecimal(txtExpiring3.Text) > SwilConvert.ToDecimal(txtExpiring4.Text))
                    {
                        GlobalError.Show("NtGrethen", "Days III", "Days IV", "Invalid Days");
                        IsValidDate = false;
                        return;

                    }
                    if (GeneralClass.SwilConvert.ToString(cboExpiryCheck.SelectedItem) == "Purchase")
                    {
                        ExpiryFromFlag = 'P';
                    }
                    else
                    {
                        ExpiryFromFlag = 'L';

                    }

                    // The service reads these parameters by position, so their order must not
                    // change. Empty filter strings are sent as null, and the twelfth slot is
                    // always an empty string.
                    object[] objParam = {   dtpFromDate.Value, 
                                            dtpToDate.Value, 
                                            chkIncludeChallan.Checked,
                                            chkShowNillQty.Checked,
                                            SwilConvert.ToDecimal(txtExpiring1.Text ),
                                            SwilConvert.ToDecimal(txtExpiring2.Text ),
                                            SwilConvert.ToDecimal(txtExpiring3.Text ),
                                            SwilConvert.ToDecimal(txtExpiring4.Text ),
                                            strFilterProduct == "" ? null: strFilterProduct,
                                            strFilterParty == "" ? null: strFilterParty,
                                            ExpiryFromFlag, 
                                            "",
				                            strFilterManufacturer == "" ? null: strFilterManufacturer,
                                            strFilterLocation == "" ? null : strFilterLocation
                                        };
                    dsReport = objRpt.wsVendorWiseNearExpiryAnalysis(objParam);

                    // Set only after the service call returns without throwing.
                    IsValidDate = true;


                }
                else
                {
                    GlobalError.Show("DaysGrZero", "Invalid Days", MessageBoxButtons.OK);
                    IsValidDate = false;
                    return;

                }

            }
            else
            {
                GlobalError.Show("ValDt");
                IsValidDate = false;
            }
        }

        /// <summary>
        /// Adjusts the columns of the returned data by name, so each named column must be present
        /// in dsReport's result.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();

            // NameToDisplay takes the "Product" caption, while the original Product column is
            // recaptioned and hidden just below.
            fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            fdgRpt.Cols["Product"].Caption = "'Product'";
            fdgRpt.Cols["InvoiceNo"].Caption = "VendorInvNo";

            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Shelf No."].Visible = false;
            fdgRpt.Cols["Marketing Co."].Visible = false;
            fdgRpt.Cols["Manufacturing Co."].Visible = false;

            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            // FKProdID, FKSeriesID, ID and TranName are hidden but stay in the bound rows;
            // OnDoubleClick reads the last three of them.
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            fdgRpt.Cols["ID"].Visible = false;
            fdgRpt.Cols["TranName"].Visible = false;


            // The captions use the raw threshold text, so they show exactly what the user typed.
            fdgRpt.Cols["QtyI"].Caption = "(I) Expiry Within " + txtExpiring1.Text + " Days";
            fdgRpt.Cols["QtyII"].Caption = "(II) Expiry Within " + txtExpiring2.Text + " Days";
            fdgRpt.Cols["QtyIII"].Caption = "(III) Expiry Within " + txtExpiring3.Text + " Days";
            fdgRpt.Cols["QtyIV"].Caption = "(IV) Expiry Within " + txtExpiring4.Text + " Days";

            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat; ;
            fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;

            SetPartyInfoVisibility(fdgRpt);
            ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt, ReportName);

        }

        /// <summary>
        /// Reads the current grid row's bound DataRowView, which requires fdgRpt.Row to be a
        /// data-bound row. It then opens the source entry using that row's TranName, FKSeriesID and
        /// ID.
        /// </summary>
        public override void OnDoubleClick()
        {
            DataRow dr;

            dr = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

            UIGeneral.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0L, false);
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        /// <summary>
        /// Groups the grid by Vendor, totalling the quantity, stock and stock value columns for
        /// each of the four expiry bands. It then sets the frozen column count to the Vendor
        /// column's index.
        /// </summary>
        private void GroupData()
        {
            string[] strFillCols = { "QtyI", "Qty(Unit1)-I", "Qty(Unit2)-I", "QtyII", "Qty(Unit1)-II", "Qty(Unit2)-II", "QtyIII", "Qty(Unit1)-III", "Qty(Unit2)-III", "QtyIV", "Qty(Unit1)-IV", "Qty(Unit2)-IV", "Stock", "Stock(Unit1)", "Stock(Unit2)", "Stock Value" };

            GroupData(fdgRpt, new string[] { "Vendor" }, fdgRpt.Cols[fdgRpt.Cols["Vendor"].SafeIndex].Name, strFillCols, strFillCols, true);
            fdgRpt.Cols.Frozen = fdgRpt.Cols["Vendor"].SafeIndex;
            return;
        }

        /// <summary>
        /// Regroups only when the base reports that a row was removed, so the per-vendor totals are
        /// rebuilt after the removal.
        /// </summary>
        public override bool RemoveRow()
        {
            bool IsPropertyRemoved;

            IsPropertyRemoved = base.RemoveRow();

            if (IsPropertyRemoved)
            {
                GroupData();
            }

            return IsPropertyRemoved;

        }
        #endregion

        #region Misc


        /// <summary>
        /// Disposes the designer container when one exists, then defers to the base form.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // frmVendorWiseNearExpiryAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmVendorWiseNearExpiryAnalysis";
            this.Text = "Vendor Wise Near Expiry Analysis";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
