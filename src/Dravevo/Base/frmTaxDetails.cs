/*
 * Shows an invoice's tax breakdown in a popup grid, in one of two views. The tax-code view binds
 * the grid to the invoice dataset's "TaxDtl" member. The category view, used only when not
 * modifying and the toggle is pressed, binds to a dataset the service builds from the invoice. The
 * constructor stores the dataset, transaction type, modify flag and service proxy, then
 * CreateControls adds the grid and toggle and wires the buttons for the chosen mode. Load restores
 * the toggle state, binds the data, fills the column totals and, in modify mode, attaches a
 * tax-code dropdown. Saving copies the chosen new tax IDs and codes onto the invoice's Detail and
 * Return rows, and cancelling rolls back the TaxDetail edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    public partial class frmTaxDetails : frmPopupBase
    {
        #region Set Controls & Variables

        /// <summary>
        /// The caller's dataset is cast to dsPurchase in the constructor, so passing any other
        /// BrironexDataSet subtype throws InvalidCastException there.
        /// </summary>
        private dsPurchase dsInvoice;
        /// <summary>
        /// Passed to the tax-code dropdown as its TransactonType before SetDropDown, in modify mode
        /// only.
        /// </summary>
        char TranType;
        /// <summary>
        /// True means the user may reassign tax codes. False gives a read-only view with only a
        /// Return Back button.
        /// </summary>
        bool ToModify;
        /// <summary>
        /// Created only in modify mode and null otherwise, so Load and the NewTaxCode update
        /// handler reach it only on that path.
        /// </summary>
        private Dravevo.Custom_Controls.ddTaxCode ddTaxCode;
        private ZenroLor.BrironexTrueDbGridNew dgTaxDetail;
        private ZenroLor.BrironexToggleButton btnCategoryWise;
        /// <summary>
        /// Service proxy supplied by the caller. SetData uses it for both views.
        /// </summary>
        wsTrekkerWinServices.wsTran objwsBase = null;
        private Dravevo.Custom_Controls.btnSalesPersonFilter btnSalesPersonFilter1;

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before CreateControls
        /// resizes them. The fields must be set before CreateControls because it branches on
        /// ToModify.
        /// </summary>
        internal frmTaxDetails(VelveMex.BrironexDataSet dsInvoice, char TranType, bool ToModify, wsTrekkerWinServices.wsTran objwsBase)
        {
            InitializeComponent();
            this.dsInvoice = (dsPurchase)dsInvoice;
            this.TranType = TranType;
            this.ToModify = ToModify;
            this.objwsBase = objwsBase;
            CreateControls();
        }

        public void CreateControls()
        {
            // Widens the base group box and moves the buttons to fit the 1000-pixel client width,
            // replacing the smaller designer sizes and positions.
            gbBase.Size = new System.Drawing.Size(995, 322);
            btnCancel.Location = new System.Drawing.Point(925, 327);
            btnSave.Location = new System.Drawing.Point(850, 327);
            btnReturnBack.Location = new System.Drawing.Point(850, 332);

            // The grid is built here rather than in the designer. It fills the group box, so the
            // resize above sets its area.
            dgTaxDetail = new ZenroLor.BrironexTrueDbGridNew();
            SuspendLayout();
            // 
            // dgTaxDetail
            // 
            dgTaxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgTaxDetail.Location = new System.Drawing.Point(3, 16);
            dgTaxDetail.Name = "dgTaxDetail";
            dgTaxDetail.TabIndex = 0;
            // AfterColumnUpdate stores the dropdown's tax ID. BeforeColumnEdit blocks every column
            // except NewTaxCode.
            dgTaxDetail.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgTaxDetail_AfterColumnUpdate);
            dgTaxDetail.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgTaxDetail_BeforeColumnEdit);
            gbBase.Controls.Add(dgTaxDetail);

            btnCategoryWise = new ZenroLor.BrironexToggleButton();
            btnCategoryWise.Location = new System.Drawing.Point(10, 327);
            btnCategoryWise.Size = new System.Drawing.Size(150, 30);
            btnCategoryWise.Name = "btnCategoryWise";
            btnCategoryWise.Text = "Cate&gory wise Tax Detail";
            btnCategoryWise.TabIndex = 1;
            btnCategoryWise.Click += new System.EventHandler(btnCategoryWise_Click);
            // Anchored bottom-right, so although placed at the left edge it shifts with the form's
            // bottom and right edges when resized.
            btnCategoryWise.Anchor = ((((AnchorStyles.Bottom | AnchorStyles.Right))));
            Controls.Add(btnCategoryWise);

            // Centering runs on Shown, once the form has its final size.
            this.Shown += new System.EventHandler(frmTaxDetails_Shown);

            // Modify mode: Save applies the new codes to the invoice rows and Cancel rolls back
            // the grid edits.
            if (ToModify == true)
            {
                ddTaxCode = new Custom_Controls.ddTaxCode();
                btnSave.Click += new System.EventHandler(btnSave_Click);
                btnCancel.Click += new System.EventHandler(btnCancel_Click);
                Controls.Add(ddTaxCode);
            }
            else
            {
                // View mode: Return Back reuses the save handler, which with ToModify false only
                // accepts TaxDetail changes and closes.
                btnSave.Visible = false;
                btnCancel.Visible = false;
                btnReturnBack.Visible = true;
                btnReturnBack.Click += new System.EventHandler(this.btnSave_Click);
            }

            ResumeLayout(false);
            PerformLayout();
        }

        private void frmTaxDetails_Shown(object sender, EventArgs e)
        {
            CenterToParent();
        }

        private void frmTaxDetails_Load(object sender, EventArgs e)
        {
            // In view mode the toggle is restored from the report parameter saved under this
            // form's Name. With no rows returned, the toggle keeps its current state.
            if (ToModify == false)
            {
                wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
                dsParameter dsParameter = objwsGeneral.GetRptParameter(Name);
                if (dsParameter.Tables.Count > 0 && dsParameter.Tables[0].Rows.Count > 0)
                {
                    btnCategoryWise.Pressed = GeneralClass.SwilConvert.ToBoolean(dsParameter.Tables[0].Rows[0]["ParameterValue"]);
                }
                objwsGeneral = null;
                dsParameter = null;
            }
            else
            {
                // Modify mode always starts unpressed, so SetData binds the editable TaxDtl view.
                btnCategoryWise.Pressed = false;
            }

            // Binding must come before the footer and column access below, because the columns
            // come from the data binding and the loaded layout.
            SetData();
            SetFooterText();

            dgTaxDetail.Splits[0].ColumnCaptionHeight = 35;
            // The NewTaxCode column only exists in the tax-code view, so the category view skips
            // this block.
            if (btnCategoryWise.Pressed == false)
            {
                if (ToModify == true)
                {
                    ddTaxCode.TransactonType = TranType;
                    ddTaxCode.SetDropDown();
                    dgTaxDetail.Splits[0].DisplayColumns["NewTaxCode"].Visible = true;
                    dgTaxDetail.Columns["NewTaxCode"].DropDown = ddTaxCode;
                }
                else
                {
                    dgTaxDetail.Splits[0].DisplayColumns["NewTaxCode"].Visible = false;
                }
            }

            dgTaxDetail.AllowAddNew = false;
            dgTaxDetail.AllowDelete = false;
            UIGeneral.SetLangCaptions(this);
            UIGeneral.SetPopUpColor(dgTaxDetail, this);
        }

        /// <summary>
        /// Turns on footers and sets each listed column's footer, right-aligned, to the rounded
        /// ComputeSum of the same-named TaxDetail column. The empty filter means all rows, so
        /// TaxAmt values 12 and 8 give Round(20). TaxAmt and TaxableAmt are always set. The other
        /// columns are handled only if the current layout contains them. Totals always come from
        /// dsInvoice.TaxDetail, even when the grid shows the category dataset.
        /// </summary>
        private void SetFooterText()
        {
            dgTaxDetail.ColumnFooters = true;
            dgTaxDetail.Splits[0].DisplayColumns["TaxAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            dgTaxDetail.Columns["TaxAmt"].FooterText = "0.00";
            dgTaxDetail.Columns["TaxAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("TaxAmt", "")));

            dgTaxDetail.Splits[0].DisplayColumns["TaxableAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            dgTaxDetail.Columns["TaxableAmt"].FooterText = "0.00";
            dgTaxDetail.Columns["TaxableAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("TaxableAmt", "")));

            if (dgTaxDetail.ContainsColumn("PostingAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["PostingAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["PostingAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["PostingAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("PostingAmt", "")));
            }

            if (dgTaxDetail.ContainsColumn("InvTaxableAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["InvTaxableAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["InvTaxableAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["InvTaxableAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("InvTaxableAmt", "")));
            }
            if (dgTaxDetail.ContainsColumn("InvPostingAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["InvPostingAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["InvPostingAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["InvPostingAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("InvPostingAmt", "")));
            }

            if (dgTaxDetail.ContainsColumn("AdjTaxableAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["AdjTaxableAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["AdjTaxableAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["AdjTaxableAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("AdjTaxableAmt", "")));
            }
            if (dgTaxDetail.ContainsColumn("AdjPostingAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["AdjPostingAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["AdjPostingAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["AdjPostingAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("AdjPostingAmt", "")));
            }

            if (dgTaxDetail.ContainsColumn("InvMRPAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["InvMRPAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["InvMRPAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["InvMRPAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("InvMRPAmt", "")));
            }
            if (dgTaxDetail.ContainsColumn("AdjMRPAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["AdjMRPAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["AdjMRPAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["AdjMRPAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("AdjMRPAmt", "")));
            }

            if (dgTaxDetail.ContainsColumn("TotalAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["TotalAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["TotalAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["TotalAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("TotalAmt", "")));
            }

            if (dgTaxDetail.ContainsColumn("InvoiceAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["InvoiceAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["InvoiceAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["InvoiceAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("PostingAmt", "")));
            }

            if (dgTaxDetail.ContainsColumn("ICAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["ICAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["ICAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["ICAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("ICAmt", "")));
            }
            if (dgTaxDetail.ContainsColumn("SCAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["SCAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["SCAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["SCAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("SCAmt", "")));
            }
            if (dgTaxDetail.ContainsColumn("AdSCAmt"))
            {
                dgTaxDetail.Splits[0].DisplayColumns["AdSCAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
                dgTaxDetail.Columns["AdSCAmt"].FooterText = "0.00";
                dgTaxDetail.Columns["AdSCAmt"].FooterText = Convert.ToString(GeneralClass.SwilConvert.Round(dsInvoice.TaxDetail.ComputeSum("AdSCAmt", "")));
            }
        }

        /// <summary>
        /// AcceptChanges commits the grid edits so a later RejectChanges cannot undo them. The
        /// commit happens before the new codes are copied onto the invoice rows.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dsInvoice.TaxDetail.AcceptChanges();
            if (ToModify == true)
            {
                UpdateInvoiceDetail();
            }
            Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateInvoiceDetail();
            Close();
        }

        private void UpdateInvoiceDetail()
        {
            drTaxDetail[] drTaxDetail;
            foreach (drDetail drInvDet in dsInvoice.Detail.Rows)
            {
                drTaxDetail = dsInvoice.TaxDetail.GetSelectedRows("FKTaxID=" + drInvDet.FKTaxID + " And TaxCalcMethod='" + drInvDet.TaxCalcMethod + "'");
                if (drTaxDetail.Length > 0)
                {
                    drInvDet.FKTaxID = drTaxDetail[0].NewFKTaxID;
                    drInvDet.TaxCode = drTaxDetail[0].NewTaxCode;
                }
            }
            // Return rows go through the same mapping, so purchase and return lines with the same
            // old tax end up with the same new tax.
            foreach (drDetail drInvDet in dsInvoice.Return.Rows)
            {
                drTaxDetail = dsInvoice.TaxDetail.GetSelectedRows("FKTaxID=" + drInvDet.FKTaxID + " And TaxCalcMethod='" + drInvDet.TaxCalcMethod + "'");
                if (drTaxDetail.Length > 0)
                {
                    drInvDet.FKTaxID = drTaxDetail[0].NewFKTaxID;
                    drInvDet.TaxCode = drTaxDetail[0].NewTaxCode;
                }
            }
        }

        /// <summary>
        /// Restores TaxDetail to its last accepted state, discarding any NewTaxCode or NewFKTaxID
        /// edits, and leaves the invoice rows untouched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            dsInvoice.TaxDetail.RejectChanges();
            Close();
        }

        /// <summary>
        /// After a NewTaxCode edit, copies the PKTaxID from the dropdown's current row into
        /// NewFKTaxID. It uses the grid's current row index as the TaxDetail row index, which
        /// relies on the grid showing rows in table order.
        /// </summary>
        private void dgTaxDetail_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NewTaxCode")
            {
                dsInvoice.TaxDetail[dgTaxDetail.Row].NewFKTaxID = GeneralClass.SwilConvert.ToInt64(ddTaxCode.Columns["PKTaxID"].Value);
            }
        }

        /// <summary>
        /// Every column except NewTaxCode is read-only, so only the new tax code can change.
        /// </summary>
        private void dgTaxDetail_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField != "NewTaxCode")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebinds and recomputes the footers for the new toggle state. It then saves the state as
        /// the "CatgWiseTax" report parameter for this form and the current user, which Load reads
        /// back the next time the form opens in view mode.
        /// </summary>
        private void btnCategoryWise_Click(object sender, EventArgs e)
        {
            SetData();
            SetFooterText();
            wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            dsParameter dsParameter = new dsParameter();
            // A fresh dsParameter is used, so its first table must already exist in the typed
            // dataset's schema for NewRow to work.
            DataRow dr = dsParameter.Tables[0].NewRow();
            dr["ReptName"] = Name;
            dr["ParameterName"] = "CatgWiseTax";
            dr["ParameterValue"] = GeneralClass.SwilConvert.ToString(btnCategoryWise.Pressed);
            dr["FKUserID"] = SystemClass.General.gblstrUserID;
            dsParameter.Tables[0].Rows.Add(dr);
            objwsGeneral.wsSetRptParameter(dsParameter);
            objwsGeneral = null;
            dsParameter = null;
        }

        /// <summary>
        /// The tax-code view is used when the toggle is unpressed or in modify mode. It calls
        /// wsGetTaxDetail without using a return value, loads the default layout and binds to
        /// dsInvoice's "TaxDtl" member. Otherwise the service returns a category dataset, the
        /// "CatgTaxDtl" layout is loaded, and the grid binds to that dataset's first table.
        /// </summary>
        private void SetData()
        {
            if (btnCategoryWise.Pressed == false || ToModify == true)
            {
                objwsBase.wsGetTaxDetail(ToModify);
                UIGeneral.LoadLayout(dgTaxDetail, "");
                dgTaxDetail.SetDataBinding(dsInvoice, "TaxDtl", true);
            }
            else
            {
                DataSet dsCW = objwsBase.wsSetCatgTaxDetails(dsInvoice);
                UIGeneral.LoadLayout(dgTaxDetail, "CatgTaxDtl");
                dgTaxDetail.SetDataBinding(dsCW, dsCW.Tables[0].TableName, true);
            }
        }

        /// <summary>
        /// The category view saves its grid layout under "CatgTaxDtl", the same key SetData loads,
        /// so the two views keep separate layouts. The tax-code view uses the base behaviour.
        /// </summary>
        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            if (btnCategoryWise.Pressed == false)
            {
                base.SaveLayout(conCollection);
            }
            else
            {
                UIGeneral.SaveGridLayout(dgTaxDetail, "CatgTaxDtl", false);
                SwilMessageBox objMessage = new SwilMessageBox();
                objMessage.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
            }
        }

        /// <summary>
        /// Applies the "CatgTaxDtl" layout in the category view, matching SaveLayout, and the base
        /// layout otherwise.
        /// </summary>
        public override void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dg)
        {
            if (btnCategoryWise.Pressed == false)
            {
                base.SetGridLayout(dg);
            }
            else
            {
                UIGeneral.SetGridLayout(dgTaxDetail, this, "CatgTaxDtl");
            }
        }

        #endregion
    }
}
