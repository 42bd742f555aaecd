/*
 * Saves what the user entered in a form whose controls are built at runtime, then returns the form
 * to a blank new-entry state. SaveData calls a SaveControlsValue overload. When the first detail
 * row names a service, that overload first saves through the service object in CallwsSaveData,
 * then runs the form's own insert or update query in CallFormSaveData. GetParamValueArray reads
 * every control through GetValueOfControl into the shared arrays PtNewVal and PtControlSeq, and it
 * counts empty required fields, which blocks the save. ID "0" selects insert and "1" selects
 * update, while recid and getIDText carry the saved key and the last text read into GridView.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using BaseGrid = C1.Win.C1TrueDBGrid.BaseGrid;
using System.IO;
using ZenroLor;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using Dravevo.Custom_Controls;
using Dravevo.Utilities;
using wsTrekkerWinServices;
using Dravevo.Sale;
using Dravevo.Purchase;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {
        #region Form Event
        /// <summary>
        /// Double-clicking a grid opens the connected popup form for the clicked row. The grid's
        /// name carries the attribute sequence number: GetNumber pulls it out, and the detail row
        /// with that AttrSeqNumber supplies ConnectFormID.
        /// </summary>
        private void ucDynamicControls_DoubleClick(object sender, EventArgs e)
        {
            String name = ((BrironexTrueDbGridNew)sender).Name;
            string SeqNo = General.GetNumber(name).ToString();
            // The code requires a detail row with this sequence number to exist, because only
            // draWF[0] is read.
            drDynamicFrmDtl[] draWF = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber='" + SeqNo + "'");
            // A popup is opened only when the attribute is linked to a form and the current Row
            // lies below RowCount, so a row position at or past the last data row is ignored.
            if (draWF[0].ConnectFormID > 0 && ((BrironexTrueDbGridNew)sender).RowCount > ((BrironexTrueDbGridNew)sender).Row)
            {
                BrironexTrueDbGridNew grdDetail = (BrironexTrueDbGridNew)sender;
                DataRow drGridRow = ((DataRowView)(grdDetail[grdDetail.Row])).Row;
                // Rows whose ModeForm equals 2 do not open the popup.
                if (SwilConvert.ToInt64(drGridRow["ModeForm"]) != 2)
                {
                    int getRowPosition = ((DataSet)((BaseGrid.Frame)grdDetail).DataSource).Tables[0].Rows.IndexOf(((DataRowView)((C1TrueDBGrid)grdDetail)[((C1TrueDBGrid)grdDetail).Row]).Row);
                    // One popup instance is built on first use and reused on later double-clicks;
                    // SaveData sets it back to null, so the next double-click after a save builds
                    // a fresh one.
                    if (objDynamicDetail == null)
                    {
                        objDynamicDetail = new frmDynamicpopUp(draWF[0].ConnectFormID, "0", objwsBase, SwilConvert.ToString(drGridRow["SrNo"]), this, btnAddDetail);
                    }
                    // The popup may have been built for another row, so IsAdd is cleared and SrNo
                    // is set again on every double-click, which makes it edit the row that was
                    // actually clicked.
                    objDynamicDetail.IsAdd = false;
                    objDynamicDetail.control.SrNo = SwilConvert.ToString(drGridRow["SrNo"]);

                    objDynamicDetail.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Applies the font, fore color and back color strings stored on a detail row to a control.
        /// Each one is applied only when its string is non-empty, and a null detail row leaves the
        /// control as it is. Combo types derived from C1Combo take the editor and split-style
        /// properties instead of the plain Control ones. IsSubclassOf is false for a plain C1Combo
        /// instance, so that instance takes the else branches.
        /// </summary>
        private static void SetFontAndColor(Control objControl, drDynamicFrmDtl drDetail, drDynamicFrmTrn drTrn)
        {
            if (drDetail != null && drDetail.Font != string.Empty)
            {
                // FontConverter parses the invariant font text form, for example "Arial, 9pt",
                // into a Font.
                FontConverter fc = new FontConverter();
                // AutoSize is turned off after the editor font is set, so the combo keeps its
                // laid-out size instead of resizing to the new font.
                if (objControl.GetType().IsSubclassOf(typeof(C1Combo)))
                {
                    ((C1Combo)objControl).EditorFont = ((Font)fc.ConvertFromString(drDetail.Font));
                    ((C1Combo)objControl).AutoSize = false;
                }
                else
                {
                    objControl.Font = ((Font)fc.ConvertFromString(drDetail.Font));
                }
            }
            if (drDetail != null && drDetail.ForeColor != string.Empty)
            {
                // ColorConverter accepts known color names such as "Red" or component lists such
                // as "255, 0, 0".
                ColorConverter fcolor = new ColorConverter();
                if (objControl.GetType().IsSubclassOf(typeof(C1Combo)))
                {
                    ((C1Combo)objControl).Splits[0].Style.ForeColor = (Color)fcolor.ConvertFromString(drDetail.ForeColor);
                    ((C1Combo)objControl).EditorForeColor = (Color)fcolor.ConvertFromString(drDetail.ForeColor);
                }
                else
                {
                    objControl.ForeColor = (Color)fcolor.ConvertFromString(drDetail.ForeColor);
                }
            }
            if (drDetail != null && drDetail.BackColor != string.Empty)
            {
                ColorConverter fcolor = new ColorConverter();
                if (objControl.GetType().IsSubclassOf(typeof(C1Combo)))
                {
                    ((C1Combo)objControl).Splits[0].Style.BackColor = (Color)fcolor.ConvertFromString(drDetail.BackColor);
                    ((C1Combo)objControl).EditorBackColor = (Color)fcolor.ConvertFromString(drDetail.BackColor);
                }
                else
                {
                    objControl.BackColor = (Color)fcolor.ConvertFromString(drDetail.BackColor);
                }
            }
        }

        /// <summary>
        /// Resolves a text box expression into a result. Each &amp;Field&amp; token is replaced by
        /// a value, and the remaining text is evaluated. Values are looked up in this order: the
        /// first row of dsGetData; otherwise the dsMain table named by the detail row whose
        /// AttrColumn matches; otherwise the live control, read through getControlValues. For
        /// example, "&amp;Qty&amp;*&amp;Rate&amp;" with Qty 3 and Rate 2.5 becomes "3*2.5" and
        /// returns "7.5".
        /// </summary>
        private string GetEvaluatedValue(BrironexTextBox TxtExpression)
        {
            string Expersion = TxtExpression.Expression;
            string colName = TxtExpression.Name.Substring(Name.IndexOf("/") + 1);
            string fld_Name = "";
            string controlValue = "";
            string TablName = "";

            // Each pass resolves one pair of ampersands, so the loop ends once the expression no
            // longer contains '&'.
            while (Expersion.Contains("&"))
            {
                // Index1 is the first character after the opening '&' and Index2 is the closing
                // '&'; for "a+&Qty&", Index1=3, Index2=6, Valuelength=3 and fld_Name="Qty".
                int Index1 = Expersion.IndexOf('&') + 1;
                int Index2 = Expersion.IndexOf('&', Index1);
                int Valuelength = Index2 - Index1;
                fld_Name = Expersion.Substring(Index1, Valuelength).Replace('&', ' ').Trim();
                controlValue = "";
                // The preloaded record in dsGetData wins over the working tables whenever it has
                // the column and at least one row.
                if (dsGetData != null && dsGetData.Tables.Count > 0 && dsGetData.Tables[0].Columns.Contains(fld_Name) && dsGetData.Tables[0].Rows.Count > 0)
                {
                    controlValue = SwilConvert.ToString(dsGetData.Tables[0].Rows[0][fld_Name]);
                }
                else
                {
                    // If no detail row has this AttrColumn, controlValue stays empty and the token
                    // is replaced by "0" below.
                    drDynamicFrmDtl[] draWF = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrColumn='" + fld_Name + "'");
                    if (draWF.Length > 0)
                    {
                        TablName = ((DataRow)draWF[0])["TableName"].ToString();
                        if (dsMain != null)
                        {
                            if (dsMain.Tables.Contains(TablName))
                            {
                                if (dsMain.Tables[TablName].Columns.Contains(fld_Name))
                                {
                                    // With a positive SrNo, the value comes from the table row
                                    // whose SRNO column matches; without one, the table's first
                                    // row is used.
                                    if (SwilConvert.ToInt64(SrNo) > 0)
                                    {
                                        DataRow[] dr = dsMain.Tables[TablName].Select("SRNO=" + SwilConvert.ToInt64(SrNo));
                                        if (dr.Length > 0)
                                        {
                                            controlValue = dr[0][fld_Name].ToString();
                                        }
                                    }
                                    else
                                    {
                                        if (dsMain.Tables[TablName].Rows.Count > 0)
                                        {
                                            controlValue = dsMain.Tables[TablName].Rows[0][fld_Name].ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // This field is not a column of its table, so its value is
                                    // read from the on-screen control identified by the detail
                                    // row's sequence number and control type.
                                    controlValue = getControlValues(SwilConvert.ToString(draWF[0].AttrSeqNumber), draWF[0].AttrControlType);
                                }
                            }
                            else
                            {
                                controlValue = getControlValues(SwilConvert.ToString(draWF[0].AttrSeqNumber), draWF[0].AttrControlType);
                            }
                        }
                        else
                        {
                            controlValue = getControlValues(SwilConvert.ToString(draWF[0].AttrSeqNumber), draWF[0].AttrControlType);
                        }
                    }
                }
                // An unresolved or empty field counts as 0, so the arithmetic still has an
                // operand; for example, "&Qty&*2" with Qty blank becomes "0*2".
                if (controlValue == "")
                {
                    controlValue = "0";
                }
                // Replace swaps every occurrence of the full token (both ampersands included,
                // hence Valuelength + 2), so a field used twice is substituted in one pass.
                Expersion = Expersion.Replace(Expersion.Substring(Index1 - 1, Valuelength + 2), controlValue);

            }
            double getResult;
            getResult = UIGeneral.ProcessExpression(Expersion);
            // A negative result, whatever its cause, makes the method return the substituted
            // expression text rather than a number.
            if (getResult >= 0)
            {
                return getResult.ToString();
            }
            else
            {
                return Expersion;
            }
        }

        #endregion
        #region DataSetandValidation Methods and Controlsproperties

        /// <summary>
        /// Returns false and leaves every control untouched when the save fails, so the user's
        /// input stays available for correction. On success, schedule data is handled only for
        /// non-draft saves. The form is then cleared, reset to the "0" id and reloaded as a blank
        /// entry.
        /// </summary>
        public bool SaveData(object sender, EventArgs e, bool IsFromDraft)
        {

            if (SaveControlsValue(IsFromDraft))
            {
                if (IsSchedule && !IsFromDraft)
                {
                    SetScheduleParty();
                    SetDataToUpLoad();
                }
                // Controls and dsMain are emptied before the reload calls, so the grid and the
                // controls are rebuilt from the reset ids rather than from the saved record.
                clearcontrols(Controls);
                if (dsMain != null)
                {
                    dsMain.Clear();
                }
                // Setting both ids to "0" puts GridView and GetControlValues into their new-entry
                // state.
                getIDValue = "0";
                getIDText = "0";

                GridView(getIDValue, getIDText);
                GetControlValues("0", "0", true);
                // Dropping the cached popup makes the next grid double-click build it against the
                // new, empty record.
                objDynamicDetail = null;
                SetControlValues();
                return true;
            }
            else
            {
                return false;
            }
        }

        public void SetDataToUpLoad()
        {
        }

        /// <summary>
        /// Saves in two stages. When the first detail row names a service, CallwsSaveData runs
        /// first, and the form's own query runs only if that succeeds. A service name of "" or "0"
        /// means there is no service, and only the form query runs. With no DynamicFrmTrn row,
        /// nothing is saved and true is returned. Any exception is reported with its stack trace
        /// and turned into false.
        /// </summary>
        public bool SaveControlsValue(bool IsFromDraft)
        {
            try
            {
                if (dsFormDetails.DynamicFrmTrn.Rows.Count > 0)
                {
                    // Once a transaction row exists, at least one DynamicFrmDtl row is required,
                    // because the service name is read from the first one.
                    string WebService = dsFormDetails.DynamicFrmDtl[0].ServiceName;
                    if (WebService != "" && WebService != "0")
                    {
                        if (CallwsSaveData(WebService, IsFromDraft))
                        {
                            return CallFormSaveData(dsFormDetails);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return CallFormSaveData(dsFormDetails);
                    }
                }
            }
            catch (Exception e)
            {
                GlobalError.Show("ErrorIs", e.Message + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Follows the same flow as SaveControlsValue(bool). It first stores FKSeriesID and nUID on
        /// the control, and the insert path of CallFormSaveData later passes these as the
        /// FKSeriesID and FKID parameters when IsFrmTranSaction is set.
        /// </summary>
        public bool SaveControlsValue(bool IsFromDraft, long FKSeriesID, long nUID)
        {
            this.FKSeriesID = FKSeriesID;
            this.nUID = nUID;
            try
            {
                if (dsFormDetails.DynamicFrmTrn.Rows.Count > 0)
                {
                    string WebService = dsFormDetails.DynamicFrmDtl[0].ServiceName;
                    if (WebService != "" && WebService != "0")
                    {
                        if (CallwsSaveData(WebService, IsFromDraft))
                        {
                            return CallFormSaveData(dsFormDetails);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return CallFormSaveData(dsFormDetails);
                    }
                }
            }
            catch (Exception e)
            {
                GlobalError.Show("ErrorIs", e.Message + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Follows the same flow, except that when the configured service name equals wsBaseName
        /// the service save is skipped and only the form's own query runs.
        /// </summary>
        public bool SaveControlsValue(bool IsFromDraft, string wsBaseName)
        {
            try
            {
                if (dsFormDetails.DynamicFrmTrn.Rows.Count > 0)
                {
                    string WebService = dsFormDetails.DynamicFrmDtl[0].ServiceName;
                    if (WebService != "" && WebService != "0")
                    {
                        if (WebService == wsBaseName)
                        {
                            return CallFormSaveData(dsFormDetails);
                        }
                        else
                        {
                            if (CallwsSaveData(WebService, IsFromDraft))
                            {
                                return CallFormSaveData(dsFormDetails);
                            }
                            else
                            {
                                return false;

                            }
                        }
                    }
                    else
                    {
                        return CallFormSaveData(dsFormDetails);
                    }
                }
            }
            catch (Exception e)
            {
                GlobalError.Show("ErrorIs", e.Message + e.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the form's own validate query and then its insert or update query, using parameters
        /// built from the current control values. Any empty required field stops the save with the
        /// FilMandField message. An ID other than "0" or "1" runs no query and leaves bSave true. A
        /// successful save reloads the grid for recid.
        /// </summary>
        private bool CallFormSaveData(DataSet dsGetAttributes)
        {
            Boolean bSave = true;
            string InsertQuery = "";
            string UpdateQuery = "";
            string ValidateQuery = "";
            DataSet dscheckData = new DataSet();
            PtNewVal = new String[2];
            // AddExtraParams fills the query text with recid and getIDText. recid is the key
            // returned by an earlier service save, when one ran.
            ValidateQuery = AddExtraParams(dsFormDetails.DynamicFrmTrn[0].ValidateQuery, true, recid.ToString(), this.getIDText);
            long PCtlcount;
            int nullCount;
            // Refills PtNewVal and PtControlSeq from the controls; nullCount is the number of
            // required fields left empty.
            GetParamValueArray(out PCtlcount, out nullCount);
            if (nullCount == 0)
            {
                int i = 0;
                if (this.ID.ToString() == "0")
                {

                    #region Form Save Query
                    InsertQuery = AddExtraParams(dsFormDetails.DynamicFrmTrn[0].AddQuery, true, recid.ToString(), this.getIDText);
                    #endregion

                    // The insert arrays have PCtlcount + 2 slots, and slot i holds "@value" plus
                    // the sequence number of detail row i. For detail rows with sequence numbers
                    // 1, 2 and 3, the names are "@value1", "@value2" and "@value3" at positions 0
                    // to 2, and any unused slots stay null.
                    String[] PtParam = new String[PCtlcount + 2];
                    object[] PtParamValue = new object[PCtlcount + 2];

                    // For transaction forms, the arrays are rebuilt with two more slots, PCtlcount
                    // + 2 and PCtlcount + 3, which carry FKSeriesID and FKID into the query.
                    if (IsFrmTranSaction)
                    {
                        PtParam = new String[PCtlcount + 4];
                        PtParamValue = new object[PCtlcount + 4];
                        PtParam[PCtlcount + 2] = "FKSeriesID";
                        PtParam[PCtlcount + 3] = "FKID";
                        PtParamValue[PCtlcount + 2] = FKSeriesID;
                        PtParamValue[PCtlcount + 3] = nUID;
                    }
                    // PtControlSeq has one slot more than there are detail rows, and that last
                    // slot is never set. So i = PCtlcount, like any FKUserID row, fails the null
                    // check and adds no parameter.
                    for (i = 0; i <= PCtlcount; i++)
                    {
                        if (PtControlSeq[i] != null)
                        {
                            PtParam[i] = "@value" + PtControlSeq[i].ToString();
                            if (PtNewVal[i] != null)
                            {
                                PtParamValue[i] = PtNewVal[i];
                            }
                            else
                            {
                                PtParamValue[i] = "";
                            }
                        }
                    }
                    // The validate query receives the same parameters as the save; any row it
                    // returns rejects the save, and the first row's ValidateMessage is shown.
                    dscheckData = wsObjfrm.GetDataSetByQuery(ValidateQuery, PtParam, PtParamValue);
                    if (DataSetHasValue(dscheckData))
                    {
                        GlobalError.Show(dscheckData.Tables[0].Rows[0]["ValidateMessage"].ToString());
                        return false;
                    }
                    else
                    {
                        // The '0' flag tells wsSaveData this is an insert for FormID.
                        bSave = wsObjfrm.wsSaveData(InsertQuery, PtParam, PtParamValue, '0', this.FormID);

                    }

                }//INSERT Query
                else if (this.ID.ToString() == "1")
                {
                    #region Edit Form Query

                    UpdateQuery = AddExtraParams(dsFormDetails.DynamicFrmTrn[0].UpdateQuery, true, recid.ToString(), this.getIDText);

                    // Update parameters come in pairs packed by j: "@valueN" holds the current
                    // value and "@pvalueN" holds the value from PtPVal. Sequence numbers 1 and 2
                    // give "@value1", "@pvalue1", "@value2", "@pvalue2" at positions 0 to 3.
                    String[] PtParam = new String[PCtlcount + PCtlcount + 3];
                    object[] PtParamValue = new String[PCtlcount + PCtlcount + 3];

                    int j = 0;
                    for (i = 0; i <= PCtlcount; i++)
                    {
                        if (PtControlSeq[i] != null)
                        {
                            PtParam[j] = "@value" + PtControlSeq[i].ToString();
                            if (PtNewVal[i] != null)
                            {
                                PtParamValue[j] = PtNewVal[i];
                            }
                            else
                            {
                                PtParamValue[j] = "";
                            }
                            j = j + 1;
                            PtParam[j] = "@pvalue" + PtControlSeq[i].ToString();
                            if (PtPVal[i] != null)
                            {
                                PtParamValue[j] = PtPVal[i];
                            }
                            else
                            {
                                PtParamValue[j] = "";
                            }
                            // j advances only for controls that produced a pair, so FKUserID rows
                            // leave no gaps in the update arrays.
                            j = j + 1;
                        }
                    }

                    dscheckData = wsObjfrm.GetDataSetByQuery(ValidateQuery, PtParam, PtParamValue);
                    if (DataSetHasValue(dscheckData))
                    {
                        // On the update path, the validation text is shown with MessageBox.Show
                        // rather than GlobalError.Show.
                        MessageBox.Show(dscheckData.Tables[0].Rows[0]["ValidateMessage"].ToString());
                        return false;
                    }
                    else
                    {
                        // The '1' flag marks the call as an update.
                        bSave = wsObjfrm.wsSaveData(UpdateQuery, PtParam, PtParamValue, '1', this.FormID);
                    }

                    #endregion
                }
            }
            else
            {
                GlobalError.Show("FilMandField");
                bSave = false;
            }
            if (bSave)
            {
                GridView(recid, this.getIDText);
            }
            return bSave;
        }

        /// <summary>
        /// Builds a fresh one-row dsValue holding a "Value&lt;seq&gt;" column for each detail row
        /// except FKUserID, and copies each value into PtNewVal at that detail row's position.
        /// PCtlcount is set to the number of detail rows, FKUserID included. nullCount accumulates
        /// the required-field misses reported by GetValueOfControl. With no detail rows, both
        /// outputs stay 0 and PtNewVal and PtControlSeq keep their earlier contents.
        /// </summary>
        public void GetParamValueArray(out long PCtlcount, out int nullCount)
        {
            dsValue = new DataSet();
            dsValue.Tables.Add();
            PCtlcount = 0;
            nullCount = 0;
            if (dsFormDetails.DynamicFrmDtl.Rows.Count > 0)
            {
                DataRow drValue;
                drValue = dsValue.Tables[0].NewRow();
                PCtlcount = dsFormDetails.DynamicFrmDtl.Rows.Count;
                PtNewVal = new String[PCtlcount];
                PtControlSeq = new String[dsFormDetails.DynamicFrmDtl.Rows.Count + 1];
                int i = 0;
                foreach (drDynamicFrmDtl drDetail in dsFormDetails.DynamicFrmDtl.Rows)
                {
                    if (drDetail.AttrLabel != "FKUserID")
                    {
                        object OValue = GetValueOfControl(ref nullCount,
                        SwilConvert.ToString(drDetail.AttrSeqNumber), drDetail.AttrControlType, drDetail.AttrChkNull, drDetail.ValueSeq);
                        // Columns added by name alone are string columns, so each value is stored
                        // as text. A CheckBox yields "True" or "False", and a Calendar yields the
                        // DateTime's string form.
                        dsValue.Tables[0].Columns.Add("Value" + drDetail.AttrSeqNumber);
                        // A null control value leaves the cell at DBNull instead of assigning it.
                        if (OValue != null)
                        {
                            drValue["Value" + drDetail.AttrSeqNumber] = OValue;
                        }
                        PtNewVal[i] = SwilConvert.ToString(drValue["Value" + drDetail.AttrSeqNumber]);
                        PtControlSeq[i] = SwilConvert.ToString(drDetail.AttrSeqNumber);
                    }
                    else
                    {

                        int UserID = SwilConvert.ToInt32(this.ID);
                    }
                    // i advances for every detail row, including FKUserID, so array positions stay
                    // aligned with detail row positions.
                    i = i + 1;
                }
                // The row is added only after every column exists, so it carries one value per
                // control.
                dsValue.Tables[0].Rows.Add(drValue);
            }
        }

        /// <summary>
        /// Finds the control for a sequence number in tblControls and returns its stored value. As
        /// a side effect, it overwrites getIDText with that control's text, so after a full read
        /// getIDText holds the text of the last control read. A false CheckNull marks the field as
        /// required, and only combo boxes and plain or encrypted text boxes can add to nullCount.
        /// An unlisted control type returns null and leaves getIDText unchanged.
        /// </summary>
        private object GetValueOfControl(ref int nullCount, string SeqVal, string ControlType, bool CheckNull, string ValSeq)
        {
            object controlValue = null;
            switch (ControlType)
            {
                case "UniqueIDDropDown":
                case "DropDownList":
                case "SwilWebcmbEntryNo":
                    // The newly constructed instance is replaced by the control found in
                    // tblControls, so the found control must have the type the switch case
                    // expects.
                    BrironexComboBox combo = new BrironexComboBox();
                    combo = (BrironexComboBox)FindControl(tblControls, SeqVal);
                    // A combo with no items never counts as missing, even when nothing is
                    // selected.
                    if (combo.ListCount > 0)
                    {
                        if (combo.SelectedValue == null && !CheckNull)
                        {
                            nullCount = nullCount + 1;
                        }
                    }
                    controlValue = combo.SelectedValue;
                    getIDText = combo.Text;
                    break;
                case "TextBox":
                    BrironexTextBox txt = new BrironexTextBox();
                    txt = (BrironexTextBox)FindControl(tblControls, SeqVal);
                    if (txt.Text == "")
                    {
                        if (!CheckNull)
                        {
                            nullCount = nullCount + 1;
                        }
                    }
                    // A text box with an Expression stores the evaluated result rather than the
                    // typed text.
                    if (txt.Expression.Trim() == string.Empty)
                    {
                        controlValue = txt.Text;
                        getIDText = txt.Text;
                    }
                    else
                    {
                        controlValue = GetEvaluatedValue(txt);
                        getIDText = controlValue.ToString();
                    }
                    break;
                case "EncryptedTextBox":
                    BrironexTextBox txtEncrypt = new BrironexTextBox();
                    txtEncrypt = (BrironexTextBox)FindControl(tblControls, SeqVal);
                    if (txtEncrypt.Text == "")
                    {
                        if (!CheckNull)
                        {
                            nullCount = nullCount + 1;
                        }
                    }
                    if (txtEncrypt.Expression.Trim() == string.Empty)
                    {
                        // The encrypted text, not the plain text, is both stored and placed in
                        // getIDText.
                        controlValue = General.Encrypt(txtEncrypt.Text);
                        getIDText = General.Encrypt(txtEncrypt.Text);
                    }
                    else
                    {
                        controlValue = General.Encrypt(GetEvaluatedValue(txtEncrypt));
                        getIDText = General.Encrypt(controlValue.ToString());
                    }
                    break;
                case "Calendar":
                    BrironexDateTimePicker dtpDt = new BrironexDateTimePicker();
                    dtpDt = (BrironexDateTimePicker)FindControl(tblControls, SeqVal);
                    // The picker's DateTime is returned; GetParamValueArray later turns it into
                    // text through a string column.
                    controlValue = dtpDt.Value;
                    getIDText = SwilConvert.ToString(dtpDt.Value);
                    break;

                case "AutoComplete":
                    txtAutoComplete txtAuto = new txtAutoComplete();
                    txtAuto = (txtAutoComplete)FindControl(tblControls, SeqVal);
                    controlValue = txtAuto.SelectedValue;
                    getIDText = txtAuto.Text;
                    break;

                case "ProductAutoComplete":
                    cboProduct cboProduct = new cboProduct();
                    cboProduct = (cboProduct)FindControl(tblControls, SeqVal);
                    controlValue = cboProduct.SelectedValue;
                    getIDText = cboProduct.Text;
                    break;

                case "CustomerAutoComplete":
                    cboCustomer cboCustomer = new cboCustomer();
                    cboCustomer = (cboCustomer)FindControl(tblControls, SeqVal);
                    controlValue = cboCustomer.SelectedValue;
                    getIDText = cboCustomer.Text;
                    break;

                case "VendorAutoComplete":
                    cboVendor cboVendor = new cboVendor();
                    cboVendor = (cboVendor)FindControl(tblControls, SeqVal);
                    controlValue = cboVendor.SelectedValue;
                    getIDText = cboVendor.Text;
                    break;

                case "CheckBox":
                    BrironexCheckBox chk = new BrironexCheckBox();
                    chk = (BrironexCheckBox)FindControl(tblControls, SeqVal);
                    controlValue = chk.Checked;
                    getIDText = SwilConvert.ToString(chk.Checked);
                    break;

                #region DownloadDialog
                case "PictureDialog":
                    btnPictureDialog btnPic = new btnPictureDialog();
                    btnPic = (btnPictureDialog)FindControl(tblControls, SeqVal);
                    controlValue = btnPic.PictureDefination;
                    getIDText = SwilConvert.ToString(btnPic.PictureDefination);
                    break;

                case "FontDialog":
                    btnFontDialog btnFont = new btnFontDialog();
                    btnFont = (btnFontDialog)FindControl(tblControls, SeqVal);
                    controlValue = btnFont.SetFont;
                    getIDText = SwilConvert.ToString(btnFont.SetFont);
                    break;

                case "ColorDialog":
                    btnColorDialog btnColor = new btnColorDialog();
                    btnColor = (btnColorDialog)FindControl(tblControls, SeqVal);
                    controlValue = btnColor.strColor;
                    getIDText = SwilConvert.ToString(btnColor.strColor);
                    break;

                case "FolderDialog":
                    btnFolderDialog btnFolder = new btnFolderDialog();
                    btnFolder = (btnFolderDialog)FindControl(tblControls, SeqVal);
                    controlValue = btnFolder.Path;
                    getIDText = SwilConvert.ToString(btnFolder.Path);
                    break;

                case "FilePathDialog":
                    btnFilePathDialog btnFile = new btnFilePathDialog();
                    btnFile = (btnFilePathDialog)FindControl(tblControls, SeqVal);
                    controlValue = btnFile.Path;
                    getIDText = SwilConvert.ToString(btnFile.Path);
                    break;
                #endregion DownloadDialog

                case "Grid":
                    BrironexTrueDbGridNew otrGrid = new BrironexTrueDbGridNew();
                    otrGrid = (BrironexTrueDbGridNew)FindControl(tblControls, SeqVal);
                    // A bound grid is saved as the XML of its DataSet, which requires the
                    // DataSource to be a DataSet; an unbound grid gives an empty string.
                    if (otrGrid.DataSource != null)
                    {
                        controlValue = ((DataSet)otrGrid.DataSource).GetXml();
                    }
                    else
                    {
                        controlValue = "";
                    }
                    getIDText = SwilConvert.ToString(controlValue);

                    break;
            }
            return controlValue;
        }

        /// <summary>
        /// Runs only the form's validate query, using the current control values, and returns false
        /// just when that query reports a message. Parameters are built only for ID "0"; for any
        /// other ID, dscheckData stays the empty DataSet created above. Empty required fields do
        /// not make this method return false; that check is done elsewhere.
        /// </summary>
        private bool CallFromValidData()
        {
            string ValidateQuery = "";
            DataSet dscheckData = new DataSet();
            PtNewVal = new String[2];
            ValidateQuery = AddExtraParams(dsFormDetails.DynamicFrmTrn[0].ValidateQuery, true, recid.ToString(), this.getIDText);
            long PCtlcount;
            int nullCount;
            GetParamValueArray(out PCtlcount, out nullCount);
            if (nullCount == 0)
            {
                int i = 0;
                if (this.ID.ToString() == "0")
                {
                    String[] PtParam = new String[PCtlcount + 2];
                    object[] PtParamValue = new String[PCtlcount + 2];

                    for (i = 0; i <= PCtlcount; i++)
                    {
                        if (PtControlSeq[i] != null)
                        {
                            PtParam[i] = "@value" + PtControlSeq[i].ToString();
                            if (PtNewVal[i] != null)
                            {
                                PtParamValue[i] = PtNewVal[i];
                            }
                            else
                            {
                                PtParamValue[i] = "";
                            }
                        }
                    }
                    string Query = objReports.wsSetQueryStatement(PtParam, PtParamValue);
                    Query = Query + ValidateQuery;

                    dscheckData = wsObjfrm.GetDataSetByQuery(ValidateQuery, PtParam, PtParamValue);
                }//INSERT Query
                if (DataSetHasValue(dscheckData))
                {
                    GlobalError.Show(dscheckData.Tables[0].Rows[0]["ValidateMessage"].ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves through the service object before the form's own query runs. For a wsMaster
        /// service, control values are copied into its dataset, validated and saved. For a wsTran
        /// service outside a transaction-form context, the same steps run with stock,
        /// purchase-challan, order-book and warning prompts added, any of which can cancel. Other
        /// service types skip directly to the final check. Returns true only when no required field
        /// was left empty, and then reloads the grid for recid.
        /// </summary>
        private bool CallwsSaveData(string WebService, bool IsFromDraft)
        {
            // The missing-field count is reset here so that a count from an earlier attempt does
            // not block this one.
            this.nullCount = 0;


            if (this.objwsBase.GetType().IsSubclassOf(typeof(wsMaster)))
            {
                if (this.ID.ToString() == "0")
                {
                    // SaveDataSet (insert) and UpdateDataSet (edit) copy control values into the
                    // service dataset and return the updated missing-field count.
                    this.nullCount = this.SaveDataSet(this.nullCount);
                }
                else if (this.ID.ToString() == "1")
                {
                    this.nullCount = this.UpdateDataSet(this.nullCount);
                }
                if (this.nullCount == 0)
                {
                    this.dsMessages = ((wsMaster)this.objwsBase).wsValidData();
                    if (this.dsMessages.Messages.Rows.Count > 0)
                    {
                        frmDetailGridmsg msgbox = new frmDetailGridmsg(this.dsMessages, "Save not allowed in this case");
                        msgbox.ShowDialog();
                        return false;
                    }
                    else
                    {
                        // The service's return value becomes recid, which the following form query
                        // and GridView use as the record key.
                        recid = SwilConvert.ToString(((wsMaster)this.objwsBase).wsSaveData());
                    }
                }
            }

            else if (this.objwsBase.GetType().IsSubclassOf(typeof(wsTran)) && !IsFrmTranSaction)
            {
                // The transaction dataset must be a dsPurchase, and DraftMode is set on its first
                // Transaction row before any save so the service sees whether this is a draft.
                var dsPurch = (dsPurchase)objwsBase.dsMain;
                dsPurch.Transaction[0].DraftMode = IsFromDraft;
                if (this.ID.ToString() == "0")
                {
                    this.nullCount = this.SaveDataSet(this.nullCount);
                }
                else if (this.ID.ToString() == "1")
                {
                    this.nullCount = this.UpdateDataSet(this.nullCount);

                }
                if (this.nullCount == 0)
                {

                    // Continuing requires more than one table in dsFormDetails, at least one
                    // detail row and a passing form validate query; otherwise the save stops with
                    // false at the else branch.
                    if (dsFormDetails.Tables.Count > 1 && dsFormDetails.DynamicFrmDtl.Rows.Count > 0 && CallFromValidData())
                    {
                        this.dsMessages = ((wsTran)this.objwsBase).wsValidData(this.nDevMode);
                        if (this.dsMessages.Messages.Rows.Count > 0)
                        {
                            frmDetailGridmsg msgbox = new frmDetailGridmsg(this.dsMessages, GlobalError.GetMessage("SaveNtAllow"));
                            msgbox.ShowDialog();
                            return false;
                        }
                        else
                        {
                            // Stock messages are shown for review, after which wsSetLotQtyRates
                            // must succeed for the purchase and order-book steps to run.
                            if (this.dsMessages.StockMessage.Rows.Count > 0)
                            {
                                var ofrmDetailmgs = new frmDetailGridmsg(this.dsMessages, GlobalError.GetMessage("ChkStkProd"), true, true, this.dsMessages.StockMessage.TableName);
                                ofrmDetailmgs.ShowDialog();

                                if (((wsSales)this.objwsBase).wsSetLotQtyRates())
                                {
                                    // Detail rows flagged IsAlreadyPurchased with a ModeForm other
                                    // than 2 need a purchase challan, which requires a configured
                                    // unidentified vendor (a non-zero gblUnIdentifyVendorID).
                                    // Cancelling the challan dialog stops the save.
                                    if (dsPurch.Detail.GetSelectedRows("ISNULL(IsAlreadyPurchased,0) = 1 And ModeForm <> 2").Length > 0)
                                    {
                                        if (General.gblUnIdentifyVendorID == 0)
                                        {
                                            GlobalError.Show("UnIdentifyVend");
                                            return false;
                                        }
                                        var ofrmPurchChallan = new PurchaseChallan((int)SystemClass.General.Transactions.PurchChallan, true, dsPurch);
                                        ofrmPurchChallan.ShowDialog();

                                        if (ofrmPurchChallan.IsCancel)
                                        {
                                            return false;
                                        }
                                        ((wsSales)this.objwsBase).wsSetAlreadyPurchaseData(ofrmPurchChallan.dsPurInv);
                                    }


                                    // Rows not already purchased but with a positive OrderBookQty
                                    // may be moved to an order book when the auto-feed setting is
                                    // "A". That order book form opens with Show, which does not
                                    // block, so the save continues alongside it.
                                    if (dsPurch.Detail.GetSelectedRows("ISNULL(IsAlreadyPurchased,0) <> 1 And OrderBookQty > 0").Length > 0)
                                    {
                                        if (General.gblstrAutoFeedInPendingOrder == "A")
                                        {
                                            if (GlobalError.Show("OrdBookNote", "Transfer To Order Book", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                var ofrmOrdBook = new frmPurchaseOrderBook((int)SystemClass.General.Transactions.OrderBook, dsPurch, true);
                                                ofrmOrdBook.Show();
                                            }
                                        }

                                        // For sales invoices and sales challans, a sales order can
                                        // also be created; this dialog is modal, and cancelling it
                                        // stops the save.
                                        if (this.objwsBase.GetType() == typeof(wsSalesInvoice) || this.objwsBase.GetType() == typeof(wsSalesChallan))
                                        {
                                            if (General.gblstrAutoFeedInPendingSalesOrder == "A")
                                            {
                                                if (GlobalError.Show("MakeSaleOrd", "Transfer To Sales Order", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    var ofrmOrdBook = new SalesOrder((int)SystemClass.General.Transactions.SalesOrder, true, dsPurch);
                                                    ofrmOrdBook.ShowDialog();
                                                    if (ofrmOrdBook.IsCancel)
                                                    {
                                                        return false;
                                                    }
                                                    ((wsSales)this.objwsBase).wsSetSalesOrderData(ofrmOrdBook.dsPurchase);
                                                }
                                            }
                                        }

                                    }


                                }
                            }

                            // Warnings are shown with a Yes/No choice, and a true result from the
                            // dialog stops the save.
                            if (this.dsMessages.Warnings.Rows.Count > 0)
                            {
                                var msgBox = new frmDetailGridmsg();
                                if (msgBox.Show(this.dsMessages.Warnings, GlobalError.GetMessage("SelToSave"), "Warnings",
                                    frmDetailGridmsg.BrironexMessageBoxButtons.YesNo))
                                {
                                    return false;
                                }
                            }

                            // The current user id is stamped into the first row of every table
                            // that has an FKUserID column and at least one row, before the service
                            // save.
                            foreach (DataTable tbl in objwsBase.dsMain.Tables)
                            {
                                if (tbl.Columns.Contains("FKUserID") && tbl.Rows.Count > 0)
                                {
                                    tbl.Rows[0]["FKUserID"] = General.gblstrUserID;
                                }
                            }

                            recid = SwilConvert.ToString(((wsTran)this.objwsBase).wsSaveData(true));
                            // A zero key from the service is treated as a failed save.
                            if (SwilConvert.ToInt64(recid) == 0) { return false; }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

            }

            // Any required field still empty after the service's dataset copy shows FilMandField
            // and blocks the form query.
            if (this.nullCount != 0)
            {
                GlobalError.Show("FilMandField");
                return false;
            }
            else
            {
                GridView(recid.ToString(), this.getIDText);
                return true;
            }
        }
        #endregion
    }
}
