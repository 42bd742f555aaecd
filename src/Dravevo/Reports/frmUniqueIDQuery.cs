/*
 * Runs a report over product unique IDs, with a product combo and a unique-ID combo taken from the
 * ribbon's rgb1 group. The unique-ID list comes from wsGetUniqueIDs for the current ProdID and is
 * reloaded whenever the product changes. Its visible columns follow the first row's NoOfPrompt.
 * The product-and-ID constructor presets both combos, so SetFormLoad shows the report at once.
 * PreViewData reads the product again just before the base class shows data, and sets ReportFlag
 * to ProdWise when one is chosen.
 */
using System;
using System.Data;

namespace Dravevo.Reports
{
    public class frmUniqueIDQuery : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// The same object is assigned to objRpt, the base form's report service, in every
        /// constructor.
        /// </summary>
        private wsTrekkerWinServices.View.wsUniqueIDQuery objwsUniqueIDQuery;
        public Dravevo.Custom_Controls.cboUniqueIDHost cboUniqueID;
        public Dravevo.Custom_Controls.cboProductUniqueIDHost cboProduct;

        /// <summary>
        /// Preset by the product-and-ID constructor; later replaced from the product combo on
        /// product change and in PreViewData.
        /// </summary>
        long ProdID = 0;
        /// <summary>
        /// PKProdUniqueID to preselect; 0 means none.
        /// </summary>
        long SelectedID = 0;

        System.ComponentModel.IContainer components;

        /// <summary>
        /// Replaced on each SetUniqueIDCombo call. Its first table is the unique-ID combo's data
        /// source and the lookup table for SelectedID.
        /// </summary>
        public DataSet dsAlluniqueID = new DataSet();

        #region Constructor

        public frmUniqueIDQuery()
        {
            InitializeComponent();
            objRpt = objwsUniqueIDQuery = new wsTrekkerWinServices.View.wsUniqueIDQuery();
            this.IsAnalysisTab = false;
        }

        public frmUniqueIDQuery(System.Object tag)
        {
            InitializeComponent();
            objRpt = objwsUniqueIDQuery = new wsTrekkerWinServices.View.wsUniqueIDQuery();
            this.Tag = tag;
            this.IsAnalysisTab = false;
        }

        /// <summary>
        /// Opens the report for one product and one unique ID; both presets take effect in
        /// SetFormLoad.
        /// </summary>
        public frmUniqueIDQuery(long ProductID, long PKProdUniqueID)
        {
            InitializeComponent();
            objRpt = objwsUniqueIDQuery = new wsTrekkerWinServices.View.wsUniqueIDQuery();
            SelectedID = PKProdUniqueID;
            ProdID = ProductID;
            this.IsAnalysisTab = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs the base load, takes both combos from the ribbon, applies the preset product and
        /// loads its unique IDs, then selects the preset ID. The product handler is attached last,
        /// so setting the preset product does not fire it; the explicit SetUniqueIDCombo call loads
        /// the list instead.
        /// </summary>
        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            base.SetFormLoad();

            this.IsAnalysisTab = false;

            cboUniqueID = (Dravevo.Custom_Controls.cboUniqueIDHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["UniqueID"];
            cboProduct = (Dravevo.Custom_Controls.cboProductUniqueIDHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["Product"];
            ReportName = "Unique ID Query";

            // The product list is filled for ProdID before the value is set.
            if (ProdID > 0)
            {
                this.cboProduct.SetDropDownByID(ProdID);
                this.cboProduct.SelectedValue = ProdID;
            }

            // The unique ID list is loaded before SelectedID is applied, so the preset id exists
            // in the list. SelectedID is the list's PKProdUniqueID, while the combo's value is the
            // UniqueID text, so the row's text is selected.
            SetUniqueIDCombo();

            if (SelectedID > 0)
            {
                DataRow[] drUnique = dsAlluniqueID.Tables[0].Select("PKProdUniqueID = " + SelectedID);
                if (drUnique.Length > 0) this.cboUniqueID.SelectedValue = drUnique[0]["UniqueID"];
            }
            // With a preset product or unique ID, the report is shown without waiting for the
            // user.
            if (ProdID > 0 || SelectedID > 0)
                base.SetViewData();

            ((ZenroLor.BrironexComboBox)this.cboProduct.Control.Controls[1]).ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboProduct_ValueChange);
        }

        /// <summary>
        /// Leaves both combos with nothing selected after the base reset.
        /// </summary>
        public override void SetForm()
        {
            base.SetForm();
            this.cboProduct.SelectedItem = null;
            this.cboUniqueID.SelectedItem = null;
        }

        /// <summary>
        /// ProdID is re-read from the combo so the report uses the current choice. An id of 0
        /// leaves ReportFlag empty, and any other id selects the ProdWise report.
        /// </summary>
        public override void PreViewData()
        {
            ProdID = GeneralClass.SwilConvert.ToInt64(this.cboProduct.SelectedValue);
            if (ProdID != 0)
                ReportFlag = "ProdWise";
            else
                ReportFlag = "";

            base.PreViewData();
        }

        public override void PostViewData()
        {

            base.PostViewData();
        }

        #endregion

        #region Private Function

        /// <summary>
        /// Ignored while the form is disposing, so no service call is made during teardown;
        /// otherwise the unique-ID list is reloaded for the new product.
        /// </summary>
        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            if (!IsDisposing)
            {
                ProdID = GeneralClass.SwilConvert.ToInt64(this.cboProduct.SelectedValue);
                SetUniqueIDCombo();
            }
        }

