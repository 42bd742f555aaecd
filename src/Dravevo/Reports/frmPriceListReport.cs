/*
 * Builds a price list report form on top of frmReportGroups. It adds price-option radio buttons
 * (All, Current, Different), a nil-stock checkbox and a Print Format ribbon button, then sends the
 * chosen option and filters to wsPriceListReport. PreViewData picks the option and builds GroupOn
 * and OrderString. ViewData fetches dsReport using OrderString, PostViewData hides detail columns,
 * and PostView applies role-based rate columns and groups the grid. GroupData reads GroupOn, so
 * the grid can only be grouped after CoppyArrayList has filled that array. Printing copies the
 * first result table into a separate dataset.
 */
using System;
using System.Windows.Controls;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.Properties;
using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using System.Data;

namespace Dravevo.Reports
{
    public class frmPriceListReport : frmReportGroups
    {
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexRadioButtonHost roptAll;
        private ZenroLor.BrironexRadioButtonHost roptCurrent;
        private ZenroLor.BrironexRadioButtonHost roptDifferent;
        private ZenroLor.BrironexRibbonGroup rgbFormatPrint;
        private ZenroLor.BrironexRibbonButton rbtnPrintFormat;

        /// <summary>
        /// Service client created with the form; ViewData is its only caller here.
        /// </summary>
        wsReports objwsReport = new wsReports();
        /// <summary>
        /// Ordering passed to the service; stays empty until CoppyArrayList runs in PreViewData.
        /// </summary>
        string OrderString = "";

        public frmPriceListReport(object Tag)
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmPriceListReport";
            this.Text = "PriceList Report";
        }

        #region Override Method
        // to add controls to group items
        public override void CreateControls()
        {
            // Runs before the additions below, which put items into groups (rgb5, rgbQuery,
            // rgbButtons, rgbView, rgbProCategory) that this class never creates itself.
            base.CreateControls();

            roptAll = new ZenroLor.BrironexRadioButtonHost("roptAll", "All");
            roptAll.Width = 70;
            // All is the default, which matches the 'A' PreViewData sends when this button stays
            // checked.
            roptAll.Checked = true;
            roptAll.Click += new EventHandler(roptAll_Click);

            roptCurrent = new ZenroLor.BrironexRadioButtonHost("roptCurrent", "Current");
            roptCurrent.Width = 70;
            roptCurrent.Click += new EventHandler(roptCurrent_Click);

            roptDifferent = new ZenroLor.BrironexRadioButtonHost("roptDifferent", "Different");
            roptDifferent.Width = 70;
            roptDifferent.Click += new EventHandler(roptDifferent_Click);


            rgbFormatPrint = new ZenroLor.BrironexRibbonGroup();

            rbtnPrintFormat = new ZenroLor.BrironexRibbonButton("rbtnPrintFormat",
                                                 "Print Format",
                                                 "Alt+R",
                                                 "Print Format (<i><u>Alt+R</u></i>)",
                                                  Resources.Draft3,
                                                  Resources.Draft3);
            rbtnPrintFormat.Click += new EventHandler(rbtnPrintFormat_Click);


            chkShowNil = new ZenroLor.BrironexCheckBoxHost("chkShowNil", "Show Nill Stock Lots", 4);
            
            ///////////////////Add it on respective group//////
            rgb5.Items.Add(roptAll);
            rgb5.Items.Add(roptCurrent);
            rgb5.Items.Add(roptDifferent);
            rgbQuery.Items.Add(chkShowNil);
            rgbButtons.Items.Add(btnProduct);
            rtabView.Groups.Add(rgbFormatPrint);


            rgbFormatPrint.Items.Add(rbtnPrintFormat);
            // The chart button is taken out of the view group, so this report offers no chart.
            rgbView.Items.Remove(tsbChart);
            // Removing rgbView and adding it back after rgbProCategory puts the product category
            // group ahead of the view group on the Home tab.
            rtabHome.Groups.Remove(rgbView);
            rtabHome.Groups.Add(rgbProCategory);
            rtabHome.Groups.Add(rgbView);

            // Handles the Ctrl+Alt grouping shortcuts and Alt+R printing.
            this.KeyDown += new KeyEventHandler(frmPriceListReport_KeyDown);
        }

