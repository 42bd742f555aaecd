/*
 * Builds and serves a metadata-driven form: it locates service classes by reflection, creates them
 * by name, and keeps shared state in sync with the on-screen controls. That state is the service
 * instance (objwsBase), its main dataset (dsMain) and a captured-values dataset (dsGetData). When
 * a control changes, CtrlValueChange_Click looks up the control's row in
 * dsFormDetails.DynamicFrmDtl by the number in its name and reads the value the way its control
 * type requires. It then runs enable queries, writes the value into dsGetData and dsMain, notifies
 * the service object, and re-evaluates dependent and expression controls. Other helpers prepend
 * SQL variable declarations to queries, build grid columns from markers in column names, and
 * handle paging, step-back and form-opening buttons.
 */
#region namespace
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using ZenroLor;
using VelveMex;
using Dravevo.Base;
using Dravevo.Utilities;
using System.Globalization;
using System.Reflection;
using C1.Win.C1List;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using Application = System.Windows.Forms.Application;
using System.Drawing;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using C1.Win.Olap.Localization;
using C1.C1Report;
using C1.Win.C1Input;
#endregion

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {
        #region Method DataSetHasValues
        /// <summary>
        /// True only when the first table has at least one row; any later tables are ignored, and a
        /// null DataSet throws NullReferenceException.
        /// </summary>
        private bool DataSetHasValue(DataSet ds)
        {
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }
        #endregion

        #region GetAllClasses
        /// <summary>
        /// Collects the names of types whose namespace equals nameSpace from the entry assembly and
        /// from any referenced assembly whose simple name also equals nameSpace, as an
        /// ItemValue/ItemText list for a combo box. For example, with nameSpace
        /// "wsTrekkerWinServices" and a type wsItem, ItemText is "wsItem" and ItemValue is
        /// "wsTrekkerWinServices.wsItem". A name found in both assemblies appears twice.
        /// </summary>
        public DataSet GetAllClasses(string nameSpace)
        {
            Assembly asm = Assembly.GetEntryAssembly();
            List<Assembly> assList = new List<Assembly>();
            List<string> ListNmSpace = new List<string>();
            assList.Add(asm);
            // Only direct references of the entry assembly are checked, not the references of
            // those references.
            foreach (var item in asm.GetReferencedAssemblies())
            {
                if (item.Name == nameSpace)
                    assList.Add(Assembly.Load(item));
            }

            foreach (Assembly assfile in assList)
            {
                foreach (Type t in assfile.GetTypes())
                    if (t.Namespace == nameSpace)
                        ListNmSpace.Add(t.Name);
            }

            DataSet ds = new DataSet();
            ds.Tables.Add("ItemList");
            ds.Tables[0].Columns.Add("ItemValue", typeof(string));
            ds.Tables[0].Columns.Add("ItemText", typeof(string));
            foreach (string strnames in ListNmSpace)
            {
                DataRow dr = ds.Tables[0].NewRow();
                dr["ItemText"] = strnames;
                // The prefix is fixed, whatever nameSpace was passed, so ItemValue is in the form
                // CreateDynamicObj resolves.
                dr["ItemValue"] = "wsTrekkerWinServices."+strnames;
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }
        #endregion
        #region Method InitDynamicObj
        /// <summary>
        /// Empty, "0" and null service names leave objwsBase, Tranalias and dsMain untouched.
        /// Otherwise the service object is created and its dataset becomes this control's dsMain.
        /// Its "TranAlias" extended property is read into Tranalias.
        /// </summary>
        private void InitDynamicObj(string ServiceName)
        {
            if (ServiceName != "" && ServiceName != "0" && ServiceName != null)
            {
                dynamic obj = CreateDynamicObj(ServiceName);
                // The created object must derive from wsBase, or the cast throws
                // InvalidCastException.
                objwsBase = (wsBase)obj;
                Tranalias = GeneralClass.SwilConvert.ToString(((DataSet)objwsBase.dsMain).ExtendedProperties["TranAlias"]);
                dsMain = objwsBase.dsMain;
            }
        }
        #endregion

        /// <summary>
        /// Every "WebServices." in the name is rewritten to "wsTrekkerWinServices.", so
        /// "WebServices.wsCustomer" becomes "wsTrekkerWinServices.wsCustomer". The type is then
        /// looked up case-insensitively in the assembly that defines wsBase and built with its
        /// parameterless constructor. Assembly.CreateInstance returns null when no type matches.
        /// </summary>
        public object CreateDynamicObj(string ServiceName)
        {
            ServiceName = ServiceName.Replace("WebServices.", "wsTrekkerWinServices.");
            return System.Reflection.Assembly.GetAssembly(typeof(wsBase)).CreateInstance(ServiceName, true, BindingFlags.Default, null, null, null, null);
        }

        #region Method FindControl

        /// <summary>
        /// Depth-first search. A control matches when its name equals CtrlName (case-sensitive) or
        /// merely contains it, and the first match in Controls order wins. With CtrlName "3", a
        /// control named "txt13" found before "cmb3" is returned. Returns null when nothing in the
        /// tree matches.
        /// </summary>
        public Control FindControl(Control Ctrl, string CtrlName)
        {
            foreach (Control Ctrls in Ctrl.Controls)
            {
                if (string.Compare(Ctrls.Name, CtrlName, false) == 0 || Ctrls.Name.Contains(CtrlName))
                    return Ctrls;

                // Children are searched only after the parent itself failed to match. A subtree
                // with no match lets the loop continue with the next sibling.
                if (Ctrls.HasChildren)
                {
                    Control ctrltmp = FindControl(Ctrls, CtrlName);
                    if (ctrltmp != null || Ctrls.Name.Contains(CtrlName))
                    {
                        return ctrltmp;
                    }
                }
            }
            return null;
        }
        #endregion

        #region Method AddExtraParams
        public string AddExtraParams(string GivenQuery, bool IsIdRequired, string IDValue, string IDText)
        {
            string ExtraParams = GetQueryParameter(IsIdRequired, ref IDValue, IDText);

            GivenQuery = ExtraParams + GivenQuery;
            return GivenQuery;
        }

        private string GetQueryParameter(bool IsIdRequired, ref string IDValue, string IDText)
        {
            string ExtraParams = "";
            ExtraParams = "Declare @FKUserID Bigint  Set @FKUserID=" + SystemClass.General.gblstrUserID + "  ";
            ExtraParams = ExtraParams + "Declare @FKLocationID Bigint  Set @FKLocationID=" + SystemClass.General.gblIntUserDefLocationID + "  ";
            // @RetailGraphUserID receives the same user ID as @FKUserID.
            ExtraParams = ExtraParams + "Declare @RetailGraphUserID Bigint  Set @RetailGraphUserID=" + SystemClass.General.gblstrUserID + "  ";
            if (IsIdRequired)
            {
                ExtraParams = ExtraParams + "Declare @ID     VARCHAR(MAX)  Set @ID='" + EscapeSqlLiteral(IDValue) + "'\r\n";
                ExtraParams = ExtraParams + "Declare @IDText VARCHAR(MAX)  Set @IDText='" + EscapeSqlLiteral(IDText) + "'\r\n";
            }
            return ExtraParams;
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside one T-SQL string literal. Null stays
        /// null, which string concatenation turns into an empty literal ('').
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The row's table must have all six columns or the indexer throws ArgumentException; a
        /// DBNull value becomes an empty string through ToString.
        /// </summary>
        private void GetQuery(DataRow drDetail)
        {
            string DataTextField = drDetail["DataTextField"].ToString();
            string DataValueField = drDetail["DataValueField"].ToString();
            string DataTableName = drDetail["DataTableName"].ToString();
            string WhereClause = drDetail["WhereClause"].ToString();
            string OrderByClause = drDetail["OrderByClause"].ToString();
            string Query = AddExtraParams(drDetail["IDQuery"].ToString(), true, getIDValue, getIDText);
        }
        #endregion

        #region Method EnableQuery
        /// <summary>
        /// For every form-detail row with a non-empty, non-"0" EnableQuery, runs that query through
        /// wsObjfrm with AttrValue bound to ControlValue. It then enables or disables the control
        /// whose name contains that row's AttrSeqNumber. The control must exist in tblControls,
        /// because the result of FindControl is used without a null check.
        /// </summary>
        private void EnableQuery(string ControlValue)
        {
            foreach (VelveMex.DataSets.drDynamicFrmDtl drDetail in dsFormDetails.DynamicFrmDtl.Rows)
            {
                if (drDetail.EnableQuery != "" && drDetail.EnableQuery != "0")
                {
                    string strResult = GeneralClass.SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(drDetail.EnableQuery,new string[]{"AttrValue"}, new object[]{ControlValue}));
                    
                    // Only the exact string "1" enables the control. "0", "", "True" or a null
                    // result all disable it.
                    bool boolValue = (strResult == "1") ? true : false;
                    Control ctrl = FindControl(this.tblControls, drDetail.AttrSeqNumber.ToString());
                    ctrl.Enabled = boolValue;
                }
            }
        }
        #endregion

        #region Method GenerateColumns
        /// <summary>
        /// Adds one grid column per named DataColumn and derives caption, editability and colour
        /// from markers in the column name. Columns are locked unless marked with "*" or "#".
        /// Afterwards the saved column settings and layout keyed by this control's Name are
        /// applied.
        /// </summary>
        private void GenerateColumns(BrironexTrueDbGridNew c1grid, DataSet dsTemp, string Tablename)
        {
            if (dsTemp != null)
            {
                string ColumnHeaderCaption = "";
                bool ColLocked = true;
                c1grid.AllowUpdate = true;
                c1grid.Visible = true;
                ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)c1grid).AllowAddNew = false;	//Add row in dynamic grid
                c1grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                foreach (DataColumn dc in dsTemp.Tables[Tablename].Columns)
                {
                    if (dc.ColumnName.Trim() != string.Empty)
                    {
                        C1.Win.C1TrueDBGrid.C1DataColumn gridCol = new C1.Win.C1TrueDBGrid.C1DataColumn();
                        c1grid.Columns.Add(gridCol);
                        gridCol.DataField = dc.ColumnName;
                        ColLocked = true;

                        // The caption drops the marker and the character just before it, so "Qty
                        // *" gives "Qty" and the column is editable.
                        if (dc.ColumnName.Contains("*"))
                        {
                            ColumnHeaderCaption = dc.ColumnName.Substring(0, dc.ColumnName.IndexOf("*") - 1);
                            ColLocked = false;
                        }
                        else if (dc.ColumnName.Contains("#"))
                        {
                            // Same caption rule as "*", for example "Active #" gives "Active", but
                            // the column is shown as a check box and is editable.
                            ColumnHeaderCaption = dc.ColumnName.Substring(0, dc.ColumnName.IndexOf("#") - 1);
                            c1grid.Columns[dc.ColumnName].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                            ColLocked = false;
                        }
                        else if (dc.ColumnName.Contains("!"))
                        {
                            // The text between the first character and the last "!" is the colour
                            // and the rest is the caption. For example, "!Red!Amount" gives colour
                            // "Red" and caption "Amount", and the column stays locked. Because "*"
                            // and "#" are tested first, a "!" name containing either goes to those
                            // branches instead.
                            string colorcode = dc.ColumnName.Substring(1, dc.ColumnName.LastIndexOf("!") - 1);
                            ColumnHeaderCaption = dc.ColumnName.Substring(dc.ColumnName.LastIndexOf("!") + 1);
                            ColorConverter cc = new ColorConverter();
                            ((C1.Win.C1TrueDBGrid.C1TrueDBGrid)c1grid).Splits[0].DisplayColumns[dc.ColumnName].Style.BackColor = (System.Drawing.Color)cc.ConvertFromString(colorcode);
                        }
                        else
                            ColumnHeaderCaption = dc.ColumnName;

                        // DateTime columns are formatted with the application-wide date format.
                        if (dc.DataType.Name == "DateTime")
                        {
                            c1grid.Columns[dc.ColumnName].NumberFormat = SystemClass.General.gblstrDateFormat;
                        }

                        // Columns are addressed by the raw column name, markers included. Only the
                        // caption shows the cleaned text.
                        c1grid.Columns[dc.ColumnName].Caption = ColumnHeaderCaption;
                        c1grid.Splits[0].DisplayColumns[dc.ColumnName].Locked = ColLocked;
                        // Hides key-like and bookkeeping columns: any name ending in "ID" in any
                        // case, any name starting with "PK", and the three exact names.
                        // "FKUserID", "PKCode" and also "Valid" ("VALID" ends in "ID") are hidden.
                        if (dc.ColumnName.ToUpper().EndsWith("ID") || dc.ColumnName.ToUpper().StartsWith("PK") || dc.ColumnName == "UserDefinedXML" || dc.ColumnName == "SrNo" || dc.ColumnName == "ModeForm")
                        {
                            c1grid.Splits[0].DisplayColumns[dc.ColumnName].Visible = false;
                        }
                        else
                            c1grid.Splits[0].DisplayColumns[dc.ColumnName].Visible = true;
                    }
                }

                bool gridLayout = true;
                GetName();
                // The host form is given this control's Name, the same key passed to SetColumns
                // and GetGridLayout below.
                if (c1grid.FindForm() != null)
                    c1grid.FindForm().Name = this.Name;
                UIGeneral.SetColumns(c1grid, this.Name);
                UIGeneral.GetGridLayout(this.Name, c1grid.Name, ref gridLayout);
            }
        }

        #endregion

        #region Method RefreshDataSet
        /// <summary>
        /// Copies a control value into dsMain and notifies the service object. It acts only when
        /// TableName is set, dsMain exists and the named table already has rows. The row is the one
        /// whose SrNo equals the current SrNo when SrNo &gt; 0 and the column exists, and the first
        /// row otherwise.
        /// </summary>
        private void RefreshDataSet(object ControlValue, string TableName, string ColumnName)
        {
            if (TableName != "" && TableName != "0" && this.dsMain != null && dsMain.Tables[TableName].Rows.Count > 0)
            {
                DataRow foundRow = null;
                if (GeneralClass.SwilConvert.ToInt64(SrNo) > 0 && dsMain.Tables[TableName].Columns.Contains("SrNo"))
                {
                    DataRow[] drFound = dsMain.Tables[TableName].Select("SrNo=" + SrNo);
                    // When no row has that SrNo, a blank row is appended but foundRow stays null,
                    // so this call writes nothing and raises no notifications.
                    if (drFound.Length > 0)
                        foundRow = drFound[0];
                    else
                    {
                        DataRow drnew = dsMain.Tables[TableName].NewRow();
                        dsMain.Tables[TableName].Rows.Add(drnew);
                    }
                }
                else
                    foundRow = dsMain.Tables[TableName].Rows[0];

                if (foundRow != null)
                {
                    string OldValue = "";
                    string NewValue = "";

                    // Only a non-empty value is written. An empty value leaves OldValue and
                    // NewValue both "", so the Detail hooks below are skipped.
                    if (GeneralClass.SwilConvert.ToString(ControlValue).Length > 0)
                    {
                        OldValue = GeneralClass.SwilConvert.ToString(foundRow[ColumnName]);
                        NewValue = GeneralClass.SwilConvert.ToString(ControlValue);
                        foundRow[ColumnName] = ControlValue;
                    }

                    if (TableName == "Detail")
                    {
                        // The service's first table gets a blank row when empty, before the Detail
                        // change hooks run.
                        if (objwsBase.dsMain.Tables[0].Rows.Count == 0)
                        {
                            DataRow drnew = objwsBase.dsMain.Tables[0].NewRow();
                            objwsBase.dsMain.Tables[0].Rows.Add(drnew);
                        }

                        if (OldValue != NewValue)
                        {
                            // foundRow must be a typed drDetail row. Changing runs before Changed,
                            // and RemainSameCol is passed by reference to the Changing hook.
                            objwsBase.wsDetailColumnChanging((VelveMex.DataSets.drDetail)foundRow, ColumnName, ControlValue, false, ref RemainSameCol);
                            objwsBase.wsDetailColumnChanged((VelveMex.DataSets.drDetail)foundRow, ColumnName, ControlValue, false);
                        }
                    }
                    else if (TableName == "Transaction")
                    {
                        // Transaction changes are always reported, even when the value is empty or
                        // unchanged.
                        objwsBase.wsTranColumnChanged(ColumnName, ControlValue);
                    }
                }
            }
        }
        #endregion

        #region Method SetDataTods
        /// <summary>
        /// Only non-empty values are written, and the target is always dsGetData's first table.
        /// </summary>
        private void SetDataTods(string AttrolumnName, object ControlValue, string TableName)
        {
            if (GeneralClass.SwilConvert.ToString(ControlValue).Length>0 && this.dsGetData!=null && this.dsGetData.Tables.Count>0)
            {
                GetCurrentRow(this.dsGetData, AttrolumnName, ControlValue,this.dsGetData.Tables[0].TableName);
            }
        }

        #endregion

        #region Method GetCurrentRow
        /// <summary>
        /// Picks a row and stores ControlValue in column AttrolumnName, doing nothing if that
        /// column is absent. With an SrNo column, it uses the row whose SrNo matches when SrNo &gt;
        /// 0; otherwise it appends a new row and uses it. For example, a match at index 2 gives
        /// CurrPos 2, while SrNo 0 appends a row at Count-1 on every call. Without an SrNo column,
        /// row 0 is used and is created first if the table is empty.
        /// </summary>
        private void GetCurrentRow(DataSet dsGetData, string AttrolumnName, object ControlValue, string TableName)
        {
            int CurrPos = 0;
            // A blank or whitespace TableName falls back to the first table.
            string TabNmToUse = TableName.Trim() == string.Empty ? dsGetData.Tables[0].TableName : TableName;
            if (dsGetData.Tables[TabNmToUse].Columns.Contains(AttrolumnName))
            {
                if (dsGetData.Tables[TabNmToUse].Columns.Contains("SrNo"))
                {
                    DataRow[] foundRow = dsGetData.Tables[TabNmToUse].Select("SrNo=" + GeneralClass.SwilConvert.ToInt64(SrNo));
                    if (GeneralClass.SwilConvert.ToInt64(SrNo) > 0 && foundRow.Length > 0)
                        CurrPos = foundRow[0].Table.Rows.IndexOf(foundRow[0]);
                    else
                    {
                        DataRow drnew = dsGetData.Tables[TabNmToUse].NewRow();
                        dsGetData.Tables[TabNmToUse].Rows.Add(drnew);
                        CurrPos = dsGetData.Tables[TabNmToUse].Rows.Count - 1;
                    }
                }
                else if (dsGetData.Tables[TabNmToUse].Rows.Count == 0)
                {
                    DataRow drnew = dsGetData.Tables[TabNmToUse].NewRow();
                    dsGetData.Tables[TabNmToUse].Rows.Add(drnew);
                }
                dsGetData.Tables[TabNmToUse].Rows[CurrPos][AttrolumnName] = ControlValue;
            }
        }
        #endregion

        #region Method FillTableColumnCombo
        /// <summary>
        /// Fills cmbItemList with the service dataset's table names when IsTable is true, and
        /// otherwise with the columns of the table selected in cmbTableName; text and value are the
        /// same name. A fresh service instance is created for each call. Empty, "0" and null
        /// service names leave the list untouched.
        /// </summary>
        public void FillTableColumnCombo(bool IsTable, string ServiceName, ZenroLor.BrironexComboBox cmbTableName, ZenroLor.BrironexComboBox cmbItemList)
        {
            if (ServiceName != "" && ServiceName != "0" && ServiceName != null)
            {
                dynamic obj = CreateDynamicObj(ServiceName);
                VelveMex.BrironexDataSet ds;
                // This local variable hides the objwsBase field, so the control's own service
                // instance is not replaced.
                wsBase objwsBase = (wsBase)obj;

                ds = objwsBase.dsMain;

                System.Data.DataSet dsItemList = new System.Data.DataSet();
                dsItemList.Tables.Add("ItemList");
                dsItemList.Tables[0].Columns.Add("ItemText", typeof(string));
                dsItemList.Tables[0].Columns.Add("ItemValue", typeof(string));

                if (IsTable == true)
                {
                    foreach (System.Data.DataTable dt in ds.Tables)
                    {
                        DataRow dr = dsItemList.Tables[0].NewRow();
                        dr["ItemText"] = dt.TableName;
                        dr["ItemValue"] = dt.TableName;
                        dsItemList.Tables[0].Rows.Add(dr);
                    }
                }
                else
                {
                    // The table chosen in cmbTableName must exist in the service dataset.
                    foreach (System.Data.DataColumn dc in ds.Tables[GeneralClass.SwilConvert.ToString(cmbTableName.SelectedValue)].Columns)
                    {
                        DataRow dr = dsItemList.Tables[0].NewRow();
                        dr["ItemText"] = dc.ColumnName;
                        dr["ItemValue"] = dc.ColumnName;
                        dsItemList.Tables[0].Rows.Add(dr);
                    }
                }
                cmbItemList.SetData(dsItemList.Tables[0], "ItemValue", "ItemText");
            }
        }

        #endregion

        #region Methods GetValueByControl
        /// <summary>
        /// Converts text by lower-case SQL type name: "bigint" with "42" gives 42 as Int64. Any
        /// other name, including "INT" or "varchar", gives the text back as a string.
        /// </summary>
        public object GetValueByControl(string DataType, string Value)
        {
            switch (DataType)
            {
                case "int":

                    return GeneralClass.SwilConvert.ToInt32(Value);

                case "bigint":

                    return GeneralClass.SwilConvert.ToInt64(Value);

                case "decimal":

                    return GeneralClass.SwilConvert.ToDecimal(Value);

                case "bit":

                    return GeneralClass.SwilConvert.ToBoolean(Value);

                default:

                    return GeneralClass.SwilConvert.ToString(Value);

            }

        }
        #endregion

        private void btnView_Click(object sender, EventArgs e)
        {
            ViewData();
        }

        /// <summary>
        /// Restarts at step 1, hides Back and loads that step's data.
        /// </summary>
        private void ViewData()
        {
            StepID = 1;
            if (btnBack != null)
            {
                btnBack.Visible = false;
            }
            GetData(StepID);
        }

        /// <summary>
        /// Steps back one query step and reloads the page size (NoOfRecord) defined for that step
        /// in dsQueryList.Tables[1]. A row for this QueryID and the new StepID must exist or
        /// drQueries[0] throws. Back is hidden again on reaching step 1.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            StepID = StepID - 1;
            DataRow[] drQueries = dsQueryList.Tables[1].Select("FKQueryID = " + QueryID + " And StepID = " + StepID);
            NoOfRec = GeneralClass.SwilConvert.ToInt16(drQueries[0]["NoOfRecord"]);
            GetData(StepID);
            if (StepID == 1)
            {
                btnBack.Visible = false;
            }
        }

        /// <summary>
        /// Page buttons are named by page index counted from 0. With NoOfRec 20, button "2" shows
        /// rows 41 to 60.
        /// </summary>
        private void btnNoOfRec_Click(object sender, EventArgs e)
        {
            int BtnId = GeneralClass.SwilConvert.ToInt16(((BrironexButton)sender).Name);
            AddFilterDataTogrid((BtnId * NoOfRec) + 1, (BtnId * NoOfRec) + NoOfRec);

        }

        /// <summary>
        /// Form IDs above 10000 open a pop-up frmDynamicpopUp, created once and reused on later
        /// clicks; other IDs open a regular form modally. After the pop-up closes, the grid whose
        /// name contains the button's SeqVal is refilled. The source is the service table
        /// CurrTableName when it has an SrNo column, or the pop-up's own dsGetData when there is no
        /// service dataset.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e) 
        {
            object FormID = ((BrironexButton)sender).ButtonFormID;
            object frm = null;
            if (GeneralClass.SwilConvert.ToInt32(FormID) > 10000)
            {
                if (objDynamicDetail == null)
                {
                    objDynamicDetail = new Dravevo.Utilities.frmDynamicpopUp(FormID, "", objwsBase, "1", this, btnAddDetail);
                }
                // IsAdd is set on every click because the cached pop-up is reused.
                objDynamicDetail.IsAdd = true; 
                objDynamicDetail.ShowDialog();

                if (objwsBase != null && objwsBase.dsMain != null)
                {
                    if (objwsBase.dsMain.Tables.Contains(this.CurrTableName))
                    {
                        DataTable dt = objwsBase.dsMain.Tables[this.CurrTableName];
                        if (dt.Columns.Contains("SrNo"))
                        {
                            SetDatatoGrid((BrironexTrueDbGridNew)FindControl(this.tblControls, ((BrironexButton)sender).SeqVal), objwsBase.dsMain, dt.TableName);
                        }
                    }
                }
                else 
                {
                    SetDatatoGrid((BrironexTrueDbGridNew)FindControl(this.tblControls, ((BrironexButton)sender).SeqVal), objDynamicDetail.control.dsGetData, objDynamicDetail.control.dsGetData.Tables[0].TableName);
                }
        
            }
            else
            {
                frm = ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).GetFormInstance(FormID.ToString(), true);
                ((Form)frm).ShowDialog();
            }
        }

        /// <summary>
        /// Reads the value of the control at the button's SeqVal and opens the form FormID modally.
        /// Nothing happens for IDs of 0 or less.
        /// </summary>
        private void btnOnClick(object sender, EventArgs e)
        {
            int FormID = GeneralClass.SwilConvert.ToInt32(((BrironexButton)sender).ButtonFormID);
            object Value = "";
            if (FormID > 0)
            {
                Value = GetValueOfControl(ref nullCount, ((BrironexButton)sender).SeqVal, ((BrironexButton)sender).ControlType.ToString(), false, "");
                
                object frm = null;
                if (FormID > 10000)
                {
                    // Dynamic forms receive the form ID, the value and getIDText as constructor
                    // arguments.
                    object[] args = {FormID, GeneralClass.SwilConvert.ToString(Value), getIDText};
                    frm = ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).CreateInstance("Dravevo.Utilities.frmDynamic", args, true);
                }
                else
                {
                    frm = ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).GetFormInstance(FormID.ToString(), true);
                    if (GeneralClass.SwilConvert.ToString(Value) != "")
                    {
                        // The value is split by fixed width. Transaction forms take characters
                        // 0–11 as FKSeriesID and 12–23 as nUID, so the value must be at least 24
                        // characters long; form views take characters 0–11 as nUID. IsSubclassOf
                        // matches only strictly derived form types.
                        if (frm.GetType().IsSubclassOf(typeof(Dravevo.Base.frmBaseTransaction)))
                        {
                            ((Dravevo.Base.frmBaseTransaction)frm).FKSeriesID = GeneralClass.SwilConvert.ToInt64(Value.ToString().Substring(0, 12));
                            ((Dravevo.Base.frmBaseTransaction)frm).nUID = GeneralClass.SwilConvert.ToInt64(Value.ToString().Substring(12, 12));
                        }
                        else if (frm.GetType().IsSubclassOf(typeof(Dravevo.Base.frmBaseFormView)))
                        {
                            ((Dravevo.Base.frmBaseFormView)frm).nUID = GeneralClass.SwilConvert.ToInt64(Value.ToString().Substring(0, 12));
                        }
                    }
                }
                ((Form)frm).ShowDialog();
            }
        }

        #region Validation
        /// <summary>
        /// Handles a value change on any generated control. It finds the control's metadata row by
        /// the number in its name and reads the value into the ControlVal field according to
        /// AttrControlType. It then writes the value into dsGetData and dsMain and re-evaluates the
        /// controls that depend on this one or that this one refers to.
        /// </summary>
        public void CtrlValueChange_Click(object sender, EventArgs e) 
        {
         
            string AttrName = "";
            string ValueSeq = "";
            string ControlType = "";
            string TochkValueSeq = "";
            try
            {
                AttrName = ((Control)sender).Name;
            }
            catch
            {
                // A null or non-Control sender makes the cast throw, and TimerValueSeq then
                // supplies the control name.
                AttrName = TimerValueSeq;
            }
            if (AttrName.Trim().Length > 0)
            {
                ValueSeq = SystemClass.General.GetNumber(AttrName).ToString();

                DataRow[] dr = ((DataTable)dsFormDetails.DynamicFrmDtl).Select("AttrSeqNumber='" + ValueSeq + "'");
                if (dr.Length > 0)
                {

                    TochkValueSeq = SwilConvert.ToString(dr[0]["ValueSeq"]);
                    ControlType = dr[0]["AttrControlType"].ToString();
                    // ControlVal is a field, so an unlisted control type, or an entry-number case
                    // whose conditions fail, leaves the previous value in place.
                    switch (ControlType)
                    {
                        case "DropDownList":
                            // No selection is treated as "0", and EnableQuery receives that value.
                            if (((BrironexComboBox)(FindControl(this.tblControls, AttrName))).SelectedValue != null)
                            {
                                ControlVal = GeneralClass.SwilConvert.ToString(((BrironexComboBox)(FindControl(this.tblControls, AttrName))).SelectedValue);
                            }
                            else
                                ControlVal = "0";

                            // Choosing a service in this combo records it as the form's
                            // ServiceName.
                            if (dr[0]["AttrColumn"].ToString() == "ServiceName")
                            {
                                this.ServiceName = ControlVal;
                            }
                            EnableQuery(ControlVal);
                            break;

                        case "SwilWebcmbEntryNo":
                            // The value is read from the sender itself and only when the service
                            // is a transaction service whose dsMain already has rows.
                            if (objwsBase.GetType().IsSubclassOf(typeof(wsTran)))
                                if (DataSetHasValue(dsMain))
                                {
                                    ControlVal = GeneralClass.SwilConvert.ToString(((Dravevo.Custom_Controls.cboSeries)sender).SelectedValue);
                                }
                            break;
                        case "TextBox":
                            ControlVal = GeneralClass.SwilConvert.ToString(((BrironexTextBox)(FindControl(this.tblControls, AttrName))).Text);
                            break;
                        case "EncryptedTextBox":
                            // The stored value is the encrypted text, not the typed text.
                            ControlVal = GeneralClass.SwilConvert.ToString(SystemClass.General.Encrypt(((BrironexTextBox)(FindControl(this.tblControls, AttrName))).Text));
                            break;
                        case "CheckBox":
                            ControlVal = GeneralClass.SwilConvert.ToString(((BrironexCheckBox)(FindControl(this.tblControls, AttrName))).Checked);
                            break;
                        case "Calendar":
                            ControlVal = GeneralClass.SwilConvert.ToString(((BrironexDateTimePicker)(FindControl(this.tblControls, AttrName))).Value);
                            break;
                        case "AutoComplete":
                            if (((txtAutoComplete)(FindControl(this.tblControls, AttrName))).SelectedValue != null)
                                ControlVal = GeneralClass.SwilConvert.ToString(((txtAutoComplete)(FindControl(this.tblControls, AttrName))).SelectedValue);
                            else
                                ControlVal = "0";
                            EnableQuery(ControlVal);
                            break;
                        case "ProductAutoComplete":
                            ControlVal = GeneralClass.SwilConvert.ToString(((cboProduct)(FindControl(this.tblControls, AttrName))).SelectedValue);
                            EnableQuery(ControlVal);
                            break;
                        case "CustomerAutoComplete":
                            ControlVal = GeneralClass.SwilConvert.ToString(((cboCustomer)(FindControl(this.tblControls, AttrName))).SelectedValue);
                            EnableQuery(ControlVal);
                            break;
                        case "VendorAutoComplete":
                            ControlVal = GeneralClass.SwilConvert.ToString(((cboVendor)(FindControl(this.tblControls, AttrName))).SelectedValue);
                            EnableQuery(ControlVal);
                            break;
                        case "PictureDialog":
                            btnPictureDialog objDialogPictureControl = new btnPictureDialog();
                            ControlVal = GeneralClass.SwilConvert.ToString(((btnPictureDialog)(FindControl(this.tblControls, AttrName))).PictureDefination);
                            break;
                        case "FontDialog":
                            btnFontDialog objDialogControl = new btnFontDialog();
                            ControlVal = GeneralClass.SwilConvert.ToString(((btnFontDialog)(FindControl(this.tblControls, AttrName))).SetFont);
                            break;
                        case "ColorDialog":                           
                            btnColorDialog objDialogColorControl = new btnColorDialog();
                            ControlVal = GeneralClass.SwilConvert.ToString(((btnColorDialog)(FindControl(this.tblControls, AttrName))).strColor);    
                            break;
                    }

                    // dsGetData receives only non-empty values, while RefreshDataSet is always
                    // called and applies its own empty-value check.
                    if (GeneralClass.SwilConvert.ToString(ControlVal) != "")
                        SetDataTods(dr[0]["AttrColumn"].ToString(), ControlVal, dr[0]["TableName"].ToString());

                    RefreshDataSet(ControlVal, dr[0]["TableName"].ToString(), dr[0]["ColumnName"].ToString());

                    // Dependent controls are the rows whose ValueSeq points at this control's
                    // sequence number.
                    VelveMex.DataSets.drDynamicFrmDtl[] drValueControl = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + ValueSeq + "'");
                    foreach (VelveMex.DataSets.drDynamicFrmDtl drDetail in drValueControl)
                    {
                        BrironexComboBox cboDependent;
                        BrironexComboBox cboComboBox;
                        GetValueOfDependentControl(ValueSeq, drDetail, out cboDependent, out cboComboBox);
                    }
                    // This row's own ValueSeq names the control it refers to, which is
                    // re-evaluated through GetValueOfExpressionControl with this control's
                    // sequence number.
                    if (TochkValueSeq != "")
                    {
                        DataRow[] drExpressionControl = ((DataTable)dsFormDetails.DynamicFrmDtl).Select("AttrSeqNumber='" + TochkValueSeq + "'");
                        foreach (DataRow drDetail in drExpressionControl)
                        {
                            BrironexComboBox cboDependent;
                            BrironexComboBox cboComboBox;
                            GetValueOfExpressionControl(ValueSeq, drDetail, out cboDependent, out cboComboBox);
                        }
                    }
                }
            }
        }
        #endregion
        
    }
    
}
