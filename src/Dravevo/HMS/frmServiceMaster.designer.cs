using Dravevo.Custom_Controls;
using ZenroLor;
using VelveMex;
using wsTrekkerWinServices;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MasterBase;
using SystemClass;
using GeneralClass;
using ErrorClass;
using System.Data;


namespace Dravevo.HMS
{
    public class frmServiceMaster : Dravevo.Base.frmBaseFormView
    {


        #region " Windows Form Designer generated code "

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components;
        private VelveMex.DataSets.dsProductMaster dsService;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private ZenroLor.BrironexLabel lblServiceCategory;
        private Dravevo.Custom_Controls.cboProductCategory cboSerCatg;
        private ZenroLor.BrironexLabel lblServiceName;
        private ZenroLor.BrironexTextBox txtServiceName;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexButton btnAlias;
        private ZenroLor.BrironexGroupBox gbTagCatg;
        private ZenroLor.BrironexLabel lblTaxCatg;
        private ZenroLor.BrironexTextBox txtStdCharges;
        private ZenroLor.BrironexLabel lblStdCharges;
        private ZenroLor.BrironexLabel lblAvailIn;
        private ZenroLor.BrironexLabel lblUnit;
        private ZenroLor.BrironexComboBox cboUnit;
        private ZenroLor.BrironexGroupBox gbAvailableIn;
        private ZenroLor.BrironexLabel lblSalesTax;
        private ZenroLor.BrironexLabel lblPurTax;
        private ZenroLor.BrironexCheckBox chkDiscontinue;
        private ZenroLor.BrironexCheckBox chkNonOPD;
        private ZenroLor.BrironexCheckBox chkOPD;
        private ZenroLor.BrironexCheckBox chkIPD;
        private ZenroLor.BrironexGroupBox gbSharing;
        private ZenroLor.BrironexCheckBox chkAllowDrShare;
        private ZenroLor.BrironexCheckBox chkAllowRateHike;
        private ZenroLor.BrironexCheckBox chkNonOPDChargeHike;
        private ZenroLor.BrironexLabel lblDescription;
        private ZenroLor.BrironexRichTextBox rtxtDescription;
        private BrironexLabel lblShowPurTax;
        private BrironexLabel lblShowSaleTax;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // frmServiceMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 470);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, (C1.Win.C1DynamicHelp.MapItem)null);
            this.Name = "frmServiceMaster";
            this.Text = "Service Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        wsProductMaster objwsProductMaster = new wsProductMaster();
        wsProdCategoryServices objWsProdCatg = new wsProdCategoryServices();

        #region "Constructors"

        public frmServiceMaster()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call
            CreateControls();
        }

        public frmServiceMaster(object Tag, long nUID)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        #endregion

        #region "Methods specific to form"

