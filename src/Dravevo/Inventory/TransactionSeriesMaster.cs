/*
 * Maintains transaction series rows in a grid. Picking a transaction name from ddTransactionSeries
 * fixes the row's alias, its type (the alias's first letter), its default billing rate, its
 * posting flag and the filter applied to its locations. CreateControls ties the base form to one
 * wsTransactionSeries instance and its datasets. SetFormLoad then fills the dropdowns that do not
 * depend on any row. During editing, BeforeColumnEdit decides per column and per alias whether a
 * cell may open, and reloads the row-dependent lists (location, print format, tax) just before the
 * cell opens. AfterColumnUpdate copies names, keys and codes from the selected dropdown row back
 * into the series row. The shared state is the row under dgName.Row, which the row-level handlers
 * and helpers each read again, so they all assume that row is the one being edited.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Inventory
{
    /// <summary>
    /// dgName, gbBase and rbnBase are not declared here and come from the base form view. This
    /// class supplies the service, the dropdown lists and the per-cell rules for that grid.
    /// </summary>
    public class TransactionSeriesMaster : Dravevo.Base.frmBaseFormView
    {
        #region "Global Declarations"
        /// <summary>
        /// The same object as the base form's dsBaseList once CreateControls has run.
        /// dgName_ButtonClick looks up grid rows in its Series_Mas table to get the index passed to
        /// the billing head popup.
        /// </summary>
        public VelveMex.DataSets.dsTransactionSeries dsTranSeriesList;
        public VelveMex.DataSets.dsTransactionSeries dsTranSeries;
        /// <summary>
        /// Created in CreateControls and kept apart from objwsBase. Within this class it is used to
        /// fetch print formats by alias in FormatNameSetDropDown.
        /// </summary>
        private wsTrekkerWinServices.wsGeneralService objwsGeneral;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The seven dropdown fields below are hidden grids (Visible is false in
        /// InitializeComponent). After a cell is committed, the handlers read a dropdown's current
        /// Row to copy values into the series row, so that Row must still point at the entry the
        /// user picked.
        /// </summary>
        private Dravevo.Custom_Controls.ddTransactionSeries ddTransactionSeries;
        /// <summary>
        /// Bound to the Tax column in SetDropDown and reloaded for the row's TranType before each
        /// Tax edit. Unlike the other dropdowns, its DataSource is read as a dataset (Tables[0])
        /// rather than as a table.
        /// </summary>
        private Dravevo.Custom_Controls.ddTaxCode ddTaxDetail;
        /// <summary>
        /// Refilled for each new row by LocationSetDropDown, not once at load, because the allowed
        /// locations depend on the row's alias.
        /// </summary>
        private ZenroLor.BrironexDropDown ddLocation;
        /// <summary>
        /// Reloaded from the service for the current row's alias before every FormatName edit.
        /// </summary>
        private ZenroLor.BrironexDropDown ddFormatName;
        /// <summary>
        /// Shows the rate name but uses the hidden RateFlag column as its value member.
        /// </summary>
        private ZenroLor.BrironexDropDown ddBillingRate;
        private ZenroLor.BrironexDropDown ddCustomerType;
        private ZenroLor.BrironexDropDown ddPaymentMode;
        #endregion

        #region "Constructors"
        public TransactionSeriesMaster()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The default constructor tags the form as the series master. The other overload takes
            // the tag from the caller.
            Tag = SystemClass.General.Master.Series;
            // Both constructors end here, so every instance has its service, its datasets and its
            // unique column set up through CreateControls.
            CreateControls();
        }

        /// <summary>
        /// Used when the caller supplies the tag. Unlike the default constructor, this overload
        /// also sets FormInfo.
        /// </summary>
        public TransactionSeriesMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            // FormInfo is set only by this overload. The default constructor leaves whatever value
            // the base form holds.
            this.FormInfo = "Dravevo.Inventory.frmSeriesMaster";
            CreateControls();
        }
        #endregion

        #region "Public/Event Procedures"
        public override void CreateControls()
        {
            // The base form works through objwsBase, dsBase, dsBaseList and UniqueColumn. All four
            // must come from the same transaction series service instance.
            objwsBase = new wsTrekkerWinServices.wsTransactionSeries();
            // The chained assignment stores the same dataset reference in both fields. The base
            // form and this class therefore work on one object whichever name they use, and the
            // same holds for dsBase and dsTranSeries on the next line.
            dsBaseList = dsTranSeriesList = ((wsTrekkerWinServices.wsTransactionSeries)objwsBase).dsTranSeriesList;
            dsBase = dsTranSeries = ((wsTrekkerWinServices.wsTransactionSeries)objwsBase).dsTranSeries;
            UniqueColumn = ((wsTrekkerWinServices.wsTransactionSeries)objwsBase).UniqueColumn;
            // A second service instance used only for lookups. It does not share datasets with
            // objwsBase.
            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // Only the lists that are the same for every row are filled here. The location and
            // format lists wait for an edit, because they read the current grid row's alias.
            SetDropDown();
        }

        /// <summary>
        /// Runs once per load. Each helper sets its dropdown's data source before it sets the
        /// display and value members, and the Tax column binding comes last.
        /// </summary>
        private void SetDropDown()
        {
            TransactionNameSetDropDown();
            BillingRateSetDropDown();
            PaymentModeSetDropDown();
            CustomerTypeSetDropDown();
            
            // The tax dropdown is bound here once. Its contents are loaded only at edit time, once
            // the row's transaction type is known.
            dgName.Columns["Tax"].DropDown = ddTaxDetail;
        }

        private void TransactionNameSetDropDown()
        {
            // The control loads its own list. AfterColumnUpdate later reads the TranName and
            // TranAlias columns of that table by name, so the loaded table must carry both.
            ddTransactionSeries.SetDropDown();
            ddTransactionSeries.ColumnCaptionHeight = -1;
        }

        /// <summary>
        /// Builds a fixed three-row in-memory table: a blank, "Cash" and "Credit". Display and
        /// value member are the same text, so the grid cell holds that text and AfterColumnUpdate
        /// maps it to the stored code.
        /// </summary>
        private void PaymentModeSetDropDown()
        {
            VelveMex.BrironexDataSet objTrDataset = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable objdt = new VelveMex.BrironexDataTable();
            objdt.TableName = "Payment_Mode";
            objdt.Columns.Add("PaymentMode");

            DataRow dr = objdt.NewRow();
            // The leading blank row lets the user clear the payment mode. A blank is stored as
            // 'B'.
            dr["PaymentMode"] = " ";
            objdt.Rows.Add(dr);
            dr = objdt.NewRow();
            dr["PaymentMode"] = "Cash";
            objdt.Rows.Add(dr);
            dr = objdt.NewRow();
            dr["PaymentMode"] = "Credit";
            objdt.Rows.Add(dr);
            objTrDataset.Tables.Add(objdt);
            // The dropdown is bound to the table inside the dataset, not to the dataset itself.
            ddPaymentMode.DataSource = objTrDataset.Tables[0];

            ddPaymentMode.ColumnCaptionHeight = -1;
            ddPaymentMode.DisplayMember = "PaymentMode";
            ddPaymentMode.ValueMember = "PaymentMode";
        }

        /// <summary>
        /// Builds the customer type list the same way as the payment mode list: an in-memory table
        /// with a blank row first, whose text serves as both display and value.
        /// </summary>
        private void CustomerTypeSetDropDown()
        {
            VelveMex.BrironexDataSet objTrDataset = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable objdt = new VelveMex.BrironexDataTable();
            objdt.Columns.Add("CustTypeDesc");

            DataRow dr = objdt.NewRow();
            // The blank row lets the user clear the customer type. A blank is stored as a space.
            dr["CustTypeDesc"] = " ";
            objdt.Rows.Add(dr);
            dr = objdt.NewRow();
            dr["CustTypeDesc"] = "With Licence No 1";
            objdt.Rows.Add(dr);
            dr = objdt.NewRow();
            dr["CustTypeDesc"] = "Without Licence No 1";
            objdt.Rows.Add(dr);
            objTrDataset.Tables.Add(objdt);
            ddCustomerType.DataSource = objTrDataset.Tables[0];

            ddCustomerType.ColumnCaptionHeight = -1;
            ddCustomerType.DisplayMember = "CustTypeDesc";
            ddCustomerType.ValueMember = "CustTypeDesc";
            ddCustomerType.ExtendRightColumn = true;
        }

        private void BillingRateSetDropDown()
        {
            DataTable dt = new DataTable();
            // FillRateCombo must return a table with both a Rate and a RateFlag column, because
            // both are looked up by name below and again in AfterColumnUpdate.
            dt = UIGeneral.FillRateCombo();
            ddBillingRate.DataSource = dt;
            // RateFlag is hidden but acts as the value member. The grid stores the flag while the
            // user sees the rate name.
            ddBillingRate.DisplayColumns["RateFlag"].Visible = false;
            ddBillingRate.DisplayMember = "Rate";
            ddBillingRate.ValueMember = "RateFlag";
            ddBillingRate.ColumnCaptionHeight = -1;
        }

        /// <summary>
        /// Refills ddLocation from tblLoc_Mas with a filter built from the current row's TranAlias
        /// and the global hold, in-transit and non-salable location ids. It must therefore be
        /// called while the intended row is current.
        /// </summary>
        private void LocationSetDropDown()
        {
            DataRow drBase = ((DataRowView)dgName[dgName.Row]).Row;

            // Return, adjustment and similar aliases may use billing locations plus the
            // non-salable location. The hold and in-transit locations are always excluded.
            if (SwilConvert.ToString(drBase["TranAlias"]) == "SRTN" || SwilConvert.ToString(drBase["TranAlias"]) == "PRTN" || SwilConvert.ToString(drBase["TranAlias"]) == "ADJS" || SwilConvert.ToString(drBase["TranAlias"]) == "SCRN" || SwilConvert.ToString(drBase["TranAlias"]) == "PDRN" || SwilConvert.ToString(drBase["TranAlias"]) == "ROPS")
            {
                // Example: for an ADJS row, the list holds every location whose IsBillingLocation
                // is not 0, plus the non-salable location, with the hold and in-transit locations
                // removed.
                UIGeneral.FillDropDown(ddLocation, "tblLoc_Mas", "PKLocationID", "StockLocation", "PKLocationID", "  PKLocationID <> " + SystemClass.General.gblstrHoldStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc + " And (IsBillingLocation <> 0 Or PKLocationID=" + SystemClass.General.gblstrNonSalableStockLoc + ")");
            }
            else if (SwilConvert.ToString(drBase["TranAlias"]) == "SR_R" || SwilConvert.ToString(drBase["TranAlias"]) == "SO_R" || SwilConvert.ToString(drBase["TranAlias"]) == "SI_R" || SwilConvert.ToString(drBase["TranAlias"]) == "SORD" || SwilConvert.ToString(drBase["TranAlias"]) == "SINV" || SwilConvert.ToString(drBase["TranAlias"]) == "SRTN" || SwilConvert.ToString(drBase["TranAlias"]) == "SPSL" || SwilConvert.ToString(drBase["TranAlias"]) == "SGRN" || SwilConvert.ToString(drBase["TranAlias"]) == "SDRN")
            {
                // For these sale-side aliases, a null IsBillingLocation counts as billing through
                // IsNull(...,1). The non-salable location is also left out here.
                UIGeneral.FillDropDown(ddLocation, "tblLoc_Mas", "PKLocationID", "StockLocation", "PKLocationID", "PKLocationID <> " + SystemClass.General.gblstrNonSalableStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrHoldStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc + " And IsNull(IsBillingLocation,1) = 1");
            }
            else
            {
                // All other aliases may use any location except the non-salable, hold and
                // in-transit ones.
                UIGeneral.FillDropDown(ddLocation, "tblLoc_Mas", "PKLocationID", "StockLocation", "PKLocationID", "PKLocationID <> " + SystemClass.General.gblstrNonSalableStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrHoldStockLoc + " And PKLocationID <> " + SystemClass.General.gblstrInTransitStockLoc);
            }

            ddLocation.ColumnCaptionHeight = -1;
        }

        /// <summary>
        /// Asks the general service for the print formats of the current row's alias. Only
        /// FormatName is shown, and it serves as both display and value. The service result must
        /// carry PKFormatID, Format and Alias in its first table, because those columns are hidden
        /// by name.
        /// </summary>
        private void FormatNameSetDropDown()
        {
            DataRow drBase = ((DataRowView)dgName[dgName.Row]).Row;
            VelveMex.BrironexDataSet objBillDataset = new VelveMex.BrironexDataSet();
            objBillDataset = (VelveMex.BrironexDataSet)objwsGeneral.wsGetFormatFileByTranAlias(SwilConvert.ToString(drBase["TranAlias"]), "");
            ddFormatName.DataSource = objBillDataset.Tables[0];
            ddFormatName.DisplayColumns["PKFormatID"].Visible = false;
            ddFormatName.DisplayColumns["Format"].Visible = false;
            ddFormatName.DisplayColumns["Alias"].Visible = false;
            ddFormatName.DisplayMember = "FormatName";
            ddFormatName.ValueMember = "FormatName";
            ddFormatName.ColumnCaptionHeight = -1;
        }

        /// <summary>
        /// Runs before any cell opens for editing, and setting e.Cancel refuses the edit. Besides
        /// enforcing the per-column rules, it reloads the location, format and tax lists for the
        /// row just before the cell opens.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            Dravevo.Custom_Controls.ddTaxCode dd;
            dd = ddTaxDetail;
            // The row under the grid cursor. Most checks read it through the typed
            // drTransactionSeries accessors and some by column name, but both read the same data
            // row.
            DataRow drBase = ((DataRowView)dgName[dgName.Row]).Row;
            // A row with no transaction name yet allows only the TransactionName column to be
            // edited. The else branch at the end cancels every other column until a name is
            // chosen.
            if (((drTransactionSeries)drBase).TransactionName != "")
            {
                // Once a row is saved (PKID not 0), its transaction name can no longer change. Its
                // alias, type and location were all derived from that name.
                if (e.Column.DataColumn.DataField == "TransactionName" && ((drTransactionSeries)drBase).PKID != 0)
                {
                    e.Cancel = true;
                    return;
                }
                else if (e.Column.DataColumn.DataField == "GenerateNo" && ((drTransactionSeries)drBase).PKID != 0)
                {
                    // GenerateNo is likewise fixed once the row has been saved.
                    e.Cancel = true;
                    return;
                }
                else if (e.Column.DataColumn.DataField == "AutoVerify")
                {
                    // AutoVerify can be edited only while PostInAc is true. AfterColumnUpdate
                    // keeps this rule by clearing AutoVerify whenever PostInAc is turned off.
                    e.Cancel = SwilConvert.ToBoolean(drBase["PostInAc"]) == false ? true : false;
                    return;
                }
                else if (e.Column.DataColumn.DataField == "PostInAc")
                {
                    // These aliases never post to accounts, so their PostInAc cell stays locked.
                    // Keep this list identical to the one in SetPostingAc, or the default value
                    // and the editability will disagree.
                    if (((drTransactionSeries)drBase).TranAlias == "PORD" || ((drTransactionSeries)drBase).TranAlias == "PPSL" || ((drTransactionSeries)drBase).TranAlias == "PRTN" || ((drTransactionSeries)drBase).TranAlias == "PGRN" || ((drTransactionSeries)drBase).TranAlias == "SO_R" || ((drTransactionSeries)drBase).TranAlias == "SORD" || ((drTransactionSeries)drBase).TranAlias == "SPSL" || ((drTransactionSeries)drBase).TranAlias == "SRTN" || ((drTransactionSeries)drBase).TranAlias == "SGRN" || ((drTransactionSeries)drBase).TranAlias == "CONV" || ((drTransactionSeries)drBase).TranAlias == "ADJS" || ((drTransactionSeries)drBase).TranAlias == "ROPS"|| ((drTransactionSeries)drBase).TranAlias == "LTRI")
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // For every other alias, PostInAc is editable only when
                        // gblboolApplyPostInAc is false. A new row that does not generate numbers
                        // is forced to PostInAc false and locked.
                        e.Cancel = SystemClass.General.gblboolApplyPostInAc == false ? true : false;
                        // Example: a new row with GenerateNo false gets PostInAc false and the
                        // edit refused. With GenerateNo true and gblboolApplyPostInAc false,
                        // PostInAc is set to true and stays locked. With GenerateNo true and
                        // gblboolApplyPostInAc true, PostInAc is set to false and can be edited.
                        if (((drTransactionSeries)drBase).PKID == 0)
                        {
                            if (((drTransactionSeries)drBase).GenerateNo == false)
                            {
                                ((drTransactionSeries)drBase).PostInAc = false;
                                e.Cancel = true;
                            }
                            else
                                ((drTransactionSeries)drBase).PostInAc = SystemClass.General.gblboolApplyPostInAc == false ? true : false;
                        }
                        return;
                    }
                }
                else if (e.Column.DataColumn.DataField == "CustTypeDesc")
                {
                    // Customer licence type applies only to the SINV alias. Every other alias
                    // cancels the edit.
                    if (SwilConvert.ToString(drBase["TranAlias"]) == "SINV")
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (e.Column.DataColumn.DataField == "PaymentModeDesc")
                {
                    // Payment mode follows the same rule: it is editable only for SINV.
                    if (SwilConvert.ToString(drBase["TranAlias"]) == "SINV")
                    {
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (e.Column.DataColumn.DataField == "Location")
                {
                    // A saved row keeps its location. For a new row, the dropdown is refilled each
                    // time, because the location filter depends on this row's alias.
                    if (((drTransactionSeries)drBase).PKID != 0)
                    {
                        // Refusing the edit leaves both Location and FKLocationID as they were
                        // saved.
                        e.Cancel = true;
                    }
                    else
                    {
                        LocationSetDropDown();
                    }    
                    return;
                }
                else if (e.Column.DataColumn.DataField == "FormatName")
                {
                    // The print formats on offer depend on the alias, so the list is reloaded from
                    // the service for the current row before each edit.
                    FormatNameSetDropDown();
                    return;
                }
                else if (e.Column.DataColumn.DataField == "Tax")
                {
                    // The tax code list is filtered by transaction type. Only 'S' and 'P' rows may
                    // pick a tax; any other type cancels the edit.
                    dd.TransactonType = SwilConvert.ToChar(drBase["TranType"]);
                    // Both 'S' and 'P' reload the list in the same way, after the TransactonType
                    // set above.
                    if (SwilConvert.ToChar(drBase["TranType"]) == 'S')
                    {
                        dd.SetDropDown();
                    }
                    else if (SwilConvert.ToChar(drBase["TranType"]) == 'P')
                    {
                        dd.SetDropDown();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                    return;

                }
                
            }
            else
            {
                if (e.Column.DataColumn.DataField == "TransactionName")
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Fires before the TransactionName cell is committed, so the Description check compares
        /// against the name the row holds at that moment, before AfterColumnUpdate overwrites it.
        /// Example: a row whose Description equals its current name gets the newly chosen name,
        /// while a row whose Description has been retyped keeps it.
        /// </summary>
        private void dgName_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            DataRow drBase = ((DataRowView)dgName[dgName.Row]).Row;

            // The description is filled from the chosen transaction name only while it is empty or
            // still equals the name. A description the user typed is kept.
            if (e.Column.DataColumn.DataField == "TransactionName" && (((drTransactionSeries)drBase).Description == "" || ((drTransactionSeries)drBase).Description == ((drTransactionSeries)drBase).TransactionName))
            {
                // The name is read from the dropdown's current row, not from the grid cell. The
                // cell may hold only the value member at this point.
                drBase["Description"] = SwilConvert.ToString(((DataTable)ddTransactionSeries.DataSource).Rows[ddTransactionSeries.Row]["TranName"]);
            }
        }

        /// <summary>
        /// Runs after a cell is committed. A new TransactionName resets every field derived from
        /// it: alias, type, series number, billing rate, posting, number generation, verification
        /// and visibility. Other columns either copy a key and text from their dropdown row or map
        /// a description to a single-character code.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            DataRow drBase = ((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "TransactionName")
            {
                // The name, alias and type are copied from the row selected in
                // ddTransactionSeries, so that dropdown's Row must still point at the chosen entry
                // here.
                drBase["TransactionName"] = SwilConvert.ToString(((DataTable)ddTransactionSeries.DataSource).Rows[ddTransactionSeries.Row]["TranName"]);
                ((drTransactionSeries)drBase).TranAlias = SwilConvert.ToString(((DataTable)ddTransactionSeries.DataSource).Rows[ddTransactionSeries.Row]["TranAlias"]);
                ((drTransactionSeries)drBase).TranType = SwilConvert.ToChar(((drTransactionSeries)drBase).TranAlias.Substring(0, 1));
                ((drTransactionSeries)drBase).SeriesNo = 0;

                // The location choices change with the alias, so the dropdown is rebuilt for the
                // newly chosen transaction.
                LocationSetDropDown();
                // The default billing rate follows the type: 'S' gives the sale rate, 'P' gives
                // the purchase rate, and any other type falls back to "M" (MRP).
                if (((drTransactionSeries)drBase).TranType == 'S')
                {
                    ((drTransactionSeries)drBase).BillingRate = "S";
                    ((drTransactionSeries)drBase).BillingRateDesc = "Sale Rate";
                }
                else if (((drTransactionSeries)drBase).TranType == 'P')
                {
                    ((drTransactionSeries)drBase).BillingRate = "P";
                    ((drTransactionSeries)drBase).BillingRateDesc = "Purchase Rate";
                }
                else
                {
                    ((drTransactionSeries)drBase).BillingRate = "M";
                    ((drTransactionSeries)drBase).BillingRateDesc = "MRP";
                }
                
                // SetPostingAc reads TranAlias, so it must run after the alias has been assigned
                // above.
                SetPostingAc();
                ((drTransactionSeries)drBase).GenerateNo = true;
                ((drTransactionSeries)drBase).AutoVerify = true;

                ((drTransactionSeries)drBase).IsVisible = true;
            }
            
            // Both the display name and the FKLocationID key are taken from the same dropdown row,
            // so the two stay consistent.
            if (e.Column.DataColumn.DataField == "Location")
            {
                ((drTransactionSeries)drBase).Location = SwilConvert.ToString(((DataTable)ddLocation.DataSource).Rows[ddLocation.Row]["StockLocation"]);
                ((drTransactionSeries)drBase).FKLocationID = SwilConvert.ToInt64(((DataTable)ddLocation.DataSource).Rows[ddLocation.Row]["PKLocationID"]);
            }
            // The visible rate text and the hidden RateFlag code are stored together from the
            // selected dropdown row.
            if (e.Column.DataColumn.DataField == "BillingRateDesc")
            {
                ((drTransactionSeries)drBase).BillingRate = SwilConvert.ToString(((DataTable)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)ddBillingRate).DataSource).Rows[ddBillingRate.Row]["RateFlag"]);
                ((drTransactionSeries)drBase).BillingRateDesc = SwilConvert.ToString(((DataTable)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)ddBillingRate).DataSource).Rows[ddBillingRate.Row]["Rate"]);
            }
            // From here the column tests form one else-if chain, so at most one of the blocks
            // below runs for a given update.
            if (e.Column.DataColumn.DataField == "PostInAc")
            {
                // Turning PostInAc off also turns AutoVerify off. BeforeColumnEdit then keeps
                // AutoVerify locked until posting is turned on again.
                if (SwilConvert.ToBoolean(drBase["PostInAc"]) == false)
                {
                    ((drTransactionSeries)drBase).AutoVerify = false;
                }
            }
            else if (e.Column.DataColumn.DataField == "GenerateNo")
            {
                // Turning off number generation also turns off posting to accounts. Turning it on
                // does not restore PostInAc.
                if (SwilConvert.ToBoolean(((drTransactionSeries)drBase).GenerateNo) == false)
                {
                    ((drTransactionSeries)drBase).PostInAc = SwilConvert.ToBoolean(((drTransactionSeries)drBase).GenerateNo);
                }
            }
            else if (e.Column.DataColumn.DataField == "PaymentModeDesc")
            {
                // Codes stored: "Cash" gives 'C', "Credit" gives 'R', and the blank entry or
                // anything else gives 'B'.
                if (SwilConvert.ToString(((drTransactionSeries)drBase).PaymentModeDesc) == "Cash")
                {
                    ((drTransactionSeries)drBase).PaymentMode = 'C';
                }
                else if (SwilConvert.ToString(drBase["PaymentModedesc"]) == "Credit")
                {
                    ((drTransactionSeries)drBase).PaymentMode = 'R';
                }
                else
                {
                    ((drTransactionSeries)drBase).PaymentMode = 'B';
                }
            }
            else if (e.Column.DataColumn.DataField == "CustTypeDesc")
            {
                // Codes stored: "With Licence No 1" gives 'W', "Without Licence No 1" gives 'O',
                // and blank gives a space. These strings must match the rows built in
                // CustomerTypeSetDropDown.
                if (SwilConvert.ToString(((drTransactionSeries)drBase).CustTypeDesc) == "With Licence No 1")
                {
                    ((drTransactionSeries)drBase).CustType = 'W';
                }
                else if (SwilConvert.ToString(((drTransactionSeries)drBase).CustTypeDesc) == "Without Licence No 1")
                {
                    ((drTransactionSeries)drBase).CustType = 'O';
                }
                else
                {
                    ((drTransactionSeries)drBase).CustType = ' ';
                }
            }

            else if (e.Column.DataColumn.DataField == "Tax")
            {
                // A non-empty tax takes its key and code from the selected ddTaxDetail row. An
                // empty tax clears FKTaxID to 0.
                if (((drTransactionSeries)drBase).Tax != (string.Empty))
                {
                    ((drTransactionSeries)drBase).FKTaxID = SwilConvert.ToInt64(((VelveMex.BrironexDataSet)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)ddTaxDetail).DataSource).Tables[0].Rows[ddTaxDetail.Row]["PKTaxID"]);
                    ((drTransactionSeries)drBase).Tax = SwilConvert.ToString(((VelveMex.BrironexDataSet)((C1.Win.C1TrueDBGrid.BaseGrid.Frame)ddTaxDetail).DataSource).Tables[0].Rows[ddTaxDetail.Row]["TaxCode"]);
                }
                else
                {
                    ((drTransactionSeries)drBase).FKTaxID = 0;
                }
            }
            
        }
        #endregion


        #region "Grid Events"
        #endregion

        /// <summary>
        /// Opens the billing head popup for the clicked row, passing this form and the row's
        /// position in Series_Mas.
        /// </summary>
        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // This guard skips clicks on grid rows that have no matching row in Series_Mas, such
            // as the add-new row.
            if (dsTranSeriesList.Series_Mas.Rows.Count > dgName.Row)
            {
                DataRow drSeries = ((DataRowView)dgName[dgName.Row]).Row;
                Int32 intSeries = dsTranSeriesList.Series_Mas.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                // Example: with 5 rows in Series_Mas, a click on the BillingHead button of the row
                // stored at index 2 passes this test whenever the grid shows more than 2 rows.
                if (e.Column.DataColumn.DataField == "BillingHead" && dgName.RowCount > intSeries)
                {
                    // The billing head popup opens only for sale ('S') and purchase ('P') series.
                    // It receives the row's index within Series_Mas, not its grid position.
                    if (((drTransactionSeries)drSeries).TranType == 'S' || ((drTransactionSeries)drSeries).TranType == 'P')
                    {
                        if ((dgName.RowCount - 1) < intSeries)
                        {
                            return;
                        }
                        // ShowDialog blocks until the popup is closed, so the code after it runs
                        // only once the user has finished with the billing heads.
                        Dravevo.Base.BillingHeadPopUp objBillingHead = new Dravevo.Base.BillingHeadPopUp(intSeries, this);
                        objBillingHead.ShowDialog();
                        ((drTransactionSeries)drSeries).PKID = ((drTransactionSeries)drSeries).PKID;
                    }
                }
            }
        }

        /// <summary>
        /// This sets the default PostInAc for the current row from its alias. The aliases listed
        /// are always set to false. Others get a default only while the row is unsaved, so a saved
        /// row's setting is kept.
        /// </summary>
        private void SetPostingAc()
        {
            // Reads the current grid row, so it must run while the row being set up is current.
            // AfterColumnUpdate calls it right after the alias and type have been assigned.
            DataRow drBase = ((DataRowView)dgName[dgName.Row]).Row;
            if (((drTransactionSeries)drBase).TranAlias == "PORD" || ((drTransactionSeries)drBase).TranAlias == "PPSL" || ((drTransactionSeries)drBase).TranAlias == "PRTN" || ((drTransactionSeries)drBase).TranAlias == "PGRN" || ((drTransactionSeries)drBase).TranAlias == "SO_R" || ((drTransactionSeries)drBase).TranAlias == "SORD" || ((drTransactionSeries)drBase).TranAlias == "SPSL" || ((drTransactionSeries)drBase).TranAlias == "SRTN" || ((drTransactionSeries)drBase).TranAlias == "SGRN" || ((drTransactionSeries)drBase).TranAlias == "CONV" || ((drTransactionSeries)drBase).TranAlias == "ADJS" || ((drTransactionSeries)drBase).TranAlias == "ROPS" || ((drTransactionSeries)drBase).TranAlias == "LTRI")
            {
                ((drTransactionSeries)drBase).PostInAc = false;
            }
            else
            {
                // Example: an unsaved SINV row gets PostInAc true when gblboolApplyPostInAc is
                // false and false when it is true. A saved SINV row is left as it is.
                if (((drTransactionSeries)drBase).PKID == 0)
                {
                    ((drTransactionSeries)drBase).PostInAc = SystemClass.General.gblboolApplyPostInAc == false ? true : false;
                }

            }
        }

        #region "Class Events"
        /// <summary>
        /// Disposes the designer container, which owns ddTransactionSeries because that dropdown
        /// was created with this.components, before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Designer setup. It creates the seven dropdowns, each with LimitToList and ValueTranslate
        /// on and Visible off, and reads their column layouts from PropBag resource strings. It
        /// wires dgName's BeforeColumnEdit, BeforeColumnUpdate, AfterColumnUpdate and ButtonClick
        /// events to the handlers above, and places the dropdowns inside gbBase with the grid
        /// brought in front of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionSeriesMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style33 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style34 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style35 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style36 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style37 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style38 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style39 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style40 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style41 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style42 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style43 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style44 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style45 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style46 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style47 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style48 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style49 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style50 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style51 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style52 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style53 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style54 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style55 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style56 = new C1.Win.C1TrueDBGrid.Style();
            this.ddTransactionSeries = new Dravevo.Custom_Controls.ddTransactionSeries(this.components);
            this.ddTaxDetail = new Dravevo.Custom_Controls.ddTaxCode();
            this.ddLocation = new ZenroLor.BrironexDropDown();
            this.ddPaymentMode = new ZenroLor.BrironexDropDown();
            this.ddCustomerType = new ZenroLor.BrironexDropDown();
            this.ddBillingRate = new ZenroLor.BrironexDropDown();
            this.ddFormatName = new ZenroLor.BrironexDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTransactionSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTaxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPaymentMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCustomerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBillingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormatName)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1010, 416);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgName_BeforeColumnEdit);
            this.dgName.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgName_BeforeColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddFormatName);
            this.gbBase.Controls.Add(this.ddBillingRate);
            this.gbBase.Controls.Add(this.ddCustomerType);
            this.gbBase.Controls.Add(this.ddPaymentMode);
            this.gbBase.Controls.Add(this.ddLocation);
            this.gbBase.Controls.Add(this.ddTaxDetail);
            this.gbBase.Controls.Add(this.ddTransactionSeries);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(1016, 437);
            this.gbBase.Controls.SetChildIndex(this.ddTransactionSeries, 0);
            this.gbBase.Controls.SetChildIndex(this.ddTaxDetail, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddPaymentMode, 0);
            this.gbBase.Controls.SetChildIndex(this.ddCustomerType, 0);
            this.gbBase.Controls.SetChildIndex(this.ddBillingRate, 0);
            this.gbBase.Controls.SetChildIndex(this.ddFormatName, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddTransactionSeries
            // 
            this.ddTransactionSeries.AllowColMove = true;
            this.ddTransactionSeries.AllowColSelect = true;
            this.ddTransactionSeries.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddTransactionSeries.AlternatingRows = false;
            this.ddTransactionSeries.CaptionHeight = 17;
            this.ddTransactionSeries.CaptionStyle = style1;
            this.ddTransactionSeries.ColumnCaptionHeight = 17;
            this.ddTransactionSeries.ColumnFooterHeight = 17;
            this.ddTransactionSeries.EvenRowStyle = style2;
            this.ddTransactionSeries.FetchRowStyles = false;
            this.ddTransactionSeries.FooterStyle = style3;
            this.ddTransactionSeries.HeadingStyle = style4;
            this.ddTransactionSeries.HighLightRowStyle = style5;
            this.ddTransactionSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTransactionSeries.Images"))));
            this.ddTransactionSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTransactionSeries.Images1"))));
            this.ddTransactionSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTransactionSeries.Images2"))));
            this.ddTransactionSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTransactionSeries.Images3"))));
            this.ddTransactionSeries.LimitToList = true;
            this.ddTransactionSeries.Location = new System.Drawing.Point(71, 72);
            this.ddTransactionSeries.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddTransactionSeries.Name = "ddTransactionSeries";
            this.ddTransactionSeries.OddRowStyle = style6;
            this.ddTransactionSeries.RecordSelectorStyle = style7;
            this.ddTransactionSeries.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddTransactionSeries.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddTransactionSeries.RowHeight = 15;
            this.ddTransactionSeries.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddTransactionSeries.ScrollTips = false;
            this.ddTransactionSeries.Size = new System.Drawing.Size(181, 131);
            this.ddTransactionSeries.Style = style8;
            this.ddTransactionSeries.TabIndex = 1;
            this.ddTransactionSeries.TabStop = false;
            this.ddTransactionSeries.Text = "ddTransactionSeries1";
            this.ddTransactionSeries.ValueTranslate = true;
            this.ddTransactionSeries.Visible = false;
            this.ddTransactionSeries.PropBag = resources.GetString("ddTransactionSeries.PropBag");
            // 
            // ddTaxDetail
            // 
            this.ddTaxDetail.AllowColMove = true;
            this.ddTaxDetail.AllowColSelect = true;
            this.ddTaxDetail.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddTaxDetail.AlternatingRows = false;
            this.ddTaxDetail.CaptionHeight = 17;
            this.ddTaxDetail.CaptionStyle = style9;
            this.ddTaxDetail.ColumnCaptionHeight = 17;
            this.ddTaxDetail.ColumnFooterHeight = 17;
            this.ddTaxDetail.EvenRowStyle = style10;
            this.ddTaxDetail.FetchRowStyles = false;
            this.ddTaxDetail.FooterStyle = style11;
            this.ddTaxDetail.HeadingStyle = style12;
            this.ddTaxDetail.HighLightRowStyle = style13;
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images"))));
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images1"))));
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images2"))));
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images3"))));
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images4"))));
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images5"))));
            this.ddTaxDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxDetail.Images6"))));
            this.ddTaxDetail.LimitToList = true;
            this.ddTaxDetail.Location = new System.Drawing.Point(804, 72);
            this.ddTaxDetail.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddTaxDetail.Name = "ddTaxDetail";
            this.ddTaxDetail.OddRowStyle = style14;
            this.ddTaxDetail.RecordSelectorStyle = style15;
            this.ddTaxDetail.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddTaxDetail.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddTaxDetail.RowHeight = 15;
            this.ddTaxDetail.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddTaxDetail.ScrollTips = false;
            this.ddTaxDetail.Size = new System.Drawing.Size(130, 182);
            this.ddTaxDetail.Style = style16;
            this.ddTaxDetail.TabIndex = 2;
            this.ddTaxDetail.TabStop = false;
            this.ddTaxDetail.Text = "ddTaxCode1";
            this.ddTaxDetail.ValueTranslate = true;
            this.ddTaxDetail.Visible = false;
            this.ddTaxDetail.PropBag = resources.GetString("ddTaxDetail.PropBag");
            // 
            // ddLocation
            // 
            this.ddLocation.AllowColMove = true;
            this.ddLocation.AllowColSelect = true;
            this.ddLocation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLocation.AlternatingRows = false;
            this.ddLocation.CaptionHeight = 17;
            this.ddLocation.CaptionStyle = style17;
            this.ddLocation.ColumnCaptionHeight = 17;
            this.ddLocation.ColumnFooterHeight = 17;
            this.ddLocation.EvenRowStyle = style18;
            this.ddLocation.FetchRowStyles = false;
            this.ddLocation.FooterStyle = style19;
            this.ddLocation.HeadingStyle = style20;
            this.ddLocation.HighLightRowStyle = style21;
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images1"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images2"))));
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images3"))));
            this.ddLocation.LimitToList = true;
            this.ddLocation.Location = new System.Drawing.Point(256, 73);
            this.ddLocation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.OddRowStyle = style22;
            this.ddLocation.RecordSelectorStyle = style23;
            this.ddLocation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocation.RowHeight = 15;
            this.ddLocation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocation.ScrollTips = false;
            this.ddLocation.Size = new System.Drawing.Size(151, 150);
            this.ddLocation.Style = style24;
            this.ddLocation.TabIndex = 3;
            this.ddLocation.TabStop = false;
            this.ddLocation.Text = "swilDropDown1";
            this.ddLocation.ValueTranslate = true;
            this.ddLocation.Visible = false;
            this.ddLocation.PropBag = resources.GetString("ddLocation.PropBag");
            // 
            // ddPaymentMode
            // 
            this.ddPaymentMode.AllowColMove = true;
            this.ddPaymentMode.AllowColSelect = true;
            this.ddPaymentMode.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddPaymentMode.AlternatingRows = false;
            this.ddPaymentMode.CaptionHeight = 17;
            this.ddPaymentMode.CaptionStyle = style25;
            this.ddPaymentMode.ColumnCaptionHeight = 17;
            this.ddPaymentMode.ColumnFooterHeight = 17;
            this.ddPaymentMode.DataSource = this.rbnBase.ToolTipSettings.Images;
            this.ddPaymentMode.EvenRowStyle = style26;
            this.ddPaymentMode.FetchRowStyles = false;
            this.ddPaymentMode.FooterStyle = style27;
            this.ddPaymentMode.HeadingStyle = style28;
            this.ddPaymentMode.HighLightRowStyle = style29;
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images"))));
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images1"))));
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images2"))));
            this.ddPaymentMode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddPaymentMode.Images3"))));
            this.ddPaymentMode.LimitToList = true;
            this.ddPaymentMode.Location = new System.Drawing.Point(643, 72);
            this.ddPaymentMode.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddPaymentMode.Name = "ddPaymentMode";
            this.ddPaymentMode.OddRowStyle = style30;
            this.ddPaymentMode.RecordSelectorStyle = style31;
            this.ddPaymentMode.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddPaymentMode.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddPaymentMode.RowHeight = 15;
            this.ddPaymentMode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddPaymentMode.ScrollTips = false;
            this.ddPaymentMode.Size = new System.Drawing.Size(97, 100);
            this.ddPaymentMode.Style = style32;
            this.ddPaymentMode.TabIndex = 4;
            this.ddPaymentMode.TabStop = false;
            this.ddPaymentMode.Text = "swilDropDown1";
            this.ddPaymentMode.ValueTranslate = true;
            this.ddPaymentMode.Visible = false;
            this.ddPaymentMode.PropBag = resources.GetString("ddPaymentMode.PropBag");
            // 
            // ddCustomerType
            // 
            this.ddCustomerType.AllowColMove = true;
            this.ddCustomerType.AllowColSelect = true;
            this.ddCustomerType.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddCustomerType.AlternatingRows = false;
            this.ddCustomerType.CaptionHeight = 17;
            this.ddCustomerType.CaptionStyle = style33;
            this.ddCustomerType.ColumnCaptionHeight = 17;
            this.ddCustomerType.ColumnFooterHeight = 17;
            this.ddCustomerType.EvenRowStyle = style34;
            this.ddCustomerType.FetchRowStyles = false;
            this.ddCustomerType.FooterStyle = style35;
            this.ddCustomerType.HeadingStyle = style36;
            this.ddCustomerType.HighLightRowStyle = style37;
            this.ddCustomerType.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCustomerType.Images"))));
            this.ddCustomerType.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCustomerType.Images1"))));
            this.ddCustomerType.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCustomerType.Images2"))));
            this.ddCustomerType.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCustomerType.Images3"))));
            this.ddCustomerType.LimitToList = true;
            this.ddCustomerType.Location = new System.Drawing.Point(726, 72);
            this.ddCustomerType.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCustomerType.Name = "ddCustomerType";
            this.ddCustomerType.OddRowStyle = style38;
            this.ddCustomerType.RecordSelectorStyle = style39;
            this.ddCustomerType.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCustomerType.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCustomerType.RowHeight = 15;
            this.ddCustomerType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCustomerType.ScrollTips = false;
            this.ddCustomerType.Size = new System.Drawing.Size(120, 75);
            this.ddCustomerType.Style = style40;
            this.ddCustomerType.TabIndex = 5;
            this.ddCustomerType.TabStop = false;
            this.ddCustomerType.Text = "swilDropDown1";
            this.ddCustomerType.ValueTranslate = true;
            this.ddCustomerType.Visible = false;
            this.ddCustomerType.ExtendRightColumn = true;
            this.ddCustomerType.PropBag = resources.GetString("ddCustomerType.PropBag");
            // 
            // ddBillingRate
            // 
            this.ddBillingRate.AllowColMove = true;
            this.ddBillingRate.AllowColSelect = true;
            this.ddBillingRate.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBillingRate.AlternatingRows = false;
            this.ddBillingRate.CaptionHeight = 17;
            this.ddBillingRate.CaptionStyle = style41;
            this.ddBillingRate.ColumnCaptionHeight = 17;
            this.ddBillingRate.ColumnFooterHeight = 17;
            this.ddBillingRate.EvenRowStyle = style42;
            this.ddBillingRate.FetchRowStyles = false;
            this.ddBillingRate.FooterStyle = style43;
            this.ddBillingRate.HeadingStyle = style44;
            this.ddBillingRate.HighLightRowStyle = style45;
            this.ddBillingRate.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBillingRate.Images"))));
            this.ddBillingRate.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBillingRate.Images1"))));
            this.ddBillingRate.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBillingRate.Images2"))));
            this.ddBillingRate.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBillingRate.Images3"))));
            this.ddBillingRate.LimitToList = true;
            this.ddBillingRate.Location = new System.Drawing.Point(318, 72);
            this.ddBillingRate.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBillingRate.Name = "ddBillingRate";
            this.ddBillingRate.OddRowStyle = style46;
            this.ddBillingRate.RecordSelectorStyle = style47;
            this.ddBillingRate.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBillingRate.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBillingRate.RowHeight = 15;
            this.ddBillingRate.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBillingRate.ScrollTips = false;
            this.ddBillingRate.Size = new System.Drawing.Size(73, 150);
            this.ddBillingRate.Style = style48;
            this.ddBillingRate.TabIndex = 6;
            this.ddBillingRate.TabStop = false;
            this.ddBillingRate.Text = "swilDropDown1";
            this.ddBillingRate.ValueTranslate = true;
            this.ddBillingRate.Visible = false;
            this.ddBillingRate.PropBag = resources.GetString("ddBillingRate.PropBag");
            // 
            // ddFormatName
            // 
            this.ddFormatName.AllowColMove = true;
            this.ddFormatName.AllowColSelect = true;
            this.ddFormatName.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddFormatName.AlternatingRows = false;
            this.ddFormatName.CaptionHeight = 17;
            this.ddFormatName.CaptionStyle = style49;
            this.ddFormatName.ColumnCaptionHeight = 17;
            this.ddFormatName.ColumnFooterHeight = 17;
            this.ddFormatName.EvenRowStyle = style50;
            this.ddFormatName.FetchRowStyles = false;
            this.ddFormatName.FooterStyle = style51;
            this.ddFormatName.HeadingStyle = style52;
            this.ddFormatName.HighLightRowStyle = style53;
            this.ddFormatName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddFormatName.Images"))));
            this.ddFormatName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddFormatName.Images1"))));
            this.ddFormatName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddFormatName.Images2"))));
            this.ddFormatName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddFormatName.Images3"))));
            this.ddFormatName.LimitToList = true;
            this.ddFormatName.Location = new System.Drawing.Point(590, 72);
            this.ddFormatName.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddFormatName.Name = "ddFormatName";
            this.ddFormatName.OddRowStyle = style54;
            this.ddFormatName.RecordSelectorStyle = style55;
            this.ddFormatName.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddFormatName.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddFormatName.RowHeight = 15;
            this.ddFormatName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddFormatName.ScrollTips = false;
            this.ddFormatName.Size = new System.Drawing.Size(100, 150);
            this.ddFormatName.Style = style56;
            this.ddFormatName.TabIndex = 7;
            this.ddFormatName.TabStop = false;
            this.ddFormatName.Text = "swilDropDown1";
            this.ddFormatName.ValueTranslate = true;
            this.ddFormatName.Visible = false;
            this.ddFormatName.PropBag = resources.GetString("ddFormatName.PropBag");
            // 
            // TransactionSeriesMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "TransactionSeriesMaster";
            this.Text = "TransactionSeriesMaster";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTransactionSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTaxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPaymentMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCustomerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBillingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormatName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
