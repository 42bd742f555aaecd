/*
 * Shows a report for one product unique ID: the user picks a product, then one of its unique IDs,
 * and the web service returns that ID's detail rows for the report grid. SetFormLoad builds the
 * two ribbon combos and applies any product and unique ID passed to the constructor, calling
 * SetViewData when either is set. A product change reloads the unique ID list, and an empty list
 * is also loaded on its first drop-down. ProdID is shared state: the constructor, the product
 * change handler and PreViewData set it, and both service calls read it. After data arrives,
 * SetGridColoum hides key columns and labels the prompt columns from the selected list row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using GeneralClass;
using ZenroLor;
using Dravevo.Custom_Controls;
using C1.Win.C1List;
 

namespace Dravevo.Reports
{
    public partial class FrmUniqueIDQry : frmReportbaseNew
    {
        public Dravevo.Custom_Controls.cboProductHost cboProduct;
        public ZenroLor.BrironexComboBoxHost cboUniqueID;
        /// <summary>
        /// Holds the last list fetched by SetUniqueIDCombo; SetFormLoad searches its first table to
        /// turn a PKProdUniqueID into the UniqueID text.
        /// </summary>
        public DataSet dsAlluniqueID = new DataSet();

        public FrmUniqueIDQry()
        {
            InitializeComponent();
        }
        public FrmUniqueIDQry(object Tag)
        {
            InitializeComponent();
            this.Tag=Tag;
        }
        /// <summary>
        /// Zero means no value was passed; SetFormLoad checks both against zero before preselecting
        /// anything.
        /// </summary>
        long ProdID = 0, SelectedID = 0;
        /// <summary>
        /// Opens the form already pointed at a product and a unique ID row, so SetFormLoad can
        /// preselect both and load the report at once.
        /// </summary>
        public FrmUniqueIDQry(Int64 ProductID, Int64 PKProdUniqueID)
        {
            InitializeComponent();
            SelectedID = PKProdUniqueID;
            ProdID = ProductID;
        }

        public override void SetFormLoad()
        {
            ISGraphBtn = false;
           cboUniqueID = new ZenroLor.BrironexComboBoxHost("cboUniqueID","UniqueID", 75, 263, true);
           cboProduct = new Dravevo.Custom_Controls.cboProductHost("cboProduct", "Product", 70, 150, true, true);
            rgbQuery.Items.Add(cboProduct);
            rgbQuery.Items.Add(cboUniqueID);
            rgbQuery.Visible = true;

            ReportName = "Unique ID Query";
            // The drop-down is set by ID before SelectedValue so the product row is present to
            // select.
            if (ProdID > 0)
            {
                cboProduct.SetDropDownByID(ProdID);
                cboProduct.SelectedValue = ProdID;
            }
            // The unique ID list must be loaded for ProdID before SelectedValue is set, or the
            // value has no row to match. SelectedID is the list's PKProdUniqueID, while the
            // combo's value is the UniqueID text, so the row's text is selected.
            if (SelectedID > 0)
            {
                SetUniqueIDCombo();
                // The filter is built from a long, so SelectedID 42 gives "PKProdUniqueID = 42";
                // with no matching row the unique ID combo stays unselected and the report still
                // loads by product.
                DataRow[] drUnique = dsAlluniqueID.Tables[0].Select("PKProdUniqueID = " + SelectedID);
                if (drUnique.Length > 0) cboUniqueID.SelectedValue = drUnique[0]["UniqueID"];
            } 
            // Either value alone is enough to load the report immediately on open.
            if (ProdID > 0 || SelectedID > 0)
            {
                SetViewData(); 
            }
            RptName = this.Text;
            
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboProduct.Control).Controls[1]).ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboProduct_ValueChange);
            ((ZenroLor.ComboBoxRibbon)cboUniqueID.Control).ComboBox.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(cboUniqueID_BeforeDropDown);
            // Tab order puts the product first, since the unique ID list depends on it.
            cboProduct.TabIndex = 0;
            cboUniqueID.TabIndex = 1; 
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }
        
        

        
        public override void PreViewData()
        {
            base.PreViewData();
            // ViewData queries with ProdID, so it is refreshed here from the combo in case
            // ValueChange never ran.
            ProdID =   GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue);

        }

        public override void ViewData()
        {
            // Passes the selected unique ID text with ProdID; the result replaces dsReport.
            dsReport = objUniqueIDQry.wsGetUniqueIDDtl(cboUniqueID.SelectedItem, ProdID);
        }



        public override void PostViewData()
        {
            base.PostViewData();
            // Column setup needs the fresh report columns, so it runs after the base post-view
            // step.
            SetGridColoum();

            
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        private void FrmUniqueIDQry_Shown(object sender, EventArgs e)
        {
            cboProduct.Focus();
        }

       
        void cboProduct_ValueChange(object sender, EventArgs e)
        {
            // Skips the service call and rebinding while the form is tearing down.
            if (!IsDisposing)
            {
                ProdID = GeneralClass.SwilConvert.ToInt64(cboProduct.SelectedValue);
                SetUniqueIDCombo();
            }
        }
        void cboUniqueID_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Loads the list on first drop-down when nothing has filled it yet, for example when
            // the form was opened without a product; ProdID is then 0.
            if (((ZenroLor.ComboBoxRibbon)cboUniqueID.Control).ComboBox.ListCount == 0)
            {
                SetUniqueIDCombo();
            }
        }
        /// <summary>
        /// Fetches the unique IDs for ProdID and binds them, then chooses visible columns from the
        /// NoOfPrompt of the first row only. NoOfPrompt 0 or 1 shows just UniqueID; 2 hides
        /// UniqueID and shows PromptVal1 and PromptVal2; 3 shows all three prompt values.
        /// </summary>
        void SetUniqueIDCombo()
        {
            dsAlluniqueID = objUniqueIDQry.wsGetUniqueIDs(ProdID);
            cboUniqueID.Datasource = dsAlluniqueID.Tables[0];
            cboUniqueID.ValueMember = "UniqueID";
            cboUniqueID.DisplayMember = "UniqueID";
            cboUniqueID.ColumnHeaders =  true;
            if (dsAlluniqueID.Tables[0].Rows.Count > 0)
            {
                long noOfPrompts = GeneralClass.SwilConvert.ToInt32(dsAlluniqueID.Tables[0].Rows[0]["NoOfPrompt"]);
                cboUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = (noOfPrompts <= 1) ? true : false;
                cboUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = (noOfPrompts > 1) ? true : false;
                cboUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = (noOfPrompts >= 2) ? true : false;
                cboUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = (noOfPrompts == 3) ? true : false;
                cboUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            }
            else
            {
                // An empty list falls back to the plain UniqueID column.
                cboUniqueID.Splits[0].DisplayColumns["UniqueID"].Visible = true;
                cboUniqueID.Splits[0].DisplayColumns["PromptVal1"].Visible = false;
                cboUniqueID.Splits[0].DisplayColumns["PromptVal2"].Visible = false;
                cboUniqueID.Splits[0].DisplayColumns["PromptVal3"].Visible = false;
                cboUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            }
            // The prompt caption columns stay hidden in the list in every case; SetGridColoum
            // reads them from the current row as grid captions.
            cboUniqueID.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
            cboUniqueID.Splits[0].DisplayColumns["Prompt1"].Visible = false;
            cboUniqueID.Splits[0].DisplayColumns["Prompt2"].Visible = false;
            cboUniqueID.Splits[0].DisplayColumns["Prompt3"].Visible = false;
        }

        void SetGridColoum()
        {
            // Internal key and transaction reference columns are hidden whatever the selection.
            fdgRpt.Cols["PKProdUniqueID"].Visible = false;
            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["FKLocationID"].Visible = false;
            fdgRpt.Cols["InTrnFKSeriesID"].Visible =false;
            fdgRpt.Cols["InTrnID"].Visible =false;
            fdgRpt.Cols["InTrnSrNo"].Visible =false;
            fdgRpt.Cols["RefInTrnFKSeriesID"].Visible =false;
            fdgRpt.Cols["RefInTrnID"].Visible =false;
            fdgRpt.Cols["RefInTrnSrNo"].Visible =false;
            fdgRpt.Cols["OutTrnID"].Visible =false;
            fdgRpt.Cols["OutTrnSrNo"].Visible =false;
            fdgRpt.Cols["OutTrnFKSeriesID"].Visible =false;
            fdgRpt.Cols["RefOutTrnID"].Visible =false;
            fdgRpt.Cols["RefOutTrnSrNo"].Visible =false;
            fdgRpt.Cols["RefOutTrnFKSeriesID"].Visible =false;
            fdgRpt.Cols["NoOfPrompt"].Visible = false;
            // With an ID chosen, the same NoOfPrompt rule as the list is applied using the combo's
            // current row, and each blank prompt caption falls back to "UniqueID 1", "UniqueID 2"
            // or "UniqueID 3".
            if (cboUniqueID.SelectedItem != "")
            {
                fdgRpt.Cols["UniqueID"].Visible = (SwilConvert.ToInt16(cboUniqueID.Columns["NoOfPrompt"].Value) <= 1) ? true : false;
                fdgRpt.Cols["PromptVal1"].Visible = (SwilConvert.ToInt16(cboUniqueID.Columns["NoOfPrompt"].Value) > 1) ? true : false;
                fdgRpt.Cols["PromptVal2"].Visible = (SwilConvert.ToInt16(cboUniqueID.Columns["NoOfPrompt"].Value) >= 2) ? true : false;
                fdgRpt.Cols["PromptVal3"].Visible = (SwilConvert.ToInt16(cboUniqueID.Columns["NoOfPrompt"].Value) == 3) ? true : false;

                fdgRpt.Cols["PromptVal1"].Caption = (cboUniqueID.Columns["Prompt1"].Value).ToString() == "" ? "UniqueID 1" : (cboUniqueID.Columns["Prompt1"].Value).ToString();
                fdgRpt.Cols["PromptVal2"].Caption = (cboUniqueID.Columns["Prompt2"].Value).ToString() == "" ? "UniqueID 2" : (cboUniqueID.Columns["Prompt2"].Value).ToString();
                fdgRpt.Cols["PromptVal3"].Caption = (cboUniqueID.Columns["Prompt3"].Value).ToString() == "" ? "UniqueID 3" : (cboUniqueID.Columns["Prompt3"].Value).ToString();


            }
            else
            {
                // With no ID chosen, only the plain UniqueID column shows and the prompt columns
                // get default captions.
                fdgRpt.Cols["UniqueID"].Visible = true ;
                fdgRpt.Cols["PromptVal1"].Visible =  false;
                fdgRpt.Cols["PromptVal2"].Visible =  false;
                fdgRpt.Cols["PromptVal3"].Visible = false;
                fdgRpt.Cols["PromptVal1"].Caption = "UniqueID 1";
                fdgRpt.Cols["PromptVal2"].Caption = "UniqueID 2";
                fdgRpt.Cols["PromptVal3"].Caption = "UniqueID 3";
            }

            fdgRpt.Cols["NameToDisplay"].Caption  = "Product";
            fdgRpt.Cols["FKLotID"].Caption  = "Lot No";
            fdgRpt.Cols["InTrnName"].Caption = "In";
            fdgRpt.Cols["OutTrnName"].Caption = "Out";
            fdgRpt.Cols["RefInTrnName"].Caption = "Ref In";
            fdgRpt.Cols["RefOutTrnName"].Caption = "Ref Out";

            // The product name and alias columns are hidden only when product text is selected;
            // otherwise they keep their earlier visibility.
            if (cboProduct.SelectedItem !="")
            {
                fdgRpt.Cols["NameToDisplay"].Visible = false;
                fdgRpt.Cols["Alias"].Visible = false;

            }

            // Autosizing runs first so the fixed lot column width set next is not overwritten.
            fdgRpt.AutoSizeCols();
            fdgRpt.Cols["FKLotID"].Width = 50;
         
           
        }

        
    }
}
