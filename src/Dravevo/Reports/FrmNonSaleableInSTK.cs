/*
 * Shows the non-saleable goods in stock report on the frmReportbaseNew base form, using a
 * wsNonSaleableInSTK service object that also serves as the base's objRpt. The base runs a load
 * and view cycle through the overridden hooks: SetFormLoad wires the ribbon controls, PreViewData
 * chooses the summary or detail flag, and PostViewData adjusts the grid. When the form is opened
 * through the purchase-return constructor, the report type is fixed to "L" and only the Select
 * column can be edited. An added Update To Return button then sets IsUpdateToOrder, commits
 * dsReport and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using C1.C1Report;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Ribbon;


using GeneralClass;
using static SystemClass.General;
using ZenroLor;
using Dravevo;

namespace Dravevo.Reports
{
	public class frmNonSaleableInSTK : Dravevo.frmReportbaseNew
	{
		wsTrekkerWinServices.Reports.wsNonSaleableInSTK objwsNonSaleableInSTK;

        /// <summary>
        /// Set only by the bool constructor; it decides whether the Select column, the Update To
        /// Return button and the editable grid are set up.
        /// </summary>
        private  bool FromPurchaseRtn;
        /// <summary>
        /// Stays false until Update To Return is clicked, and is public so it can still be read
        /// after the form has closed.
        /// </summary>
        public bool IsUpdateToOrder = false;
        ZenroLor.BrironexButtonHost btnUpdateToReturn;
        public ZenroLor.BrironexCheckBoxHost NilStock;
        public ZenroLor.BrironexComboBoxHost RptType;
        public ZenroLor.BrironexButtonHost btnVendor;
        private System.ComponentModel.IContainer components = null;

        public frmNonSaleableInSTK()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // One assignment sets both the base's objRpt and the typed field, so they refer to the
            // same service object.
            objRpt = objwsNonSaleableInSTK = new wsTrekkerWinServices.Reports.wsNonSaleableInSTK();
        }

        public frmNonSaleableInSTK(object tag)
        {
            InitializeComponent();

            objRpt = objwsNonSaleableInSTK = new wsTrekkerWinServices.Reports.wsNonSaleableInSTK();
            this.Tag = tag;
        }

        public frmNonSaleableInSTK(bool IsFromPurchaseReturn)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            objRpt = objwsNonSaleableInSTK = new wsTrekkerWinServices.Reports.wsNonSaleableInSTK();
            FromPurchaseRtn = IsFromPurchaseReturn;
            // Makes SetFormLoad call base.SetViewData right away, so the report loads without a
            // separate view request.
            IsOnDoubleClick = true;
        }


        public override void PostView()
        {
            base.PostView();

            if (ViewType == 'R')
            {
                if (fdgRpt.Cols.Contains("Product"))
                {
                    // Sets the frozen column count from the Product column's index, so columns are
                    // held in place up to that point while scrolling.
                    fdgRpt.Cols.Frozen = fdgRpt.Cols["Product"].SafeIndex;
                }
            }
        }

        public override void SetFormLoad()
        {
            this.ReportName = "Non Salable Goods in Stock";

            ((ZenroLor.BrironexComboBox)((ComboBoxRibbon)cboReportType.Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(ReportType_SelectionChangeCommitted);
            // These ribbon items are looked up by key in the selected tab before base.SetFormLoad
            // runs; a missing key or a different item type makes the cast or the later use fail.
            NilStock = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["InclNilStock"];
            RptType = (ZenroLor.BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            btnVendor = (ZenroLor.BrironexButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["Manufacturer"];

            base.SetFormLoad();

            if (ViewType == 'R')
            {
                // The double-click toggle is attached only in grid view 'R'.
                fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            }

            if (FromPurchaseRtn)
            {
                btnUpdateToReturn = new ZenroLor.BrironexButtonHost("btnUpdateToReturn", "Update To Return");
                btnUpdateToReturn.Width = 70;
                btnUpdateToReturn.Click += new EventHandler(btnUpdateToReturn_Click);
                rbnBase.SelectedTab.Groups["rgb2"].Items.Add(btnUpdateToReturn);
                // Purchase-return mode forces report type "L", locks the combo, and unchecks and
                // hides the nil-stock option so that it cannot affect the query.
                this.cboReportType.SelectedValue = "L";
                this.cboReportType.Enabled = false;
                NilStock.Checked = false;
                NilStock.Visible = false;
            }

            if (IsOnDoubleClick)
            {
                base.SetViewData();
            }
        }

        public void ReportType_SelectionChangeCommitted(object Sender, EventArgs e)
        {
            // This compares the displayed text "Summary", while PreViewData compares the value
            // 'S'; the vendor button is enabled for any other item.
            if (SwilConvert.ToString(RptType.SelectedItem) == "Summary")
            {
                btnVendor.Enabled = false;
            }
            else
            {
                btnVendor.Enabled = true;
            }
        }
        public override void PreViewData()
        {

            // Any value other than 'S', including an empty selection, gives ReportFlag "L".
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }

            base.PreViewData();

            if (FromPurchaseRtn)
            {
                ColumnStr c = null;
                // This runs after base.PreViewData, so it makes the Select column visible whatever
                // the base set for it.
                c = ColumnList.Find(x => x.FieldName == "Select");
                if (c != null)
                {
                    if (c.Visible == false)
                    {
                        c.Visible = true;
                    }
                }
            }
        }

        public override void ViewData()
        {
            base.ViewData();
        }

        public override void PostViewData()
        {
            base.PostViewData();

            if (ViewType == 'R' && FromPurchaseRtn)
            {
                fdgRpt.AllowEditing = true;
                // Starting at 1 leaves column 0 as it was; every other column is locked, and then
                // only Select is reopened for editing.
                for (int i = 1; i < fdgRpt.Cols.Count; i++)
                {
                    fdgRpt.Cols[i].AllowEditing = false;
                }

                // The column is indexed by name with no Contains check, so the report must return
                // a Select column in this mode.
                fdgRpt.Cols["Select"].AllowEditing = true;
                if (fdgRpt.Cols.Contains("PurchaseDtl"))
                {
                    fdgRpt.Cols["PurchaseDtl"].Visible = false;
                }
            }
        }

        private void btnUpdateToReturn_Click(object sender, EventArgs e)
        {
            IsUpdateToOrder = true;

            if (dsReport != null)
            {
                // Commits the pending edits in dsReport, so the row states are Unchanged before
                // the form closes.
                dsReport.AcceptChanges();
            }

            this.Close();
        }

        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            C1.Win.C1FlexGrid.HitTestInfo hi = fdgRpt.HitTest(e.X, e.Y);

            // A click on a column or row header toggles every row's Select value, but only when
            // the current column (fdgRpt.Col) is Select, not the clicked one.
            if ((hi.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader) | (hi.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader))
            {
                if (fdgRpt.Cols[fdgRpt.Col].Name == "Select" && fdgRpt.Rows.Count > 1)
                {
                    // Row 1 sets the direction: if it is checked, every row is cleared; otherwise
                    // every row is checked. For example, with rows 1 to 3 and row 1 true, all
                    // three become false.
                    bool selVal = SwilConvert.ToBoolean(fdgRpt.Rows[1]["Select"]);
                    for (int i = 1; i < fdgRpt.Rows.Count; i++)
                    {
                        fdgRpt.Rows[i]["Select"] = (selVal ? false : true);
                    }
                    fdgRpt.Update();
                }
            }
        }


	    /// <summary>
	    /// Disposes the designer container when one was created, then hands off to the base.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        if( disposing && components!=null)
	        {
	            components.Dispose();
	        }
	        base.Dispose( disposing );
	    }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Non Salable Goods in Stock";
        }
        #endregion
    }
}