        public override void CreateControls()
        {
            objwsBase = new wsProductMaster();
            dsBase = dsService = ((wsProductMaster)objwsBase).dsProduct;
            UniqueColumn = ((wsMaster)(wsProductMaster)objwsBase).UniqueColumn;
            this.bsBase.DataSource = dsService.Product;
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblServiceCategory = new ZenroLor.BrironexLabel(this.components, 16, 30, 112, 16, "Service Category", "lblServiceCategory");
            this.cboSerCatg = new Dravevo.Custom_Controls.cboProductCategory(135, 30, 190, 22, "cboSerCatg", 1, true);

            this.lblServiceName = new ZenroLor.BrironexLabel(this.components, 15, 78, 94, 16, "Service Name", "lblServiceName");
            this.txtServiceName = new ZenroLor.BrironexTextBox(135, 78, 190, 22, "txtServiceName", 3, false);

            this.lblAlias = new ZenroLor.BrironexLabel(this.components, 17, 127, 38, 16, "Alias", "lblAlias");
            this.txtAlias = new ZenroLor.BrironexTextBox(135, 127, 127, 22, "txtAlias", 5, false);
            this.btnAlias = new ZenroLor.BrironexButton(this.components, 265, 127, 59, 22, 6, true, ".....", "btnAlias");

            this.lblTaxCatg = new ZenroLor.BrironexLabel(this.components, 339, 30, 89, 16, "Tax Category", "lblTaxCatg");
            this.gbTagCatg = new ZenroLor.BrironexGroupBox(this.components, 460, 20, 384, 43, "", "gbTagCatg", 2, true);

            this.lblAvailIn = new ZenroLor.BrironexLabel(this.components, 341, 78, 78, 16, "Available In", "lblAvailIn");

            this.lblStdCharges = new ZenroLor.BrironexLabel(this.components, 340, 127, 117, 16, "Standard Charges", "lblStdCharges");
            this.txtStdCharges = new ZenroLor.BrironexTextBox(463, 127, 197, 22, "txtStdCharges", 7, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
            this.lblUnit = new ZenroLor.BrironexLabel(this.components, 683, 127, 31, 16, "Unit", "lblUnit");
            this.cboUnit = new ZenroLor.BrironexComboBox(732, 127, 107, 22, "cboUnit", 8, true);

            this.gbAvailableIn = new ZenroLor.BrironexGroupBox(this.components, 460, 69, 382, 43, "", "gbAvailableIn", 4, true);

            this.lblSalesTax = new ZenroLor.BrironexLabel(this.components, 15, 16, 75, 16, "Sales Tax :", "lblSalesTax");

            this.lblPurTax = new ZenroLor.BrironexLabel(this.components, 189, 15, 97, 16, "Purchase Tax :", "lblPurTax");

            this.chkIPD = new ZenroLor.BrironexCheckBox(15, 15, 49, 20, "chkIPD", "IPD", 0, true);
            this.chkOPD = new ZenroLor.BrironexCheckBox(87, 15, 56, 20, "chkOPD", "OPD", 1, true);
            this.chkNonOPD = new ZenroLor.BrironexCheckBox(162, 15, 84, 20, "chkNonOPD", "Non OPD", 2, true);
            this.chkDiscontinue = new ZenroLor.BrironexCheckBox(263, 15, 99, 20, "chkDiscontinue", "Discontinue", 3, true);

            this.gbSharing = new ZenroLor.BrironexGroupBox(this.components, 18, 163, 821, 43, "", "gbSharing", 9, true);

            this.chkAllowDrShare = new ZenroLor.BrironexCheckBox(50, 16, 141, 20, "chkAllowDrShare", "Allow Doctor Share", 0, true);
            this.chkAllowRateHike = new ZenroLor.BrironexCheckBox(325, 16, 122, 20, "chkAllowRateHike", "Allow Rate Hike", 1, true);
            this.chkNonOPDChargeHike = new ZenroLor.BrironexCheckBox(578, 16, 162, 20, "chkNonOPDChargeHike", "Non OPD Charge Hike", 2, true);

            this.lblDescription = new ZenroLor.BrironexLabel(this.components, 20, 218, 76, 16, "Description", "lblDescription");
            this.rtxtDescription = new ZenroLor.BrironexRichTextBox(20, 243, 819, 63, "rtxtDescription", 10, true, true);

            this.lblShowSaleTax = new ZenroLor.BrironexLabel(components, 97, 16, 75, 16, "", "lblShowSaleTax");
            this.lblShowPurTax = new ZenroLor.BrironexLabel(components, 293, 15, 64, 16, "", "lblShowPurTax");

            //
            //gbBase
            //
            this.gbBase.Controls.Add(this.rtxtDescription);
            this.gbBase.Controls.Add(this.lblDescription);
            this.gbBase.Controls.Add(this.gbSharing);
            this.gbBase.Controls.Add(this.gbAvailableIn);
            this.gbBase.Controls.Add(this.cboUnit);
            this.gbBase.Controls.Add(this.lblUnit);
            this.gbBase.Controls.Add(this.txtStdCharges);
            this.gbBase.Controls.Add(this.lblStdCharges);
            this.gbBase.Controls.Add(this.lblAvailIn);
            this.gbBase.Controls.Add(this.gbTagCatg);
            this.gbBase.Controls.Add(this.lblTaxCatg);
            this.gbBase.Controls.Add(this.btnAlias);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.txtServiceName);
            this.gbBase.Controls.Add(this.lblServiceName);
            this.gbBase.Controls.Add(this.cboSerCatg);
            this.gbBase.Controls.Add(this.lblServiceCategory);

            this.gbTagCatg.Controls.Add(this.lblShowPurTax);
            this.gbTagCatg.Controls.Add(this.lblShowSaleTax);
            this.gbTagCatg.Controls.Add(this.lblPurTax);
            this.gbTagCatg.Controls.Add(this.lblSalesTax);

            this.gbAvailableIn.Controls.Add(this.chkDiscontinue);
            this.gbAvailableIn.Controls.Add(this.chkNonOPD);
            this.gbAvailableIn.Controls.Add(this.chkOPD);
            this.gbAvailableIn.Controls.Add(this.chkIPD);

            this.gbSharing.Controls.Add(this.chkNonOPDChargeHike);
            this.gbSharing.Controls.Add(this.chkAllowRateHike);
            this.gbSharing.Controls.Add(this.chkAllowDrShare);

            cboUnit.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboUnit_BeforeDropDown);
            this.cboSerCatg.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboSerCatg_ValueChange);
            this.btnAlias.Click += new System.EventHandler(this.btnAlias_Click);
            this.Shown += new System.EventHandler(this.frmServiceMaster_Shown);

        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.cboSerCatg.SetDropDown();
            this.cboUnit.SetDropDown();

            txtServiceName.DataBindings.Add("Text", this.bsBase, "NameToDisplay", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAlias.DataBindings.Add("Text", this.bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboSerCatg.DataBindings.Add("SelectedValue", this.bsBase, "FKProdCatgID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            lblShowSaleTax.DataBindings.Add("Text", this.bsBase, "SalesTax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            lblShowPurTax.DataBindings.Add("Text", this.bsBase, "PurchaseTax", false, DataSourceUpdateMode.OnPropertyChanged, "");
            rtxtDescription.DataBindings.Add("Text", this.bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtStdCharges.DataBindings.Add("Text", this.bsBase, "SaleRate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboUnit.DataBindings.Add("SelectedValue", this.bsBase, "MRPSaleRateUnit", false, DataSourceUpdateMode.OnPropertyChanged, "");

            this.FirstControlToFocused = this.cboSerCatg;
        }

        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            SetServiceCatgTaxValues();
            FillUnit();

            // The boxes are cleared in every mode; an opened record's are refilled from its
            // remarks, which SetForm reads only after ReadData.
            this.chkOPD.Checked = false;
            this.chkIPD.Checked = false;
            this.chkNonOPD.Checked = false;
            this.chkDiscontinue.Checked = false;
            this.chkAllowDrShare.Checked = false;
            this.chkAllowRateHike.Checked = false;
            this.chkNonOPDChargeHike.Checked = false;
            if (nMode != General.FormMode.Add)
            {
                ReadRemarks();
                GetRemarksColumn();
            }
        }

        public override void FillDataTable()
        {
            base.FillDataTable();

            dsService.Product[0].Product = dsService.Product[0].NameToDisplay;
            dsService.Product[0].FKMktGroupID = 1;
            dsService.Product[0].IsVirtual = true;

            SetRemarksColumn();
        }

        private void frmServiceMaster_Shown(object sender, EventArgs e)
        {
            GetRemarksColumn();
        }

        #endregion

        #region "generated procedure"
        private void cboUnit_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetRateUnit();
        }

        private void cboSerCatg_ValueChange(object sender, System.EventArgs e)
        {
            SetServiceCatgTaxValues();
        }
        private void btnAlias_Click(object sender, EventArgs e)
        {
            if (this.txtAlias.Text == "")
            {
                string strAlias = "";
                string[] strProductCodeString = SystemClass.General.gblstrProductCodeString.Split('+');
                if (strProductCodeString.Length > 0)
                {
                    long ID = objwsProductMaster.wsGetProductPrevAlias(this.txtServiceName.Text,"",GeneralClass.SwilConvert.ToInt64( this.cboSerCatg.SelectedValue),0,0);
                    ID = ID + 1;

                    for (int i = 0; i < strProductCodeString.Length; i++)
                    {
                        if (strProductCodeString[i].Trim().Contains("Category"))
                        {
                            if (this.cboSerCatg.Text.Trim() != "")
                            {
                                strAlias = strAlias + this.cboSerCatg.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeCategory, this.cboSerCatg.Text.Length));
                            }
                        }
                        else if (strProductCodeString[i].Trim().Contains("Product"))
                        {
                            if (this.txtServiceName.Text.Trim() != "")
                            {
                                strAlias = strAlias + this.txtServiceName.Text.Substring(0, Math.Min(SystemClass.General.gblIntProductCodeProduct, this.txtServiceName.Text.Length));
                            }
                        }
                    }
                    int Len = strAlias.Length;
                    strAlias = strAlias + ID.ToString().PadLeft(SystemClass.General.gblIntProductCodeLength - Len, '0');
                }
                this.txtAlias.Text = strAlias;
            }
            else
            {
                SystemClass.GlobalError.Show("AlreadyExist", "Alias", "Service Master");
            }
        }
        #endregion

        #region "User define procedure"

        private void SetRateUnit()
        {
            FillUnit();
        }

            private void FillUnit()
            {
                this.cboUnit.ClearItems();
                this.cboUnit.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                this.cboUnit.AddItem("1;" + this.dsService.Product[0].Unit1);
                if (this.dsService.Product[0].Unit2 != string.Empty) this.cboUnit.AddItem("2;" + this.dsService.Product[0].Unit2);
                if (this.dsService.Product[0].Unit3 != string.Empty) this.cboUnit.AddItem("3;" + this.dsService.Product[0].Unit3);
                this.cboUnit.DisplayMember = this.cboUnit.Splits[0].DisplayColumns[1].Name;
                this.cboUnit.ValueMember = this.cboUnit.Splits[0].DisplayColumns[0].Name;
                this.cboUnit.Splits[0].DisplayColumns[0].Visible = false;
                this.cboUnit.Splits[0].DisplayColumns[1].Visible = true;
                this.cboUnit.SelectedValue = this.dsService.Product[0].MRPSaleRateUnit;
                this.cboUnit.Text = cboUnit.SelectedItem;
                this.cboUnit.ColumnHeaders = false;
            }
      
        private void SetServiceCatgTaxValues()
        {
            try
            {
                if (this.dsService.Product.Count > 0)
                {
                    if (this.dsService.Product[0].FKProdCatgID > 0)
                    {
                        DataSet dsValues = objWsProdCatg.wsProdCatgGetTaxType(dsService.Product[0].FKProdCatgID,0);
                        this.lblShowSaleTax.Text = "";
                        this.lblShowPurTax.Text = "";
                        if (dsValues.Tables[0].Rows.Count > 0)
                        {
                            lblShowSaleTax.Text = GeneralClass.SwilConvert.ToString(dsValues.Tables[0].Rows[0]["Sales Tax"]);
                            lblShowPurTax.Text = GeneralClass.SwilConvert.ToString(dsValues.Tables[0].Rows[0]["Purchase Tax"]);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "ServiceMaster_SetProdCatgTaxValues");
            }
        }

         #endregion

        #region "Generated Procedure"
        private void SetRemarksColumn()
        {
            Remarks = "";
            string strAvailableIn = "";
            string strRights = "";
            if (this.chkOPD.Checked == true)
            {
                strAvailableIn = "OPD";
            }

            if (this.chkIPD.Checked == true)
            {
                if (strAvailableIn == "")
                    strAvailableIn = "IPD";
                else
                    strAvailableIn += " , IPD";
            }

            if (this.chkNonOPD.Checked == true)
            {
                if (strAvailableIn == "")
                    strAvailableIn = "Non OPD";
                else
                    strAvailableIn += " , Non OPD";
            }

            if (this.chkDiscontinue.Checked == true)
            {
                if (strAvailableIn == "")
                    strAvailableIn = "DisContinue";
                else
                    strAvailableIn += " , DisContinue";
            }

            if (strAvailableIn != "")
                Remarks = "Available In : " + strAvailableIn;

            if (this.chkAllowDrShare.Checked == true)
            {
                strRights = "Allow Doctor Share";
            }

            if (this.chkAllowRateHike.Checked == true)
            {
                if (strRights == "")
                    strRights = "Allow Rate Hike";
                else
                    strRights += " , Allow Rate Hike";
            }

            if (this.chkNonOPDChargeHike.Checked == true)
            {
                if (strRights == "")
                    strRights = "Non OPD Charge Hike";
                else
                    strRights += " , Non OPD Charge Hike";
            }

            if (strRights != "")
            {
                if (Remarks == "")
                    Remarks = "Rights : " + strRights;
                else
                    Remarks = Remarks + "\n \n Rights : " + strRights;
            }
        }
        private void GetRemarksColumn()
        {
            string[] strRemarks = Remarks.Split('\n');
            foreach (string str in strRemarks)
            {
                if (str.Contains("Available In : "))
                {
                    if (str.Contains("Available In : OPD"))
                    {
                        this.chkOPD.Checked = true;

                    }
                    if (str.Contains("IPD"))
                    {
                        this.chkIPD.Checked = true;

                    }

                    if (str.Contains("Non OPD"))
                    {
                        this.chkNonOPD.Checked = true;
                    }

                    if (str.Contains("DisContinue"))
                    {
                        this.chkDiscontinue.Checked = true;
                    }
                }

                if (str.Contains("Rights : "))
                {
                    if (str.Contains("Allow Doctor Share"))
                    {
                        this.chkAllowDrShare.Checked = true;
                    }

                    if (str.Contains("Allow Rate Hike"))
                    {
                        this.chkAllowRateHike.Checked = true;
                    }

                    if (str.Contains("Non OPD Charge Hike"))
                    {
                        this.chkNonOPDChargeHike.Checked = true;
                    }
                }

            }
        }
        #endregion
    }
}
