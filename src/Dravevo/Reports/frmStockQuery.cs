/*
 * Runs a stock report on the frmReportbaseNew base by overriding its hooks. SetFormLoad builds the
 * ribbon filter controls. ViewData turns each filter into a slot of a nine-item argument array,
 * calls objRpt.wsStockQuery and stores the result in dsReport. PostViewData and PostView then
 * format the grid and focus it. Picking a manufacturer records VendorID and PostingID.
 * Double-clicking a stock row opens frmProductQuery for that row's product, location and lot.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1TrueDBGrid;
using System.IO.Compression;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using ZenroLor;
namespace Dravevo.Reports
{
    public partial class frmStockQuery : frmReportbaseNew
    {
        /// <summary>
        /// Web service client, used here only to fetch batch numbers while the form loads.
        /// </summary>
        wsTrekkerWinServices.wsProduct objwsProduct = new wsTrekkerWinServices.wsProduct();

        public frmStockQuery()
        {
            InitializeComponent();
        }

        public frmStockQuery(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            // Creates the manufacturer combo and hooks its commit event on the inner combo found
            // at Controls[1] of the ribbon host, because the commit event is raised there.
            cboVendor = new Dravevo.Custom_Controls.cboVendorHost("cboVendor", "Manufacturer", 75, 120, true);
            ((BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboVendor.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboVendor_SelectionChangeCommitted);
            cboColor = new Dravevo.Custom_Controls.cboColorHost("cboColor", "Color", 51, 96, true);
            txtBatch = new ZenroLor.BrironexTextBoxHost("txtBatch", "Batch", 51, 96, true, 4);
            txtMRP = new ZenroLor.BrironexTextBoxHost("txtMRP", "MRP", 51, 96, true, 5);
            chkShowNil = new ZenroLor.BrironexCheckBoxHost("chkShowNil", "Show Nill Stock Lots", 6);
            cboLot = new cboLotHost("cboLot", "Lot", 75, 120, true);
            txtBarcode = new ZenroLor.BrironexTextBoxHost("txtBarcode", "Barcode", 75, 120, true, 0);
            txtBatch.ForeColorInner = Color.Black;
            txtMRP.ForeColorInner = Color.Black;
            txtBarcode.ForeColorInner = Color.Black;
            chkShowNil.ForeColorInner = Color.Black;
            // Groups the filters into three ribbon groups: barcode, lot and manufacturer; color,
            // batch and MRP; and the nil-stock checkbox.
            rgb1.Items.Add(txtBarcode);
            rgb1.Items.Add(cboLot);
            rgb1.Items.Add(cboVendor);
            rgb1.Visible = true;
            rgb2.Items.Add(cboColor);
            rgb2.Items.Add(txtBatch);
            rgb2.Items.Add(txtMRP);
            rgb2.Visible = true;
            rgb3.Items.Add(chkShowNil);
            rgb3.Visible = true;
            rgbButtons.Visible = true;
            btnProduct.Visible = true;

            AutoCompleteStringCollection autoBatch = new AutoCompleteStringCollection();
            // Adds the first column of every row in the first returned table to the autocomplete
            // collection.
            DataSet dsBatchNo = objwsProduct.wsProdBatchNo(0);
            for (int j1 = 0; j1 < dsBatchNo.Tables[0].Rows.Count; j1++)
            {
                autoBatch.Add(dsBatchNo.Tables[0].Rows[j1][0].ToString());
            }
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            // Loads the manufacturer list, then clears the selection so that args[3] in ViewData
            // stays null until the user picks one.
            cboVendor.SetDropDown();
            cboVendor.SelectedIndex = -1;
            txtMRP.IsNumeric = true;
            RptName = this.Text;
            // Sets the tab order across the ribbon filters and ends on the product button.
            cboLot.TabIndex = 1 ;
            cboVendor.TabIndex = 2 ;
            cboColor.TabIndex = 3 ;
            chkShowNil.Width = 140;
            btnProduct.TabIndex = 7 ;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            ReportName = "Stock Query";
        }

        public override void ViewData()
        {
            object[] args={null,null,null,null,null,null,null,null,null};
            // Each slot becomes null when its filter is blank or unselected. MRP counts as unset
            // when it converts to 0, so "" and "0" both pass null, while "12.5" passes the text
            // "12.5". Slot 5 always holds the checkbox value. Changing a slot's index changes
            // which filter the service receives in that position.
            args[0] =txtBatch.Text == ""? null : txtBatch.Text ;
            args[1] =cboColor.SelectedIndex == -1? null : cboColor.SelectedItem;
            args[2] =GeneralClass.SwilConvert.ToDecimal(txtMRP.Text) == 0 ? null : txtMRP.Text;
            args[3] =cboVendor.SelectedIndex == -1? null : cboVendor.SelectedValue;
            args[4] =strFilterProduct == "" ? null : strFilterProduct;
            args[5] =chkShowNil.Checked;
            args[6] =strFilterLocation == "" ? null: strFilterLocation ;
            args[7] =txtBarcode.Text == "" ? null : txtBarcode.Text ;
            args[8] = cboLot.SelectedValue == null ? null : cboLot.SelectedValue;

            dsReport = objRpt.wsStockQuery(args);
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // FKProdID and PKLocationID are hidden, not removed, so they stay in the bound DataRow
            // that OnDoubleClick reads.
            fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
            fdgRpt.Cols["NameToDisplay"].Caption = "Product";
            fdgRpt.Cols["Product"].Caption = "'Product'";
            fdgRpt.Cols["Product"].Visible = false;
            fdgRpt.Cols["Prod. Catg"].Visible = false;
            fdgRpt.Cols["Shelf No."].Visible = false;
            fdgRpt.Cols["Marketing Co."].Visible = false;
            fdgRpt.Cols["Manufacturing Co."].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["ProdAlias"].Visible = false;
            fdgRpt.Cols["PKLocationID"].Visible = false;
            base.ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt,ReportName);
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public override void OnDoubleClick()
        {
            // Goes on only when at least one data row lies below the fixed header rows and the
            // cursor is not on a header row. For example, with Fixed = 1 and Count = 5, Row must
            // be 1 or more.
            if (fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0 && fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
            {
                DataRow MyRow = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                // A product ID of 0 opens nothing.
                if (GeneralClass.SwilConvert.ToInt64(MyRow["FKProdID"]) != 0)
                {
                    // Opens the detail form modally at the report's width, 175 pixels shorter and
                    // 180 pixels lower than this form.
                    frmProductQuery frm = new frmProductQuery(true, GeneralClass.SwilConvert.ToInt64(MyRow["FKProdID"]), GeneralClass.SwilConvert.ToInt64(MyRow["PKLocationID"]), GeneralClass.SwilConvert.ToInt64(MyRow["Lot No."]), Width, Height - 175, Location.X, Location.Y + 180);
                    frm.ShowDialog();
                }
            }
        }

        private void cboVendor_SelectionChangeCommitted(object sender, EventArgs e) 
        {
            // Skips the update while the form is disposing, when the combo may still raise
            // commits.
            if (!IsDisposing)
            {
                if (cboVendor.SelectedIndex != -1)
                {
                    // A selected value of "-1" counts as no manufacturer and resets both IDs to 0.
                    if (GeneralClass.SwilConvert.ToString(cboVendor.SelectedValue) != "-1")
                    {
                        VendorID = GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue);
                        // The posting ID comes from the FKPostingID column of the selected combo
                        // row.
                        PostingID = GeneralClass.SwilConvert.ToInt64(cboVendor.Columns["FKPostingID"].Value);
                    }
                    else
                    {
                        VendorID = 0;
                        PostingID = 0;
                    }
                }
            }
        }
    }
}
