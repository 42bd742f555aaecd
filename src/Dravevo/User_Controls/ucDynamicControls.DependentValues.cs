/*
 * Keeps the controls of a dynamically built form in step with their data: it refreshes controls
 * that depend on a changed control, loads a fetched record into every configured control, drills
 * down through report steps when the grid is double-clicked, and opens the unique-ID and
 * account-filter dialogs. Each control is looked up in tblControls by a name built from its
 * attribute sequence number. Its settings come from a DynamicFrmDtl row: control type, fill query,
 * target column and a ValueSeq link. When a text value is refreshed, it is passed to SetDataTods
 * with its column and table. A ValueSeq link makes the refresh recurse into the next linked row,
 * so a chain of dependent controls is refreshed in order. GetDataByGetQuery walks the detail rows
 * by position and records each loaded value and sequence number in the shared PPvalue, PtPVal and
 * PtControlSeq arrays at that same position.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Base;
using Dravevo.Custom_Controls;
using Dravevo.Reports;
using ZenroLor;
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid;
using VelveMex;
using Dravevo.Utilities;
using SystemClass;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {

        #region Methods

        #region User Defined

        /// <summary>
        /// Refreshes the control described by drSeq after the control with sequence AttrSeq has
        /// changed. The fill query from the row gets extra parameters from AddExtraParams and runs
        /// with ControlVal bound to the AttrValue parameter. Only the DropDownList branch sets the
        /// out combos itself: the parent is the AttrSeq combo and the child is this row's own
        /// combo. Any other control type leaves them null, unless a recursive call along the
        /// ValueSeq chain assigns them.
        /// </summary>
        private void GetValueOfDependentControl(string AttrSeq, drDynamicFrmDtl drSeq, out Dravevo.Custom_Controls.BrironexComboBox ddlParentControl, out Dravevo.Custom_Controls.BrironexComboBox ddlChildControl)
        {
            // The query is built once, before the type is known. The branches that run it
            // (drop-down fill, text, checkbox and calendar) all use this same text.
            string strSql = AddExtraParams(drSeq["FillCmbQuery"].ToString(), true, this.getIDValue, this.getIDText);
            Boolean boolVisiblePassword = SwilConvert.ToBoolean(drSeq["IsPassword"]);
            string Combovalue;
            string txtvalue;
            drDynamicFrmDtl[] rowsdrDynamicFrmDtl;
            string Enccombovalue,txtvalue1;
            drDynamicFrmDtl[] rowsdrDynamicFrmDtl1;
            BrironexTextBox txtExpressionFields;
            string strValue;
            CheckBox chk;
            string strChk;
            BrironexTrueDbGridNew gridvalue;
            BrironexDateTimePicker dtpValue;
            string ctrlstrCalendar;

            // The control type picks the branch. A type not listed in the switch does nothing and
            // leaves both out combos null.
            string strControlType = drSeq["AttrControlType"].ToString();
            // Out parameters must be assigned before any return. Clearing them here means the
            // early returns in the text branches hand back null.
            ddlParentControl = null;
            ddlChildControl = null;

            switch (strControlType)
            {
                case "DropDownList":
                    // Drop-down lists are found by the bare sequence number, with no class-name
                    // prefix. Nothing happens unless the runtime type name of the found control is
                    // exactly "ZenroLor.BrironexComboBox".
                    if (FindControl(this.tblControls, AttrSeq).GetType().ToString() == "ZenroLor.BrironexComboBox")
                    {
                        ddlParentControl = (BrironexComboBox)FindControl(this.tblControls, AttrSeq);
                        ddlChildControl = (BrironexComboBox)FindControl(this.tblControls, drSeq["AttrSeqNumber"].ToString());
                        // When a ServiceName is set (not "" and not "0"), the child is filled by
                        // FillTableColumnCombo: true loads table names and false loads column
                        // names. Any other AttrColumn value leaves the child unchanged.
                        if (this.ServiceName.ToString() != "" && this.ServiceName.ToString() != "0")
                        {
                            if (drSeq["AttrColumn"].ToString() == "TableName")
                            {
                                FillTableColumnCombo(true, this.ServiceName, ddlParentControl, ddlChildControl);
                            }
                            else if (drSeq["AttrColumn"].ToString() == "ColumnName")
                            {
                                FillTableColumnCombo(false, this.ServiceName, ddlParentControl, ddlChildControl);
                            }
                        }
                        else
                        {
                            // With no service, the child is filled from the fill query, with
                            // ControlVal as AttrValue, using the row's text and value field names
                            // for display and value.
                            UIGeneral.FillDropDown(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }, ddlChildControl, drSeq["AttrDataTxtField"].ToString(), drSeq["AttrDataValField"].ToString(), "", "");
                        }
                    }
                    break;
                case "TextBox":
                    // Text boxes are named "BrironexTextBox" followed by the sequence number. The
                    // text before the refresh is kept so a real change can be detected.
                    txtExpressionFields = (BrironexTextBox)FindControl(this.tblControls, "BrironexTextBox" + drSeq["AttrSeqNumber"].ToString());
                    Combovalue = "";
                    txtvalue = SwilConvert.ToString(txtExpressionFields.Text);
                    // With no expression, the value comes from the query, and an empty result
                    // keeps the current text. The method returns at once, so no change event
                    // fires, SetDataTods is not called and no dependents are refreshed.
                    if (txtExpressionFields.Expression.Trim() == string.Empty)
                    {
                        Combovalue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }));
                        txtExpressionFields.Text = Combovalue == "" ? txtExpressionFields.Text : Combovalue.ToString();
                        return;
                    }
                    else
                    {
                        // With an expression, GetEvaluatedValue computes the text. An empty result
                        // again keeps what the box already shows.
                        Combovalue = GetEvaluatedValue(txtExpressionFields);                        
                        txtExpressionFields.Text = Combovalue == "" ? txtExpressionFields.Text : Combovalue.ToString();   
                    }

                    // The change handler fires only when the text really changed. For example,
                    // "10" becoming "12" fires it and "10" staying "10" does not, so an unchanged
                    // value does not start another round of refreshes.
                    if (txtvalue != txtExpressionFields.Text)
                    {
                        CtrlValueChange_Click(txtExpressionFields, new System.EventArgs());
                    }
                    SetDataTods(drSeq["AttrColumn"].ToString(), txtExpressionFields.Text, drSeq.TableName);
                    // ValueSeq names the next dependent attribute. Every row with that
                    // AttrSeqNumber is refreshed, with this row's sequence as the parent, so a
                    // chain such as A to B to C is refreshed in that order.
                    if (SwilConvert.ToString(drSeq["ValueSeq"]) != "")
                    {
                        rowsdrDynamicFrmDtl = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber='" + drSeq["ValueSeq"] + "'");
                        foreach (drDynamicFrmDtl drSeq1 in rowsdrDynamicFrmDtl)
                        {
                            // Each recursive call overwrites the out combos, so the caller
                            // receives the values from the last linked row processed.
                            GetValueOfDependentControl(SwilConvert.ToString(drSeq["AttrSeqNumber"]), drSeq1, out ddlParentControl, out ddlChildControl);
                        }
                    }
                    break;
                case "EncryptedTextBox":
                    // Same flow as the plain text box, except the box receives General.Encrypt of
                    // the query or expression result. When the result is empty, it receives
                    // General.Encrypt of its current text instead.
                    txtExpressionFields = (BrironexTextBox)FindControl(this.tblControls, "BrironexTextBox" + drSeq["AttrSeqNumber"].ToString());
                    Enccombovalue = "";
                    txtvalue1 = SwilConvert.ToString(txtExpressionFields.Text);

                    if (txtExpressionFields.Expression.Trim() == string.Empty)
                    {
                        Enccombovalue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }));
                        txtExpressionFields.Text = Enccombovalue == "" ? General.Encrypt(txtExpressionFields.Text) : General.Encrypt(Enccombovalue).ToString();
                        return;
                    }
                    else
                    {
                        Enccombovalue = GetEvaluatedValue(txtExpressionFields);                        
                        txtExpressionFields.Text = Enccombovalue == "" ? General.Encrypt(txtExpressionFields.Text) : General.Encrypt(Enccombovalue).ToString();
                    }
                    // The old text is compared with the new, already encrypted text, so the change
                    // event depends on the encrypted form.
                    if (txtvalue1 != txtExpressionFields.Text)
                    {
                        CtrlValueChange_Click(txtExpressionFields, new System.EventArgs());
                    }
                    SetDataTods(drSeq["AttrColumn"].ToString(), txtExpressionFields.Text, drSeq.TableName);
                    if (SwilConvert.ToString(drSeq["ValueSeq"]) != "")
                    {
                        rowsdrDynamicFrmDtl1 = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber='" + drSeq["ValueSeq"] + "'");
                        foreach (drDynamicFrmDtl drSeq1 in rowsdrDynamicFrmDtl1)
                        {
                            GetValueOfDependentControl(SwilConvert.ToString(drSeq["AttrSeqNumber"]), drSeq1, out ddlParentControl, out ddlChildControl);
                        }
                    }
                    break;
                case "CheckBox":
                    // The checkbox is ticked only when the query returns exactly "1". Any other
                    // result, such as "0", "True" or an empty string, clears it.
                    chk = (BrironexCheckBox)FindControl(this.tblControls, "BrironexCheckBox" + drSeq["AttrSeqNumber"].ToString());
                    strValue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }));
                    strChk = ((strValue == "1") ? "1" : "0");
                    chk.Checked = (strChk == "1" ? true : false);
                    break;
                case "Grid":
                    // Grids are filled by AddDataToGrid with "0" as the last argument, where
                    // GetDataByGetQuery passes the row's ValueSeq instead.
                    gridvalue = (BrironexTrueDbGridNew)FindControl(this.tblControls, "BrironexTrueDbGridNew" + drSeq["AttrSeqNumber"].ToString());
                    AddDataToGrid(drSeq, gridvalue, "0");
                    break;
                case "Calendar":
                    // An empty query result keeps the date already shown. Otherwise the text is
                    // converted with SwilConvert.ToDateTime. This branch fires no change event and
                    // does not call SetDataTods.
                    dtpValue = (BrironexDateTimePicker)FindControl(this.tblControls, "BrironexDateTimePicker" + drSeq["AttrSeqNumber"].ToString()); ;
                    ctrlstrCalendar = "";
                    strValue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }));
                    dtpValue.Value = (strValue == "") ? dtpValue.Value : SwilConvert.ToDateTime(strValue);
                    break;

            }
        }

        /// <summary>
        /// Expression-driven refresh for the text and encrypted text box types only; any other type
        /// does nothing. It takes a plain DataRow, reads the table name from the row's TableName
        /// column, and does not fire the change handler. After storing the value, it hands any
        /// ValueSeq chain on to GetValueOfDependentControl.
        /// </summary>
        private void GetValueOfExpressionControl(string AttrSeq, DataRow drSeq, out Dravevo.Custom_Controls.BrironexComboBox ddlParentControl, out Dravevo.Custom_Controls.BrironexComboBox ddlChildControl)
        {
            string strSql = AddExtraParams(drSeq["FillCmbQuery"].ToString(), true, this.getIDValue, this.getIDText);
            Boolean boolVisiblePassword = SwilConvert.ToBoolean(drSeq["IsPassword"]);

            string strControlType = drSeq["AttrControlType"].ToString();
            ddlParentControl = null;
            ddlChildControl = null;
            string Combovalue;
            switch (strControlType)
            {
                case "TextBox":
                    BrironexTextBox txtExpressionFields = (BrironexTextBox)FindControl(this.tblControls, "BrironexTextBox" + drSeq["AttrSeqNumber"].ToString());
                    Combovalue = "";
                    // With no expression, the query result (or the current text if the result is
                    // empty) is shown. The method then returns without storing the value or
                    // refreshing dependents.
                    if (txtExpressionFields.Expression.Trim() == string.Empty)
                    {
                        Combovalue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }));
                        txtExpressionFields.Text = Combovalue == "" ? txtExpressionFields.Text : Combovalue.ToString();  
                        return;
                    }
                    else
                    {
                        Combovalue = GetEvaluatedValue(txtExpressionFields);                        
                        txtExpressionFields.Text = Combovalue == "" ? txtExpressionFields.Text : Combovalue.ToString(); 
                    }
                    // The table name comes from the row's TableName column, not from the name of
                    // the DataTable as in GetValueOfDependentControl.
                    SetDataTods(drSeq["AttrColumn"].ToString(), txtExpressionFields.Text, SwilConvert.ToString(drSeq["TableName"]));
                    if (SwilConvert.ToString(drSeq["ValueSeq"]) != "")
                    {
                        // Linked rows are refreshed through GetValueOfDependentControl, so from
                        // here on the chain follows that method's rules, including its change
                        // events.
                        drDynamicFrmDtl[] rowsdrDynamicFrmDtl = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber='" + drSeq["ValueSeq"] + "'");
                        foreach (drDynamicFrmDtl drSeq1 in rowsdrDynamicFrmDtl)
                        {
                            GetValueOfDependentControl(SwilConvert.ToString(drSeq["AttrSeqNumber"]), drSeq1, out ddlParentControl, out ddlChildControl);
                        }
                    }
                    break;
                case "EncryptedTextBox":
                    BrironexTextBox txtExpressionFields1 = (BrironexTextBox)FindControl(this.tblControls, "BrironexTextBox" + drSeq["AttrSeqNumber"].ToString());
                    string value = "";
                    // Mirrors the plain text branch, but every value written to the box passes
                    // through General.Encrypt, including the current text when the result is
                    // empty.
                    if (txtExpressionFields1.Expression.Trim() == string.Empty)
                    {
                        value = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(strSql, new string[] { "AttrValue" }, new object[] { this.ControlVal }));
                        txtExpressionFields1.Text = value == "" ? General.Encrypt(txtExpressionFields1.Text) : General.Encrypt(value).ToString(); ;
                        return;
                    }
                    else
                    {
                        value = GetEvaluatedValue(txtExpressionFields1);
                        txtExpressionFields1.Text = value == "" ? General.Encrypt(txtExpressionFields1.Text) : General.Encrypt(value).ToString();
                    }
                    // The text box already holds the encrypted text, so it is stored as it is,
                    // as GetValueOfDependentControl stores it and the save writes it.
                    SetDataTods(drSeq["AttrColumn"].ToString(), txtExpressionFields1.Text, SwilConvert.ToString(drSeq["TableName"]));
                    if (SwilConvert.ToString(drSeq["ValueSeq"]) != "")
                    {
                        drDynamicFrmDtl[] rowsdrDynamicFrmDtl = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber='" + drSeq["ValueSeq"] + "'");
                        foreach (drDynamicFrmDtl drSeq1 in rowsdrDynamicFrmDtl)
                        {
                            GetValueOfDependentControl(SwilConvert.ToString(drSeq["AttrSeqNumber"]), drSeq1, out ddlParentControl, out ddlChildControl);
                        }
                    }
                    break;

            }

        }

        /// <summary>
        /// Drill-down on a report grid. The first cell of dsReport is the current step, and the row
        /// for the next step (StepID + 1) of this QueryID is looked up in dsQueryList.Tables[1].
        /// For example, at step 2 the row with StepID 3 decides what happens. If that row names a
        /// form, either the current form is reloaded or another form is opened. If it does not, the
        /// grid advances to that step.
        /// </summary>
        private void BrironexTrueDbGridNew_DoubleClick(object sender, System.EventArgs e)
        {
            if (DataSetHasValue(dsReport))
            {
                // The step number is read from the first column of the first report row. Nothing
                // happens when dsReport holds no data.
                StepID = SwilConvert.ToInt16(dsReport.Tables[0].Rows[0][0]);
                if (dsQueryList != null)
                {
                    DataRow[] drss = dsQueryList.Tables[1].Select("FKQueryID = " + QueryID + " And StepID = " + (StepID + 1));
                    if (drss.Length > 0)
                    {
                        if (SwilConvert.ToInt64(drss[0]["FKFormID"]) > 0)
                        {
                            // A next step that points to this same form reloads it for the
                            // selected record instead of opening a new window.
                            if (SwilConvert.ToInt64(drss[0]["FKFormID"]) == SwilConvert.ToInt64(FormID))
                            {
                                // This runs only when a data key column is set and present. Its
                                // cell text in the current row is passed as both of the first two
                                // arguments.
                                if (gvParentgrid.DataKeyField != "" && gvParentgrid.ContainsColumn(gvParentgrid.DataKeyField))
                                {
                                    FillParentGrid(SwilConvert.ToString(gvParentgrid.Columns[gvParentgrid.DataKeyField].CellText(gvParentgrid.Row)),
                                                     SwilConvert.ToString(gvParentgrid.Columns[gvParentgrid.DataKeyField].CellText(gvParentgrid.Row)), false);

                                }
                                // FindForm is null while the control is not on a form. Edit rights
                                // are refreshed only when the host is a frmDynamic.
                                if (this.FindForm() != null)
                                {
                                    if (this.FindForm().GetType() == typeof(frmDynamic))
                                        ((frmDynamic)this.FindForm()).SetEditRights();
                                }
                            }
                            else
                            {
                                // Another form is opened modally, keyed by the text of the second
                                // grid column (index 1) in the current row, passed twice.
                                frmDynamic objDynamic = new frmDynamic(drss[0]["FKFormID"], SwilConvert.ToString(SwilConvert.ToString(gvParentgrid.Columns[1].CellText(gvParentgrid.Row))), SwilConvert.ToString(SwilConvert.ToString(gvParentgrid.Columns[1].CellText(gvParentgrid.Row))));
                                objDynamic.ShowDialog();
                            }
                        }
                        else
                        {
                            // A step with no form (FKFormID zero or less) stays in this grid. The
                            // back button is shown if there is one, and the record count and step
                            // are taken from the next-step row before GetDataToGrid reloads the
                            // grid.
                            if (btnBack != null)
                            {
                                btnBack.Visible = true;
                            }
                            NoOfRec = SwilConvert.ToInt16(drss[0]["NoOfRecord"]);
                            StepID = SwilConvert.ToInt16(drss[0]["StepID"]);
                            GetDataToGrid();
                        }
                    }
                }
            }

            // Cleared after every double-click, whichever branch ran and even when nothing did.
            objDynamicDetail = null;
        }

        /// <summary>
        /// Returns the name of the column at zero-based position ColCount in the first table. The
        /// index must be within the table's column count.
        /// </summary>
        private string GetColname(DataSet dsbindquery, int ColCount)
        {
            return dsbindquery.Tables[0].Columns[ColCount].ColumnName.ToString();
        }

        /// <summary>
        /// Opens the unique-ID entry window for the current purchase data. objwsBase.dsMain must be
        /// a dsPurchase. ProdUniqueMas is emptied first so the window starts with no earlier
        /// entries. The window opens modeless, and only when the first detail row has unique IDs
        /// applied.
        /// </summary>
        private void btnUniqueID_Click(object sender, System.EventArgs e)
        {
            dsPurchase dsUID = (dsPurchase)objwsBase.dsMain;
            dsUID.ProdUniqueMas.Clear();
            if (dsUID.Detail.Rows.Count > 0 && dsUID.Detail[0].IsUniqueIDApplied == true)
            {
                frmUniqueID novalUID = new frmUniqueID(dsUID, false, 0, (wsTrekkerWinServices.wsTran)objwsBase, dsUID.Detail, dsUID.ExtendedProperties["TranAlias"].ToString(), nUID);
                novalUID.Show();
            }
        }

        /// <summary>
        /// Runs the row's fill query, with AddExtraParams applied, through the form service and
        /// returns the resulting DataSet.
        /// </summary>
        private DataSet GetDataByQuery(DataRow drDetail, DataSet dsCombo)
        {
            string strSql = AddExtraParams(drDetail["FillCmbQuery"].ToString(), true, this.getIDValue, this.getIDText);
            return wsObjfrm.GetDataSetByQuery(strSql);
        }
        /// <summary>
        /// Same as the overload above, but binds parameters: ParranArray holds the names and
        /// ValueArray the values, matched by position.
        /// </summary>
        private DataSet GetDataByQuery(DataRow drDetail, DataSet dsCombo, string[] ParranArray, object[] ValueArray)
        {
            string strSql = AddExtraParams(drDetail["FillCmbQuery"].ToString(), true, this.getIDValue, this.getIDText);
            return wsObjfrm.GetDataSetByQuery(strSql, ParranArray, ValueArray);
        }

        /// <summary>
        /// Loads one fetched record into every configured control. The counter i follows the row
        /// order of DynamicFrmDtl and also counts FKUserID rows, so PPvalue, PtPVal and
        /// PtControlSeq stay aligned with that order. An FKUserID row leaves its slot untouched.
        /// </summary>
        public void GetDataByGetQuery(DataSet dsGetData)
        {
            DataRow dr;
            int i = 0;
            foreach (drDynamicFrmDtl drAttr in dsFormDetails.DynamicFrmDtl.Rows)
            {
                if(drAttr.AttrLabel != "FKUserID")
                {
                    // When the result has an SrNo column, the row whose SRNo equals this control's
                    // SrNo is used. If there is none, a blank row is added to the table and used,
                    // so the controls are loaded with empty values.
                    if (dsGetData.Tables[0].Columns.Contains("SrNo"))
                    {
                        if (dsGetData.Tables[0].Select("SRNo=" + SrNo).Length > 0)
                        {
                            dr = dsGetData.Tables[0].Select("SRNo=" + SrNo)[0];
                            dr.Table.Rows.IndexOf(dr);
                        }
                        else
                        {
                            dr = dsGetData.Tables[0].NewRow();
                            dsGetData.Tables[0].Rows.Add(dr);
                            dr.Table.Rows.IndexOf(dr);
                        }
                    }
                    else
                    {
                        // Without an SrNo column, the first row is used, so the table must hold at
                        // least one row.
                        dr = dsGetData.Tables[0].Rows[0];
                    }

                    //Defining Variables from DataRow
                    string strAttrSeqNo = drAttr.AttrSeqNumber.ToString();
                    string strAttrControlType = drAttr.AttrControlType;
                    string strAttrColumn = drAttr.AttrColumn;
                    string strAttrDataTxtField = drAttr.AttrDataTxtField;
                    Boolean strIs_Password = SwilConvert.ToBoolean(drAttr.IsPassword);
                    string strValueSeq = drAttr.ValueSeq;

                    // Attributes whose column is missing from the result are skipped and their
                    // PPvalue slot is set to "". Grids are always loaded because they fill through
                    // AddDataToGrid.
                    if (dsGetData.Tables[0].Columns.Contains(strAttrColumn)|| strAttrControlType == "Grid")
                    {
                        switch (strAttrControlType)
                        {
                            case "DropDownList":
                            case "UniqueIDDropDown":
                                // The combo is found by the bare sequence number and filled by
                                // AddDataToSwilComboBox before any value is selected, because a
                                // value can only be selected once the list has items.
                                BrironexComboBox cmbTemp = new BrironexComboBox();
                                cmbTemp = (BrironexComboBox)FindControl(this.tblControls, strAttrSeqNo);
                                this.AddDataToSwilComboBox(strAttrColumn, drAttr, cmbTemp, strValueSeq);
                                string strAttrParentValue = drAttr.ValueSeq;
                                // When the attribute has a parent (ValueSeq not "" or "0"), every
                                // row sharing that ValueSeq gets its value selected from its own
                                // column. PPvalue[i] is rewritten on each pass, so it ends with
                                // the last matching row's value.
                                if (strAttrParentValue != "" && strAttrParentValue != "0")
                                {
                                    cmbTemp = (BrironexComboBox)FindControl(this.tblControls, strAttrParentValue);
                                    drDynamicFrmDtl[] seq = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + strAttrParentValue + "'");
                                    foreach (drDynamicFrmDtl stAt in seq)
                                    {
                                        cmbTemp = (BrironexComboBox)FindControl(this.tblControls, stAt.AttrSeqNumber.ToString());
                                        if (cmbTemp.ListCount > 0)
                                        {
                                            cmbTemp.SetSelectedValueOnValueChange(dr[stAt.AttrColumn.ToString()].ToString());
                                            PPvalue[i] = dr[stAt.AttrColumn.ToString()].ToString();
                                        }
                                        else
                                            PPvalue[i] = "";
                                    }
                                }
                                else
                                {
                                    // With no parent, the combo's own column value is selected. An
                                    // empty list records "" instead.
                                    if (cmbTemp.ListCount > 0)
                                    {
                                        cmbTemp.SetSelectedValueOnValueChange(dr[strAttrColumn].ToString());
                                        PPvalue[i] = dr[strAttrColumn].ToString();
                                    }
                                    else
                                        PPvalue[i] = "";
                                }
                                break;
                            // The entry-number series control is set up with blank filters and the
                            // current Tranalias.
                            case "BrironexWebcmbEntryNo":
                                cboSeries cmbno = new cboSeries();
                                cmbno = (cboSeries)FindControl(this.tblControls, strAttrSeqNo);
                                cmbno.SetDropDown("", "", 0, "", 0, Tranalias);
                                string strcmbnoParentValue = drAttr.ValueSeq;
                                // With a parent, the parent control's change handler fires first.
                                // The values of controls sharing that parent are selected after it
                                // runs, and each of those controls must also be a series control.
                                if (strcmbnoParentValue != "" && strcmbnoParentValue != "0")
                                {
                                    cmbno = (cboSeries)FindControl(this.tblControls, strcmbnoParentValue);
                                    CtrlValueChange_Click(cmbno, new System.EventArgs());
                                    drDynamicFrmDtl[] Seqq = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + strcmbnoParentValue + "'");
                                    foreach (drDynamicFrmDtl strAn in Seqq)
                                    {
                                        cmbno = (cboSeries)FindControl(this.tblControls, strAn.AttrSeqNumber.ToString());
                                        if (cmbno.ListCount > 0)
                                        {
                                            cmbno.SetSelectedValueOnValueChange(dr[strAn.AttrColumn.ToString()].ToString());
                                            PPvalue[i] = dr[strAn.AttrColumn.ToString()].ToString();
                                        }
                                        else
                                            PPvalue[i] = "";
                                    }
                                }
                                else
                                {
                                    if (cmbno.ListCount > 0)
                                    {
                                        cmbno.SetSelectedValueOnValueChange(dr[strAttrColumn].ToString());
                                        PPvalue[i] = dr[strAttrColumn].ToString();
                                    }
                                    else
                                        PPvalue[i] = "";
                                }
                                break;
                            case "CheckBox":
                                CheckBox chk = new CheckBox();
                                chk = (CheckBox)FindControl(this.tblControls, strAttrSeqNo);
                                // The stored value must be a text that SwilConvert.ToBoolean
                                // can read.
                                chk.Checked = SwilConvert.ToBoolean(dr[strAttrColumn].ToString());
                                // The raw column text is recorded, not the converted checkbox
                                // state.
                                PPvalue[i] = dr[strAttrColumn].ToString();
                                break;
                            // The column text is shown first and then replaced by the evaluated
                            // expression, if the box has one. The change handler fires only when
                            // the final text differs from what the box held before loading.
                            case "TextBox":
                                string Textvalue = "";
                                BrironexTextBox TxtBox = new BrironexTextBox();
                                TxtBox = (BrironexTextBox)FindControl(this.tblControls, strAttrSeqNo);
                                Textvalue = SwilConvert.ToString(TxtBox.Text);
                                TxtBox.Text = dr[strAttrColumn].ToString();
                                if (TxtBox.Expression.Trim().Length > 0)
                                    TxtBox.Text = GetEvaluatedValue(TxtBox);
                                if (Textvalue != TxtBox.Text)
                                {
                                    CtrlValueChange_Click(TxtBox, new System.EventArgs());
                                }
                                break;
                            // Both the column value and any expression result are encrypted before
                            // display. The change check compares encrypted text.
                            case "EncryptedTextBox":
                                string EncValue = "";
                                BrironexTextBox TxtBox1 = new BrironexTextBox();
                                TxtBox1 = (BrironexTextBox)FindControl(this.tblControls, strAttrSeqNo);
                                EncValue = SwilConvert.ToString(TxtBox1.Text);
                                TxtBox1.Text = General.Encrypt(dr[strAttrColumn].ToString());
                                if (TxtBox1.Expression.Trim().Length > 0)
                                    TxtBox1.Text = General.Encrypt(GetEvaluatedValue(TxtBox1));
                                if (EncValue != TxtBox1.Text)
                                {
                                    CtrlValueChange_Click(TxtBox1, new System.EventArgs());
                                }
                                break;
                            case "Calendar":
                                string ctrlstr = "";
                                BrironexDateTimePicker dtpTemp = new BrironexDateTimePicker();
                                dtpTemp = (BrironexDateTimePicker)FindControl(this.tblControls, strAttrSeqNo);
                                // The dates before and after loading are compared as strings, so
                                // the change handler fires only when the loaded date-time differs.
                                ctrlstr = SwilConvert.ToString(SwilConvert.ToDateTime(dtpTemp.Value));
                                dtpTemp.Value = SwilConvert.ToDateTime(dr[strAttrColumn].ToString());
                                if (ctrlstr != SwilConvert.ToString(dtpTemp.Value))
                                {
                                    CtrlValueChange_Click(dtpTemp, new System.EventArgs());
                                }
                                break;
                            case "AutoComplete":
                                txtAutoComplete cmbTemp1 = new txtAutoComplete();
                                cmbTemp1 = (txtAutoComplete)FindControl(this.tblControls, strAttrSeqNo);
                                // IDValue and IDText are both set to the result of the IDQuery,
                                // run with no parameters. When there is no query or it returns
                                // empty, they fall back to this control's getIDValue and
                                // getIDText. They are set before SetDropDown so the list is built
                                // for that ID.
                                if (drAttr.IDQuery != "")
                                {
                                    string[] emptyValue = new string[0];
                                    object[] emtyQry = new object[0];
                                    string sql = "";
                                    sql = drAttr.IDQuery;
                                    sql = AddExtraParams(sql, true, this.getIDValue, this.getIDText);
                                    string strIDValue = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(sql, emptyValue, emtyQry));
                                    if (strIDValue != "")
                                    {
                                        cmbTemp1.IDValue = strIDValue;
                                        cmbTemp1.IDText = strIDValue;
                                    }
                                    else
                                    {
                                        cmbTemp1.IDValue = this.getIDValue;
                                        cmbTemp1.IDText = this.getIDText;
                                    }
                                }
                                else
                                {
                                    cmbTemp1.IDValue = this.getIDValue;
                                    cmbTemp1.IDText = this.getIDText;
                                }
                                cmbTemp1.SetDropDown();
                                cmbTemp1.SetSelectedValueOnValueChange(dr[strAttrColumn].ToString());
                                break;

                            // Product, customer and vendor lookups are seeded with the display
                            // text from AttrDataTxtField, then the stored value from AttrColumn is
                            // selected, and the display text is then written back to Text. The
                            // result must contain the AttrDataTxtField column too, since only
                            // AttrColumn is checked above.
                            case "ProductAutoComplete":
                                cboProduct cmbTemp2 = new cboProduct();
                                cmbTemp2 = (cboProduct)FindControl(this.tblControls, strAttrSeqNo);
                                cmbTemp2.SetDropDown(dr[strAttrDataTxtField].ToString());
                                cmbTemp2.SetSelectedValueOnValueChange(dr[strAttrColumn].ToString());
                                cmbTemp2.Text = dr[strAttrDataTxtField].ToString();
                                break;
                            case "CustomerAutoComplete":
                                cboCustomer cmbTemp3 = new cboCustomer();
                                cmbTemp3 = (cboCustomer)FindControl(this.tblControls, strAttrSeqNo);
                                cmbTemp3.SetDropDown(dr[strAttrDataTxtField].ToString());
                                cmbTemp3.SetSelectedValueOnValueChange(dr[strAttrColumn].ToString());
                                cmbTemp3.Text = dr[strAttrDataTxtField].ToString();
                                break;
                            case "VendorAutoComplete":
                                cboVendor cmbTemp4 = new cboVendor();
                                cmbTemp4 = (cboVendor)FindControl(this.tblControls, strAttrSeqNo);
                                cmbTemp4.SetDropDown(dr[strAttrDataTxtField].ToString());
                                cmbTemp4.SetSelectedValueOnValueChange(dr[strAttrColumn].ToString());
                                cmbTemp4.Text = dr[strAttrDataTxtField].ToString();
                                break;
                            case "PictureDialog":
                                btnPictureDialog cmbTemp5 = new btnPictureDialog();
                                cmbTemp5 = (btnPictureDialog)FindControl(this.tblControls, strAttrSeqNo);
                                // The stored column text is handed to the picture button
                                // unchanged.
                                cmbTemp5.PictureDefination = dr[strAttrColumn].ToString();
                                break;
                            case "FontDialog":
                                btnFontDialog cmbTemp6 = new btnFontDialog();
                                cmbTemp6 = (btnFontDialog)FindControl(this.tblControls, strAttrSeqNo);
                                // The font text is kept on the button and also parsed by
                                // FontConverter, so it must be in that converter's string form,
                                // such as "Arial, 9pt".
                                cmbTemp6.SetFont = SwilConvert.ToString(dr[strAttrColumn]);
                                System.Drawing.FontConverter font = new System.Drawing.FontConverter();
                                cmbTemp6.Font = (Font)font.ConvertFromString(SwilConvert.ToString(dr[strAttrColumn]));
                                break;
                            case "ColorDialog":
                                btnColorDialog cmbTemp7 = new btnColorDialog();
                                cmbTemp7 = (btnColorDialog)FindControl(this.tblControls, strAttrSeqNo);
                                // The color text is kept on the button and parsed by
                                // ColorConverter into its BackColor. It accepts names like "Red"
                                // or component lists like "255, 0, 0".
                                cmbTemp7.strColor = SwilConvert.ToString(dr[strAttrColumn]);
                                System.Drawing.ColorConverter color = new System.Drawing.ColorConverter();
                                cmbTemp7.BackColor = (Color)color.ConvertFromString(SwilConvert.ToString(dr[strAttrColumn]));
                                break;
                            case "Grid":
                                BrironexTrueDbGridNew gv = new BrironexTrueDbGridNew();
                                gv = (BrironexTrueDbGridNew)FindControl(this.tblControls, strAttrSeqNo);
                                // DynamicFrmDtl[i] is the same row as drAttr because i tracks the
                                // row position. Its ValueSeq is passed as the grid's last
                                // argument.
                                AddDataToGrid(dsFormDetails.DynamicFrmDtl[i], gv, dsFormDetails.DynamicFrmDtl[i].ValueSeq);
                                break;
                        }
                        // Records the value and sequence for this slot. For the types whose case
                        // does not set PPvalue[i], PtPVal[i] receives whatever that slot already
                        // held.
                        PtPVal[i] = PPvalue[i];
                        PtControlSeq[i] = strAttrSeqNo;
                    }
                    else
                    {
                        PPvalue[i] = "";
                    }
                }
                // Incremented for every detail row, including skipped FKUserID rows, to keep
                // positions aligned.
                i = i + 1;

            }
        }

        /// <summary>
        /// Opens the account filter modally, seeded with the six saved selection trees. btnAccFltr
        /// ends up true only when the dialog returns a non-empty party filter. The region, area,
        /// station, locality and account-group trees are read back afterwards, so the next opening
        /// starts from the choices just made.
        /// </summary>
        private void ActivateAccountFilter()
        {
            strFilterAcc = "";
            frmFilterAccount frmFillFilter = new frmFilterAccount();
            frmFillFilter.RegionTree = RegionTree;
            frmFillFilter.AreaTree = AreaTree;
            frmFillFilter.StationTree = StationTree;
            frmFillFilter.LocalityTree = LocalityTree;
            frmFillFilter.AcGroupTree = AcGroupTree;
            frmFillFilter.ReferByTree = ReferByTree;
            frmFillFilter.ShowDialog();
            strFilterAcc = frmFillFilter.strFilterParty;
            if (strFilterAcc != "")
            {
                btnAccFltr = true;
            }
            else
            {
                btnAccFltr = false;
            }
            RegionTree = frmFillFilter.RegionTree;
            AreaTree = frmFillFilter.AreaTree;
            StationTree = frmFillFilter.StationTree;
            LocalityTree = frmFillFilter.LocalityTree;
            AcGroupTree = frmFillFilter.AcGroupTree;
        }

        #endregion

        #endregion

    }
}
