/*
 * A fixed dialog whose check boxes are generated from the Options table when it is constructed,
 * two per row, with the two valuation lists and the buttons placed below the last row. On Load,
 * each saved parameter row is matched by name to a check box or a valuation list. On OK, the same
 * names are written back in one call: the check boxes first, then the two valuations. Options rows
 * and chkOptions share indexes, so the order of the table sets both the layout and the tab order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    /// <summary>
    /// Settings of the sales and stock statements (frmSalesAndStkStatement, frmSalesAndStockStm):
    /// which columns and transactions they show and the rate each side is valued at. The settings
    /// are kept as the report parameters "Sales And Stock Statement Parameters", under the names
    /// the statements read back (RestoreParameterWindow); OK saves them, Cancel leaves them.
    /// </summary>
    public class frmSalesandStkStmtParams : BrironexForm
    {
        public const string ParameterSetName = "Sales And Stock Statement Parameters";

        /// <summary>
        /// The yes/no settings: parameter name and caption.
        /// </summary>
        static readonly string[,] Options = new string[,] {
            { "DispReturns", "Display Returns" },
            { "DispExpiry", "Display Expiry" },
            { "DispRepl", "Display Replacement" },
            { "DispSurplus", "Display Surplus" },
            { "DispShortage", "Display Shortage" },
            { "DispStkTrn", "Display Stock Transfer" },
            { "DispNilTrnProd", "Display Products without Transactions" },
            { "DispPurchBillDetail", "Display Purchase Bill Detail" },
            { "DispVirtual", "Display Virtual Products" },
            { "DispRateWise", "Display Rate Wise" },
            { "DispProdConv", "Display Product Conversion" },
            { "DispFrQtySales", "Free Qty in Sales" },
            { "DispFrQtySalesRet", "Free Qty in Sales Return" },
            { "DispFrQtySalesRepl", "Free Qty in Sales Replacement" },
            { "DispFrQtyPurchase", "Free Qty in Purchase" },
            { "DispFrQtyPurchaseRet", "Free Qty in Purchase Return" },
            { "DispFrQtyPurchaseRepl", "Free Qty in Purchase Replacement" },
            { "DispFrQtyOpClStk", "Free Qty in Opening/Closing Stock" },
            { "DispFrValSales", "Free Value in Sales" },
            { "DispFrValSalesRet", "Free Value in Sales Return" },
            { "DispFrValPurchase", "Free Value in Purchase" },
            { "DispFrValPurchaseRet", "Free Value in Purchase Return" },
            { "DispFrValOpClStk", "Free Value in Opening/Closing Stock" },
            { "DeductReturns", "Deduct Returns" },
            { "IncPendingChallan", "Include Pending Challans" },
            { "IncPendingReturn", "Include Pending Returns" } };

        /// <summary>
        /// The rates a side can be valued at, as the statements compare them.
        /// </summary>
        static readonly string[] ValuationRates = new string[] { "Sale Rate", "Billing Rate", "M.R.P", "Purchase Rate", "Cost Rate", "Trade Rate" };

        /// <summary>
        /// This one service object both reads the parameter set on Load and writes it on OK.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        CheckBox[] chkOptions;
        ComboBox cboSalesValuationOn;
        ComboBox cboPurchaseValuationOn;
        ZenroLor.BrironexButton btnOK;
        ZenroLor.BrironexButton btnCancel;

        public frmSalesandStkStmtParams()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Check box i goes to column i % 2 and row i / 2. With the 26 options that gives 13 rows,
        /// so Top is 12 + 13 × 24 + 8 = 332 and the client area is 404 pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int Count = Options.GetLength(0);
            chkOptions = new CheckBox[Count];
            for (int i = 0; i < Count; i++)
            {
                chkOptions[i] = new CheckBox();
                chkOptions[i].Name = "chk" + Options[i, 0];
                chkOptions[i].Text = Options[i, 1];
                chkOptions[i].Location = new Point(12 + (i % 2) * 250, 12 + (i / 2) * 24);
                chkOptions[i].Size = new Size(240, 22);
                chkOptions[i].TabIndex = i;
                this.Controls.Add(chkOptions[i]);
            }
            int Top = 12 + ((Count + 1) / 2) * 24 + 8;
            Label lblSales = new Label();
            lblSales.Text = "Sales Valuation On";
            lblSales.Location = new Point(12, Top + 3);
            lblSales.Size = new Size(130, 20);
            cboSalesValuationOn = new ComboBox();
            cboSalesValuationOn.Name = "cboSalesValuationOn";
            cboSalesValuationOn.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSalesValuationOn.Items.AddRange(ValuationRates);
            cboSalesValuationOn.Location = new Point(145, Top);
            cboSalesValuationOn.Size = new Size(110, 21);
            cboSalesValuationOn.TabIndex = Count;
            Label lblPurchase = new Label();
            lblPurchase.Text = "Purchase Valuation On";
            lblPurchase.Location = new Point(262, Top + 3);
            lblPurchase.Size = new Size(130, 20);
            cboPurchaseValuationOn = new ComboBox();
            cboPurchaseValuationOn.Name = "cboPurchaseValuationOn";
            cboPurchaseValuationOn.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPurchaseValuationOn.Items.AddRange(ValuationRates);
            cboPurchaseValuationOn.Location = new Point(395, Top);
            cboPurchaseValuationOn.Size = new Size(110, 21);
            cboPurchaseValuationOn.TabIndex = Count + 1;
            btnOK = new ZenroLor.BrironexButton();
            btnOK.Name = "btnOK";
            btnOK.Text = "&OK";
            btnOK.Location = new Point(330, Top + 36);
            btnOK.Size = new Size(80, 25);
            btnOK.TabIndex = Count + 2;
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new ZenroLor.BrironexButton();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "&Cancel";
            btnCancel.Location = new Point(420, Top + 36);
            btnCancel.Size = new Size(80, 25);
            btnCancel.TabIndex = Count + 3;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.Controls.Add(lblSales);
            this.Controls.Add(cboSalesValuationOn);
            this.Controls.Add(lblPurchase);
            this.Controls.Add(cboPurchaseValuationOn);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(515, Top + 72);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSalesandStkStmtParams";
            this.Text = "Sales And Stock Statement Parameters";
            this.Load += new EventHandler(frmSalesandStkStmtParams_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the saved settings; a setting never saved shows unticked (a valuation: none).
        /// </summary>
        private void frmSalesandStkStmtParams_Load(object sender, EventArgs e)
        {
            DataSet dsParameter = objwsGeneral.GetRptParameter(ParameterSetName);
            // With no data set or no table, the controls keep their defaults: unticked boxes and
            // no valuation selected.
            if (dsParameter == null || dsParameter.Tables.Count == 0)
                return;
            foreach (DataRow dr in dsParameter.Tables[0].Rows)
            {
                string Name = SwilConvert.ToString(dr["ParameterName"]);
                object Value = dr["ParameterValue"];
                // A saved valuation not found in ValuationRates gives IndexOf -1, which leaves
                // that list with no selection.
                if (Name == "SalesValuationOn")
                    cboSalesValuationOn.SelectedIndex = Array.IndexOf(ValuationRates, SwilConvert.ToString(Value));
                else if (Name == "PurchaseValuationOn")
                    cboPurchaseValuationOn.SelectedIndex = Array.IndexOf(ValuationRates, SwilConvert.ToString(Value));
                else
                {
                    // A name matching no option is ignored, and if a name appears in two rows, the
                    // later row's value wins.
                    for (int i = 0; i < chkOptions.Length; i++)
                    {
                        if (Options[i, 0] == Name)
                            chkOptions[i].Checked = SwilConvert.ToBoolean(Value);
                    }
                }
            }
        }

        /// <summary>
        /// Saves every setting under its parameter name, then closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int Count = chkOptions.Length;
            // The two extra slots hold the valuation settings after the check box settings.
            string[] ParamName = new string[Count + 2];
            object[] ParamValue = new object[Count + 2];
            for (int i = 0; i < Count; i++)
            {
                ParamName[i] = Options[i, 0];
                ParamValue[i] = chkOptions[i].Checked;
            }
            ParamName[Count] = "SalesValuationOn";
            // The caption text itself is stored, which is what Load looks up again in
            // ValuationRates.
            ParamValue[Count] = SwilConvert.ToString(cboSalesValuationOn.SelectedItem);
            ParamName[Count + 1] = "PurchaseValuationOn";
            ParamValue[Count + 1] = SwilConvert.ToString(cboPurchaseValuationOn.SelectedItem);
            objwsGeneral.wsSetRptParameter(ParamName, ParamValue, ParameterSetName, false);
            // DialogResult lets the code that showed the dialog tell a save from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
