/*
 * Edits a referring doctor's share: a commission percentage plus a per-service grid, with
 * department and designation shown read-only from the doctor's remark text. CreateControls points
 * the base form's service, dataset and binding source at objReferBy and its dataset, so
 * dsDrShareMas is both what the base form saves and what the grid edits. Choosing a doctor reloads
 * that data through wsGetUniqueData, then parses the remark text into the two combos. Service
 * cells are resolved in two steps: BeforeColumnUpdate looks the typed text up into dsService, and
 * AfterColumnUpdate copies the found product onto the detail row. The copy-from group fetches
 * another doctor's or a filtered set of services, and the user picks which existing rows take the
 * copied commission.
 */
using System;

namespace Dravevo.HMS
{
    public class frmDoctorShareMaster : Dravevo.Base.frmBaseFormView
    {
        #region vDeclaration

        private System.ComponentModel.IContainer components;

        //Service
        wsTrekkerWinServices.wsProductService objService;
        /// <summary>
        /// Shared with the base form as dsBase; its Transaction table feeds bsBase and its Detail
        /// table feeds dgServices.
        /// </summary>
        VelveMex.DataSets.dsReferBy dsDrShareMas = null;
        /// <summary>
        /// Holds the result of the last product lookup made in dgServices_BeforeColumnUpdate;
        /// dgServices_AfterColumnUpdate reads its first row.
        /// </summary>
        VelveMex.DataSets.dsProduct dsService;
        wsTrekkerWinServices.wsReferBy objReferBy = new wsTrekkerWinServices.wsReferBy();
        /// <summary>
        /// Product filter returned by the Service Filter dialog and passed to
        /// wsCopyFromDoctorOrFilter; it is cleared after each update and when controls are
        /// refilled, so a filter serves one copy only.
        /// </summary>
        System.Data.DataSet dsFilter = new System.Data.DataSet();

        #endregion

