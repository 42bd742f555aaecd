/*
 * Edits an accommodation type master row and its charge detail rows. CreateControls builds the
 * service, binds bsBase to AccomType_Mas and adds the controls, so it must run before SetFormLoad
 * binds those controls to columns. The grid shows AccomCharge_Dtl from the same dataset. Editing a
 * cell in that grid uses two handlers that share dsProduct. BeforeColumnUpdate looks up the typed
 * product into dsProduct. AfterColumnUpdate then copies the lookup result, or the current dropdown
 * row, into the edited detail row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1TrueDBGrid;
using SystemClass;
using GeneralClass;
using Dravevo.Base;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    public partial class frmAccomType : frmBaseFormView
    {
        /// <summary>
        /// Product service and dataset are created in SetFormLoad, so the grid handlers depend on
        /// SetFormLoad having run first.
        /// </summary>
        wsProductService objProduct;
        /// <summary>
        /// Holds the product lookup result from BeforeColumnUpdate until AfterColumnUpdate reads
        /// it; it is cleared at the start of each before-update.
        /// </summary>
        dsProduct dsProduct;
        dsAccomType dsAccomType;
        ddProductList ddProduct;
        ddChargeType ddChargeType;
        ddChargeBasis ddChargeBasis;

        /// <summary>
        /// Tag and nUID are stored before CreateControls runs, so the control setup and later
        /// loading can see them.
        /// </summary>
        public frmAccomType(object Tag, long nUID)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }


        public override void CreateControls()
        {
            // The base class works through objwsBase, dsBase and UniqueColumn, so all three are
            // taken from this one service instance.
            this.objwsBase = new wsAccomType();
            this.dsBase = this.dsAccomType = ((wsAccomType)this.objwsBase).dsAccomType;
            this.UniqueColumn = ((wsMaster)((wsAccomType)this.objwsBase)).UniqueColumn;
            // Text boxes bound to bsBase in SetFormLoad edit the current AccomType_Mas row through
            // this binding source.
            this.bsBase.DataSource = this.dsAccomType.AccomType_Mas ;

            //Accommodatptn
            this.lblDescription = new ZenroLor.BrironexLabel(this.components, 6, 23, 76, 16, "Description", "lblDescription");
            this.txtDescription = new ZenroLor.BrironexTextBox(100, 20, 172, 22, "txtDescription", 1, false);
            this.txtAlias = new ZenroLor.BrironexTextBox(326, 18, 125, 22, "txtAlias", 2, false);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components, 282, 23, 38, 16, "Alias", "lblAlias");
            this.btnAlias = new ZenroLor.BrironexButton(this.components, 454, 17, 33, 25, 3, true, "...", "btnAlias");
            // Receives General.gblintAmountRoundOfFactor at construction, and its DecimalPlace is
            // set again from the same value at the end of this method.
            this.txtRateHikeBy = new ZenroLor.BrironexTextBox(100, 51, 172, 22, "txtRateHikeBy", 4, true, true, General.gblintAmountRoundOfFactor, true);
            this.lblRateHikeBy = new ZenroLor.BrironexLabel(this.components, 6, 55, 87, 16, "Rate Hike By", "lblRateHikeBy");
            this.txtNoOfAccom = new ZenroLor.BrironexTextBox(154, 83, 116, 22, "txtNoOfAccom", 6, false);
            this.lblNoOfAccom = new ZenroLor.BrironexLabel(this.components, 6, 87, 143, 16, "No Of Accommodation", "lblNoOfAccom");
            this.gbGenerateAccom = new ZenroLor.BrironexGroupBox(this.components, 7, 111, 474, 65, "Generate Accommodation", "gbGenerateAccom", 9, false);
            this.txtTo = new ZenroLor.BrironexTextBox(390, 24, 73, 22, "txtTo", 5, false);
            this.lblTo = new ZenroLor.BrironexLabel(this.components, 360, 28, 25, 16, "To", "lblTo");
            this.txtFrom = new ZenroLor.BrironexTextBox(261, 24, 79, 22, "txtFrom", 3, false);
            this.lblFrom = new ZenroLor.BrironexLabel(this.components, 219, 28, 39, 16, "From", "lblFrom");
            this.txtPrifix = new ZenroLor.BrironexTextBox(52, 26, 108, 22, "txtPrifix", 1, false);
            this.lblPrifix = new ZenroLor.BrironexLabel(this.components, 10, 30, 41, 16, "Prefix", "lblPrifix");
            this.lblRoundOfFactor = new ZenroLor.BrironexLabel(this.components, 281, 54, 113, 23, "Round Off Factor", "lblRoundOfFactor");
            this.txtRoundOfFactor = new ZenroLor.BrironexTextBox(393, 51, 59, 22, "txtRoundOfFactor", 5, true, true, General.gblintAmountRoundOfFactor, true);
            this.dgAccommodation = new ZenroLor.BrironexTrueDbGridNew(7, 182, 475, 275, "dgAccommodation", "", 0, true);
            // The accommodation count and the From and To range boxes are flagged as integer-only
            // inputs.
            this.txtNoOfAccom.IsInteger = true;
            this.txtTo.IsInteger = true;
            this.txtFrom.IsInteger = true;
            // Dropdowns created here are attached to the grid columns in SetFormLoad and read by
            // index in AfterColumnUpdate.
            this.ddProduct = new Dravevo.Custom_Controls.ddProductList();
            this.ddChargeType = new Dravevo.Custom_Controls.ddChargeType();
            this.ddChargeBasis = new Dravevo.Custom_Controls.ddChargeBasis();
            //
            //gbGenerateAccom
            //
            this.gbGenerateAccom.Controls.Add(this.txtTo);
            // Prefix, From and To sit inside the Generate Accommodation group box, which is then
            // added to gbBase.
            this.gbGenerateAccom.Controls.Add(this.lblTo);
            this.gbGenerateAccom.Controls.Add(this.txtFrom);
            this.gbGenerateAccom.Controls.Add(this.lblFrom);
            this.gbGenerateAccom.Controls.Add(this.txtPrifix);
            this.gbGenerateAccom.Controls.Add(this.lblPrifix);
            // Moves gbBase to the front of the form's z-order, so it draws above its sibling
            // controls.
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.gbBase.Controls.Add(this.ddProduct);
            this.gbBase.Controls.Add(this.ddChargeType);
            this.gbBase.Controls.Add(this.ddChargeBasis);
            this.gbBase.Controls.Add(this.gbGenerateAccom);
            this.gbBase.Controls.Add(this.txtRateHikeBy);
            this.gbBase.Controls.Add(this.lblRateHikeBy);
            this.gbBase.Controls.Add(this.btnAlias);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.txtDescription);
            this.gbBase.Controls.Add(this.lblDescription);
            this.gbBase.Controls.Add(this.lblRoundOfFactor);
            this.gbBase.Controls.Add(this.txtRoundOfFactor);
            this.gbBase.Controls.Add(this.lblNoOfAccom);
            this.gbBase.Controls.Add(this.txtNoOfAccom);
            this.gbBase.Controls.Add(this.dgAccommodation);
            this.gbBase.Size = new System.Drawing.Size(490, 462);
            //
            //dgAccommodation
            //
            this.dgAccommodation.ColumnFooters = false;
            // The before and after column update handlers below run as a pair on each grid cell
            // edit.
            this.dgAccommodation.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgAccommodation_AfterColumnUpdate);
            this.btnAlias.Click += new System.EventHandler(this.btnAlias_Click);
            this.dgAccommodation.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgAccommodation_BeforeColumnUpdate);
            //
            //txtRateHikeBy
            //
            this.txtRateHikeBy.DecimalPlace = General.gblintAmountRoundOfFactor;
            //
            //txtRoundOfFactor 
            //
            this.txtRoundOfFactor.DecimalPlace = General.gblintAmountRoundOfFactor;
        }


        public override void SetFormLoad()
        {
            this.objProduct = new wsProductService();
            this.dsProduct = new dsProduct();

            // OnPropertyChanged pushes each text change into the current master row at once, not
            // only on validation. An empty string is used as the null display value.
            this.txtDescription.DataBindings.Add("Text", this.bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtAlias.DataBindings.Add("Text", this.bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtRateHikeBy.DataBindings.Add("Text", this.bsBase, "RateHikeBy", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtNoOfAccom.DataBindings.Add("Text", this.bsBase, "NoOfAccom", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtRoundOfFactor.DataBindings.Add("Text", this.bsBase, "RoundOfFactor", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtPrifix.DataBindings.Add("Text", this.bsBase, "Prifix", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtFrom.DataBindings.Add("Text", this.bsBase, "From", false, DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtTo.DataBindings.Add("Text", this.bsBase, "To", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // The saved grid layout is loaded before the grid is bound to the detail table of the
            // same dataset.
            UIGeneral.LoadLayout(this.dgAccommodation, "");
            this.dgAccommodation.SetDataBinding(this.dsAccomType, this.dsAccomType.AccomCharge_Dtl.TableName, true);
            // Each dropdown is tied to the grid column whose DataField AfterColumnUpdate checks:
            // Product, ChargeTypeDesc and ChargeBasisDesc.
            this.dgAccommodation.SetDropDown(ddProduct, "Product");
            this.dgAccommodation.SetDropDown(ddChargeType, "ChargeTypeDesc");
            this.dgAccommodation.SetDropDown(ddChargeBasis, "ChargeBasisDesc");
            this.ddProduct.SetDropDown();
            this.ddChargeType.SetDropDown();
            this.ddChargeBasis.SetDropDown();
            this.FirstControlToFocused = this.txtDescription;
        }

        private void dgAccommodation_BeforeColumnUpdate(object sender, BeforeColUpdateEventArgs e)
        {
            drAccomChargeDtl drAC = (drAccomChargeDtl)((DataRowView)this.dgAccommodation[this.dgAccommodation.Row]).Row;
            // Clearing first means a later edit never sees a product found by an earlier one. It
            // also leaves dsProduct empty when the edited column is not Product or its value is
            // empty.
            this.dsProduct.Clear();
            if (e.Column.DataColumn.DataField == "Product" && GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {
                // Looks the typed Product value up as a barcode and fills dsProduct, which
                // AfterColumnUpdate then checks for rows.
                this.objProduct.wsSetProductByBarcode(this.dsProduct, GeneralClass.SwilConvert.ToString(e.Column.DataColumn.Value), 0, true, 0, 0, DBNull.Value);
            }
        }

        private void dgAccommodation_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            drAccomChargeDtl drAC = (drAccomChargeDtl)((DataRowView)this.dgAccommodation[this.dgAccommodation.Row]).Row;
            // Only runs when the lookup found a product. If it found none, the field is still
            // "Product", so neither branch below matches and the row keeps the typed text.
            if (e.Column.DataColumn.DataField == "Product" && this.dsProduct.Product.Rows.Count > 0)
            {
                {
                    // The first matching product supplies both the shown name and the foreign key
                    // PKID.
                    drAC.Product = this.dsProduct.Product[0].NameToDisplay;
                    drAC.FKProdID = this.dsProduct.Product[0].PKID;
                    // The charge type and basis descriptions are filled in from the dropdowns'
                    // current rows. So a new product line starts with whatever rows those
                    // dropdowns are on.
                    drAC.ChargeTypeDesc = GeneralClass.SwilConvert.ToString(((DataTable)this.ddChargeType.DataSource).Rows[this.ddChargeType.Row]["ChargeTypeDesc"]);
                    drAC.ChargeBasisDesc = GeneralClass.SwilConvert.ToString(((DataTable)this.ddChargeBasis.DataSource).Rows[this.ddChargeBasis.Row]["ChargeBasisDesc"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "ChargeTypeDesc")
            {
                // The dropdown's Row position is used as the index into its DataSource table. The
                // code is read from the same row as its description, so the two stay paired.
                drAC.ChargeType = GeneralClass.SwilConvert.ToChar(((DataTable)this.ddChargeType.DataSource).Rows[this.ddChargeType.Row]["ChargeType"]);
                drAC.ChargeTypeDesc = GeneralClass.SwilConvert.ToString(((DataTable)this.ddChargeType.DataSource).Rows[this.ddChargeType.Row]["ChargeTypeDesc"]);
            }
            else if (e.Column.DataColumn.DataField == "ChargeBasisDesc")
            {
                // Same pairing as charge type: the ChargeBasis code and its description come from
                // the one dropdown row.
                drAC.ChargeBasis = GeneralClass.SwilConvert.ToChar(((DataTable)this.ddChargeBasis.DataSource).Rows[this.ddChargeBasis.Row]["ChargeBasis"]);
                drAC.ChargeBasisDesc = GeneralClass.SwilConvert.ToString(((DataTable)this.ddChargeBasis.DataSource).Rows[this.ddChargeBasis.Row]["ChargeBasisDesc"]);
            }
        }

        private void btnAlias_Click(object sender, EventArgs e)
        {
            // The service generates the alias. Writing it to txtAlias passes it through the
            // OnPropertyChanged binding into the Alias column of the current master row.
            string strAlias = this.objwsBase.wsGetNewAlias();
            this.txtAlias.Text = strAlias;
        }
    }
}