        /// <summary>
        /// Column visibility follows NoOfPrompt from the first row. A value of 0 or 1 shows only
        /// UniqueID; 2 shows PromptVal1 and PromptVal2; 3 shows all three prompt values. UniqueID
        /// is hidden whenever the value is above 1. An empty list shows plain UniqueID, and
        /// NoOfPrompt and Prompt1 to Prompt3 are hidden in every case.
        /// </summary>
        private void SetUniqueIDCombo()
        {
            dsAlluniqueID = objwsUniqueIDQuery.wsGetUniqueIDs(ProdID);
            this.cboUniqueID.Datasource = dsAlluniqueID.Tables[0];
            this.cboUniqueID.ValueMember = "UniqueID";
            if (dsAlluniqueID.Tables[0].Rows.Count > 0)
            {
                long NoOfPrompt = GeneralClass.SwilConvert.ToInt32(dsAlluniqueID.Tables[0].Rows[0]["NoOfPrompt"]);
                this.cboUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = (NoOfPrompt <= 1);
                this.cboUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = (NoOfPrompt > 1);
                this.cboUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = (NoOfPrompt >= 2);
                this.cboUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = (NoOfPrompt == 3);
                this.cboUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            }
            else
            {
                this.cboUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = true;
                this.cboUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = false;
                this.cboUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = false;
                this.cboUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = false;
                this.cboUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            }
            this.cboUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            this.cboUniqueID.Splits[0].DisplayColumns["Prompt1"].Visible = false;
            this.cboUniqueID.Splits[0].DisplayColumns["Prompt2"].Visible = false;
            this.cboUniqueID.Splits[0].DisplayColumns["Prompt3"].Visible = false;
        }

        private void SetGridColoum()
        {
            if (this.cboUniqueID.SelectedItem != "")
            {
                if (this.fdgRpt.Cols.Contains("UniqueID"))
                    this.fdgRpt.Cols["UniqueID"].Visible = GeneralClass.SwilConvert.ToInt16(this.cboUniqueID.Columns["NoOfPrompt"].Value) <= 1;
                if (this.fdgRpt.Cols.Contains("PromptVal1"))
                {
                    this.fdgRpt.Cols["PromptVal1"].Visible = GeneralClass.SwilConvert.ToInt16(this.cboUniqueID.Columns["NoOfPrompt"].Value) > 1;
                    this.fdgRpt.Cols["PromptVal1"].Caption = this.cboUniqueID.Columns["Prompt1"].Value.ToString() == "" ? "UniqueID 1" : this.cboUniqueID.Columns["Prompt1"].Value.ToString();
                }
                if (this.fdgRpt.Cols.Contains("PromptVal2"))
                {
                    this.fdgRpt.Cols["PromptVal2"].Visible = GeneralClass.SwilConvert.ToInt16(this.cboUniqueID.Columns["NoOfPrompt"].Value) >= 2;
                    this.fdgRpt.Cols["PromptVal2"].Caption = this.cboUniqueID.Columns["Prompt2"].Value.ToString() == "" ? "UniqueID 2" : this.cboUniqueID.Columns["Prompt2"].Value.ToString();
                }
                if (this.fdgRpt.Cols.Contains("PromptVal3"))
                {
                    this.fdgRpt.Cols["PromptVal3"].Visible = GeneralClass.SwilConvert.ToInt16(this.cboUniqueID.Columns["NoOfPrompt"].Value) == 3;
                    this.fdgRpt.Cols["PromptVal3"].Caption = this.cboUniqueID.Columns["Prompt3"].Value.ToString() == "" ? "UniqueID 3" : this.cboUniqueID.Columns["Prompt3"].Value.ToString();
                }
            }
            else
            {
                if (this.fdgRpt.Cols.Contains("UniqueID"))
                    this.fdgRpt.Cols["UniqueID"].Visible = true;
                if (this.fdgRpt.Cols.Contains("PromptVal1"))
                {
                    this.fdgRpt.Cols["PromptVal1"].Visible = false;
                    this.fdgRpt.Cols["PromptVal1"].Caption = "UniqueID 1";
                }
                if (this.fdgRpt.Cols.Contains("PromptVal2"))
                {
                    this.fdgRpt.Cols["PromptVal2"].Visible = false;
                    this.fdgRpt.Cols["PromptVal2"].Caption = "UniqueID 2";
                }
                if (this.fdgRpt.Cols.Contains("PromptVal3"))
                {
                    this.fdgRpt.Cols["PromptVal3"].Visible = false;
                    this.fdgRpt.Cols["PromptVal3"].Caption = "UniqueID 3";
                }
            }

        }
        /// <summary>
        /// Releases the designer container before the base form's own cleanup.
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Unique ID Query";
        }
        #endregion
    }
}