        #region iDeclaration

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDoctorShareMaster));
            this.ClientSize = new System.Drawing.Size(615, 532);
            this.Name = "frmDoctorShareMaster";
            this.Text = "Doctor Share Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region vControls_Declaration

        ZenroLor.BrironexLabel lblDoctor;
        Dravevo.Custom_Controls.cboReferBy cboDoctor;
        ZenroLor.BrironexLabel lblDepartment;
        Dravevo.Custom_Controls.cboDepartment cboDepartment;
        ZenroLor.BrironexLabel lblDesg;
        Dravevo.Custom_Controls.cboDesignation cboDesignation;
        ZenroLor.BrironexLabel lblSharePer;
        ZenroLor.BrironexTextBox txtSharePer;

        //Copy From
        ZenroLor.BrironexGroupBox gbCopyFrom;
        ZenroLor.BrironexLabel lblCopyDr;
        Dravevo.Custom_Controls.cboReferBy cboCopyDr;
        ZenroLor.BrironexButton btnServiceFilter;

        //Service Table
        ZenroLor.BrironexGroupBox gbService;
        ZenroLor.BrironexTrueDbGridNew dgServices;
        ZenroLor.BrironexButton btnUpdate;
        Dravevo.Custom_Controls.ddProductList ddServices;

        #endregion

        #region vConstructor

        /// <summary>
        /// Only builds the designer parts; unlike the Tag constructor, it does not call
        /// CreateControls.
        /// </summary>
        public frmDoctorShareMaster()
        {
            InitializeComponent();
        }

        public frmDoctorShareMaster(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            nUID = nUID;
            CreateControls();
        }

        #endregion

        #region vControl_Event

        /// <summary>
        /// Wires the base form first, with bsBase on the Transaction table that holds the doctor
        /// row, then builds, places and hooks up the controls.
        /// </summary>
        public override void CreateControls()
        {
            this.objwsBase = objReferBy;
            this.dsBase = dsDrShareMas = ((wsTrekkerWinServices.wsReferBy)this.objwsBase).dsRefferBy;
            this.UniqueColumn = ((wsTrekkerWinServices.wsReferBy)(wsTrekkerWinServices.wsMaster)this.objwsBase).UniqueColumn;
            this.bsBase.DataSource = dsDrShareMas.Transaction;
            // Index 0 brings gbBase to the front of the form's z-order.
            this.Controls.SetChildIndex(this.gbBase, 0);

            //Control Initilize
            lblDoctor = new ZenroLor.BrironexLabel(components, 17, 20, 48, 16, "Doctor", "lblDoctor");
            cboDoctor = new Dravevo.Custom_Controls.cboReferBy(102, 20, 170, 23, "cboDoctor", 1, true);
            lblDepartment = new ZenroLor.BrironexLabel(components, 300, 20, 80, 16, "Department", "lblDepartment");
            cboDepartment = new Dravevo.Custom_Controls.cboDepartment(430, 20, 170, 23, "cboDepartment", 2, false);
            lblDesg = new ZenroLor.BrironexLabel(components, 16, 55, 80, 16, "Designation", "lblDesg");
            cboDesignation = new Dravevo.Custom_Controls.cboDesignation(103, 55, 170, 23, "cboDesignation", 3, false);
            lblSharePer = new ZenroLor.BrironexLabel(components, 300, 55, 117, 16, "Share Percentage", "lblSharePer");
            txtSharePer = new ZenroLor.BrironexTextBox(430, 55, 170, 22, "txtSharePer", 4, true);
            gbCopyFrom = new ZenroLor.BrironexGroupBox(components, 15, 90, 590, 60, "Copy From", "gbCopyFrom", 5, true);
            lblCopyDr = new ZenroLor.BrironexLabel(components, 14, 26, 48, 16, "Doctor", "lblCopyDr");
            cboCopyDr = new Dravevo.Custom_Controls.cboReferBy(90, 20, 170, 22, "cboCopyDr", 1, true);
            btnServiceFilter = new ZenroLor.BrironexButton(components, 285, 20, 120, 23, 2, true, "Service Filter", "btnServiceFilter");
            gbService = new ZenroLor.BrironexGroupBox(components, 14, 155, 590, 215, "", "gbService", 6, true);
            dgServices = new ZenroLor.BrironexTrueDbGridNew(15, 15, 560, 190, "dgServices", "", 1, true);

            // Department and designation are not typed in; SetRemarksInControls fills them from
            // the doctor's remarks or resets them to 0.
            cboDepartment.ReadOnly = true;
            cboDesignation.ReadOnly = true;

            ((ZenroLor.BrironexComboBox)cboDoctor).IsNewRequired = false;
            ((ZenroLor.BrironexComboBox)cboCopyDr).IsNewRequired = false;

            // Made after the other copy-from controls but placed inside gbCopyFrom beside the
            // filter button.
            btnUpdate = new ZenroLor.BrironexButton(components, 435, 20, 80, 23, 3, true, "Update", "btnUpdate");
            ddServices = new Dravevo.Custom_Controls.ddProductList();

            //Control Add
            gbBase.Controls.Add(lblDoctor);
            gbBase.Controls.Add(cboDoctor);
            gbBase.Controls.Add(lblDepartment);
            gbBase.Controls.Add(cboDepartment);
            gbBase.Controls.Add(lblDesg);
            gbBase.Controls.Add(cboDesignation);
            gbBase.Controls.Add(lblSharePer);
            gbBase.Controls.Add(txtSharePer);
            gbBase.Controls.Add(gbCopyFrom);

            //Copy From
            gbCopyFrom.Controls.Add(lblCopyDr);
            gbCopyFrom.Controls.Add(cboCopyDr);
            gbCopyFrom.Controls.Add(btnServiceFilter);
            gbCopyFrom.Controls.Add(btnUpdate);

            gbBase.Controls.Add(gbService);
            gbService.Controls.Add(dgServices);
            // ddServices is the drop-down that SetFormLoad attaches to the grid's NameToDisplay
            // column.
            gbService.Controls.Add(ddServices);

            ////Button Events
            btnServiceFilter.Click += new EventHandler(btnServiceFilter_Click);
            this.cboDoctor.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboDoctor_ValueChange);
            this.dgServices.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgServices_BeforeColumnUpdate);
            this.dgServices.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgServices_AfterColumnUpdate);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
        }


        /// <summary>
        /// The product service and lookup dataset are created here, so grid lookups need the form
        /// to be loaded. The grid layout is loaded before its drop-down is attached. Both bindings
        /// use OnPropertyChanged, so picking a doctor or typing a percentage writes straight to the
        /// Transaction row.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            objService = new wsTrekkerWinServices.wsProductService();
            dsService = new VelveMex.DataSets.dsProduct();
            this.ddServices.SetDropDown();
            this.cboDoctor.SetDropDown();
            this.cboDepartment.SetDropDown();
            this.cboDesignation.SetDropDown();
            Dravevo.UIGeneral.LoadLayout(dgServices, this.Name);
            dgServices.SetDropDown(ddServices, "NameToDisplay");

            cboDoctor.DataBindings.Add("SelectedValue", bsBase, "PKID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            txtSharePer.DataBindings.Add("Text", bsBase, "Commission", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            FirstControlToFocused = cboDoctor;
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            // These captions are set on the Detail columns before the grid is bound to that table.
            dsDrShareMas.Detail.SchemeDiscColumn.Caption = "SchemeDisc/N";
            dsDrShareMas.Detail.DiscountColumn.Caption = "Discount/N";
            dsDrShareMas.Detail.CategoryColumn.Caption = "Category/N";
            dsDrShareMas.Detail.GroupNameColumn.Caption = "GroupName/N";
            dgServices.SetBinding(dsDrShareMas, dsDrShareMas.Detail.TableName, true);
            // A new record starts with no department or designation selected.
            if (nMode == SystemClass.General.FormMode.AddMode)
            {
                cboDepartment.SelectedValue = 0;
                cboDesignation.SelectedValue = 0;
            }
        }

        public override void FillDataInControls()
        {
            base.FillDataInControls();
            // Clears the copy-from doctor and any pending product filter each time the base form
            // refills the controls.
            this.cboCopyDr.SelectedItem = "";
            dsFilter.Clear();
        }

        /// <summary>
        /// When a NameToDisplay cell gets non-empty text, the product is looked up by that text
        /// into dsService. Empty text makes no call.
        /// </summary>
        private void dgServices_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                {
                    objService.wsSetProductByBarcode(dsService, GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value), 0, true, 0, 0, DBNull.Value, 0, false, "");
                }
            }
        }

        private void dgServices_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Commits the cell edit to the bound Detail row before that row is fetched by the
            // grid's current row index.
            this.dgServices.UpdateData();
            VelveMex.DataSets.drReferByDtl dTransRow = dsDrShareMas.Detail[dgServices.Row];
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                // Only the first product found is used. Nothing is copied when the cell is empty
                // or dsService has no product rows, so FKProdID and NameToDisplay keep their
                // earlier values.
                if (GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "" && dsService.Product.Rows.Count > 0)
                {
                    dTransRow.FKProdID = dsService.Product[0].PKID;
                    dTransRow.NameToDisplay = dsService.Product[0].NameToDisplay;
                }
            }
        }

        /// <summary>
        /// Shows the product filter dialog modally. Its dsProduct then replaces dsFilter, and the
        /// dialog is disposed.
        /// </summary>
        private void btnServiceFilter_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct objFilterProduct = new Dravevo.Reports.frmFilterProduct();
            objFilterProduct.ShowDialog(this);
            this.dsFilter = objFilterProduct.dsProduct;
            objFilterProduct.Dispose();
        }

        /// <summary>
        /// Copying a doctor onto itself is refused. If a copy-from doctor is chosen and its id
        /// equals the PKID of the current Transaction row, an error is shown and nothing is
        /// fetched.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.cboCopyDr.SelectedValue != null)
            {
                if (dsDrShareMas.Transaction[0].PKID == GeneralClass.SwilConvert.ToInt64(this.cboCopyDr.SelectedValue))
                {
                    SystemClass.GlobalError.Show("CopyFrmOtherDr");
                    return;
                }
            }
            // The service returns a separate dataset built from the chosen doctor and dsFilter.
            // Its Detail rows are only offered for copying; dsDrShareMas changes only for rows the
            // user ticks.
            VelveMex.DataSets.dsReferBy dsDrShareMas1 = objReferBy.wsCopyFromDoctorOrFilter(GeneralClass.SwilConvert.ToInt64(this.cboCopyDr.SelectedValue), this.dsFilter);
            //ADD DUPLICATE ROWS
            ShowDuplicateServices(dsDrShareMas1);
            // After the copied commissions are written, the Detail rows are marked Unchanged and
            // the grid refreshed. The filter is cleared so the next copy starts without it.
            dsDrShareMas.Detail.AcceptChanges();
            this.dgServices.UpdateData();
            this.dsFilter.Clear();
        }

        /// <summary>
        /// Reloads the chosen doctor's data through the service and refreshes the grid when Detail
        /// has rows. It then fetches the doctor's remark text and fills the department and
        /// designation combos from it.
        /// </summary>
        private void cboDoctor_ValueChange(object sender, EventArgs e)
        {
            if (this.cboDoctor.SelectedValue != null)
            {
                ((wsTrekkerWinServices.wsMaster)this.objReferBy).wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(this.cboDoctor.SelectedValue));
                if (dsDrShareMas.Detail.Rows.Count > 0)
                {
                    dgServices.UpdateData();
                }
                // nUID is set before the remark call because it is the record id passed to
                // wsGetRemark.
                nUID = GeneralClass.SwilConvert.ToInt64(cboDoctor.SelectedValue);
                Remarks = ((wsTrekkerWinServices.wsBase)objwsBase).wsGetRemark((long)SystemClass.General.Master.ReferBy, nUID, (long)SystemClass.General.Master.ReferBy);
                SetRemarksInControls();
            }
        }

        //Show Duplicate Services
        private void ShowDuplicateServices(VelveMex.DataSets.dsReferBy dsDuplicate)
        {
            // Nothing is shown when the copy source has no detail rows. Otherwise the table is
            // renamed and given a leading Select check column. Columns not needed for the choice
            // are dropped and Commission is captioned Share Level, then the table is shown in a
            // modal grid dialog.
            if (dsDuplicate.Detail.Rows.Count > 0)
            {
                dsDuplicate.Detail.TableName = "PriceList";
                dsDuplicate.Detail.Columns.Add("Select", typeof(bool));
                dsDuplicate.Detail.Columns["Select"].SetOrdinal(0);
                dsDuplicate.Detail.Columns.Remove("ModeForm");
                dsDuplicate.Detail.Columns.Remove("PrevModeForm");
                dsDuplicate.Detail.Columns.Remove("Discount");
                dsDuplicate.Detail.Columns.Remove("FKReferID");
                dsDuplicate.Detail.Columns.Remove("FKMktGroupID");
                dsDuplicate.Detail.Columns.Remove("FKProdCatgID");
                dsDuplicate.Detail.Columns.Remove("GroupName");
                dsDuplicate.Detail.Columns.Remove("SchemeDisc");
                dsDuplicate.Detail.Columns.Remove("Category");
                dsDuplicate.Detail.CommissionColumn.Caption = "Share Level";
                Dravevo.frmDetailGridmsg frm = new Dravevo.frmDetailGridmsg(dsDuplicate, "Services Already Exist In Service List. Select Services You want to Update", false, false, dsDuplicate.Detail.TableName);
                frm.ShowDialog(this);
                // IsNull(Select,0)=1 keeps only ticked rows, since rows never ticked have a null
                // Select. Each ticked row's Commission goes onto the current doctor's row with the
                // same FKProdID and a ModeForm other than 2. For example, a ticked product 15 at
                // 10 sets the current product 15 row to 10.
                VelveMex.DataSets.drReferByDtl[] adr = dsDuplicate.Detail.GetSelectedRows("IsNull(Select,0)=1");
                foreach (VelveMex.DataSets.drReferByDtl dr in adr)
                {
                    VelveMex.DataSets.drReferByDtl[] dr1 = dsDrShareMas.Detail.GetSelectedRows("ModeForm<>2 And FKProdID =" + dr.FKProdID);
                    dr1[0].Commission = dr.Commission;
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Reads the remark text line by line and sets each combo from the text after its label. A
        /// combo whose label is missing is reset to 0.
        /// </summary>
        private void SetRemarksInControls()
        {
            //Set Department
            if (this.Remarks.Contains("Department : ") == true || this.Remarks.Contains("Designation : ") == true)
            {
                string[] sDept = this.Remarks.Split('\n');
                foreach (string s in sDept)
                {
                    if (s.Contains("Department : ") == true)
                    {
                        // frmDoctorMaster writes each line with a leading space, so the start is one
                        // past the label length: " Department : 12" gives "12".
                        cboDepartment.SelectedValue = s.Substring("Department : ".Length + 1);
                    }
                    if (s.Contains("Designation : ") == true)
                    {
                        cboDesignation.SelectedValue = s.Substring("Designation : ".Length + 1);
                    }
                }
            }
            else if (this.Remarks.Contains("Department : ") == false)
            {
                cboDepartment.SelectedValue = 0;
            }
            // Also checked after the loop, so a remark with a Department line but no Designation
            // line sets the department from its line and the designation to 0.
            if (this.Remarks.Contains("Designation : ") == false)
            {
                cboDesignation.SelectedValue = 0;
            }
        }
        #endregion
    }
}