        // to set form initial properties
        public override void SetFormLoad()
        {
            RptName = "PriceList Report";
            ReportName = "PriceList Report";
            //To Make visible.
            rgbQuery.Visible = true;
            rgb5.Visible = true;
            rgbButtons.Visible = true;
            chkShowVirtual.Visible = true;
            btnProduct.Visible = true;
            // To set Form Index
            roptAll.TabIndex = 0;
            roptCurrent.TabIndex = 1;
            roptDifferent.TabIndex = 2;
            chkShowVirtual.TabIndex = 3;
            chkShowVirtual.Width = 120;
            chkShowNil.Width = 120;
            btnProduct.TabIndex = 5;
            // Sorting is limited to one column at a time.
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        // enable ShowVirtual only for current prices
        public override void SetForm()
        {
            // Enables chkShowVirtual only for Current prices; unlike the click handlers, this does
            // not clear its checked state.
            if (roptCurrent.Checked)
            {
                chkShowVirtual.Enabled = true;
            }
            else
            {
                chkShowVirtual.Enabled = false;
            }
        }

        // set price option and ordering before getting data
        public override void PreViewData()
        {
            base.PreViewData();
            // Different is the fall-through case, so 'D' is also sent if neither All nor Current
            // is checked.
            if (roptAll.Checked)
            {
                PriceOption = 'A';
            }
            else if (roptCurrent.Checked)
            {
                PriceOption = 'C';
            }
            else
            {
                PriceOption = 'D';
            }
            // Must run before ViewData, which sends the OrderString built here.
            CoppyArrayList();
        }
        //get report data
        public override void ViewData()
        {
            // The nil-stock and virtual checkbox states and the product and location filter
            // strings go to the service together with the price option.
            dsReport = objwsReport.wsPriceListReport(PriceOption, chkShowNil.Checked, chkShowVirtual.Checked,strFilterProduct,strFilterLocation,OrderString);
        }
        //to Hide Column
        public override void PostViewData()
        {
            base.PostViewData();
            // Columns are looked up by name, so they are hidden only when the service returned at
            // least one table.
            if (dsReport.Tables.Count > 0)
            {
                fdgRpt.Cols["PKProdID"].Visible = false;
                fdgRpt.Cols["MinStock"].Visible = false;
                fdgRpt.Cols["Unit1"].Visible = false;
                fdgRpt.Cols["SchemeInfo"].Visible = false;
                fdgRpt.Cols["Unit2"].Visible = false;
                fdgRpt.Cols["MaxStock"].Visible = false;
                fdgRpt.Cols["Shelf No."].Visible = false;
                fdgRpt.Cols["SellLoose"].Visible = false;
                fdgRpt.Cols["Strength"].Visible = false;
                fdgRpt.Cols["Category"].Visible = false;
                fdgRpt.Cols["ProdAlias"].Visible = false;
                fdgRpt.Cols["Barcode"].Visible = false;
                fdgRpt.Cols["Brand"].Visible = false;
                fdgRpt.Cols["MarketingCo"].Visible = false;
                fdgRpt.Cols["Manufacturing Co."].Visible = false;
                fdgRpt.Cols["CurStock"].Visible = false;
                fdgRpt.Cols["Product"].Visible = false;
                // Called after the columns are hidden.
                SetAttribute();
            }
        }
        public override bool RemoveRow()
        {
            // Regroups only when the base reports a removed row, so tree totals match the
            // remaining rows.
            bool blnReturnValue= base.RemoveRow();
            if (blnReturnValue)
            {
                GroupData();
            }
            return blnReturnValue;
        }
        //To set CostRate and purchaseRate visibility,Group Data.
        public override void PostView()
        {
            base.PostView();
            // Cost and purchase rates are shown only to purchase managers or admins.
            fdgRpt.Cols["CostRate"].Visible = General.gblboolIsPurchaseManager || General.gblboolIsAdmin;
            fdgRpt.Cols["PurchaseRate"].Visible = General.gblboolIsPurchaseManager || General.gblboolIsAdmin;
            // Grouping runs after the visibility changes, then focus moves to the grid.
            GroupData();
            fdgRpt.Focus();
        }
        #endregion Override Method

        #region User defined Events
        //from this event to uncheck ShowVirtual
        void roptDifferent_Click(object sender, EventArgs e)
        {
            // Different prices never use the virtual option, so it is cleared as well as disabled;
            // otherwise ViewData could still send true.
            chkShowVirtual.Checked = false;
            chkShowVirtual.Enabled = false;
        }

        // from this event to Enabled ShowVirtual
        void roptCurrent_Click(object sender, EventArgs e)
        {
            // Only enables the box and leaves its checked state as it was.
            chkShowVirtual.Enabled = true;
        }

        // from this event to uncheck ShowVirtual
        void roptAll_Click(object sender, EventArgs e)
        {
            // Same as for Different: cleared and disabled, so a hidden checked state is not sent.
            chkShowVirtual.Checked = false;
            chkShowVirtual.Enabled = false;
        }
        #endregion

        private void rbtnPrintFormat_Click(object sender, EventArgs e)
        {
            SetFormatPrint();
        }

        private void frmPriceListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut needs Ctrl+Alt without Shift and works only on a tab whose name
            // contains "Home". Every check is a separate if, so a key press is matched against
            // each one.
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.C && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(this.rtgbProdCategory);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.M && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(this.rtgbMktg);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.B && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(this.rtgbBrand);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.P && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(this.rtgbProduct);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.S && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(this.rtgbStrength);
            }
            if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.O && rbnBase.SelectedTab.Name.Contains("Home"))
            {
                ShortKeyPressChanged(this.rtgbProductGp1);
            }
            // Alt+R without Ctrl works on any tab and does the same as the Print Format button.
            if (e.Shift == false && e.Control == false && e.Alt == true && e.KeyCode == Keys.R)
            {
                SetFormatPrint();
            }
        }

        #region Local
        /// <summary>
        /// Set to 'A', 'C' or 'D' in PreViewData.
        /// </summary>
        char PriceOption;
        /// <summary>
        /// Up to six grouping column names, filled from the front; the first null marks the end.
        /// </summary>
        string[] GroupOn;
        private void CoppyArrayList()
        {
            // A new six-slot array is made on each call. When rtabHome is not the selected tab,
            // every slot stays null, so no columns are grouped and OrderingReport receives only
            // nulls.
            GroupOn = new string[6];
            if (rbnBase.SelectedTab.Name == "rtabHome")  // primary
            {
                ProdCatList.CopyTo(GroupOn); // get proprt from selection form
            }
            OrderString = OrderingReport(GroupOn);
        }
        //Grouping
        private void GroupData()
        {
            // Counts the grouping columns moved; the tree shows one level more than this count.
            int Level = 0;
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                // With an empty first slot nothing is moved, Level stays 0 and the tree shows
                // level 1.
                if (GroupOn[0] != null)
                {
                    // Example: GroupOn {"Category","Brand",null,...} moves Category to index 1 and
                    // Brand to index 2, stops at the null, and leaves Level at 2, so Tree.Show(3).
                    foreach (string str in GroupOn)
                    {
                        if (str == null)
                        {
                            break;
                        }   // find null
                        fdgRpt.Cols[str].Move(Level + 1);
                        Level = Level + 1;
                    }
                }
                // The grid is grouped by the GroupOn columns, with NameToDisplay passed as the
                // display column.
                GroupData(this.fdgRpt, GroupOn, "NameToDisplay", null, null, false);
                fdgRpt.Tree.Show((Level + 1));  // Total shows
                // Freezes the columns in front of NameToDisplay, so the grouped columns stay in
                // view while scrolling.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["NameToDisplay"].SafeIndex;    //freezed.
            }
        }
        private void SetFormatPrint()
        {
            try
            {
                // Printing needs a result with at least one row; otherwise a message is shown and
                // nothing is printed.
                if (dsReport != null && dsReport.Tables[0].Rows.Count > 0)
                {
                    // The print dataset holds a first table with one blank row and a second table
                    // that copies the report rows, so printing works on separate data from the
                    // grid's dataset.
                    DataSet dsPrint = new DataSet();
                    DataTable dtbprint = new DataTable();
                    dsPrint.Tables.Add(dtbprint);
                    DataRow newRowdt = dtbprint.NewRow();
                    dtbprint.Rows.Add(newRowdt);
                    dsPrint.Tables.Add(dsReport.Tables[0].Copy());
                    // The "PRLT" format code here matches the one passed to Print.
                    Dravevo.Report rpt = new Dravevo.Report("PRLT", ReportName, false, IsDotMatrix);//call form format with required paramiter
                    Dravevo.Base.PrintData.Print(rpt, false, "PRLT", 1, 0, false, null, "", dsPrint, null);// print functionality
                    dsPrint = null;
                    dtbprint = null;
                }
                else
                {
                    SystemClass.GlobalError.Show("PrintData", "PriceList Report", MessageBoxButtons.OK);
                    return;
                }
            }
            catch (Exception Ex)
            {
                // Any exception from building or printing is reported as a format lacking required
                // fields.
                SystemClass.GlobalError.ErrorHandling("NtConReqField", Ex, true, "Format not Contain Required Fields", "SetPrint");
            }
        }

        #endregion
    }
}
