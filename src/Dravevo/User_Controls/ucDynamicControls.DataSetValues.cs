using System;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls
    {
        /// <summary>
        /// The current value of generated field SeqVal, read as the save reads it (used by the
        /// expressions of other fields): an empty field is not counted as missing, and the text
        /// kept for the record (getIDText) is left as it was.
        /// </summary>
        public string getControlValues(string SeqVal, string ControlType)
        {
            int nullCount = 0;
            string IDText = getIDText;
            object Value = GetValueOfControl(ref nullCount, SeqVal, ControlType, true, "");
            getIDText = IDText;
            return SwilConvert.ToString(Value);
        }

        /// <summary>
        /// The fields as query parameters (a query with a parameter form): "@value&lt;seq&gt;" and
        /// the field's value for each field, iparam set to their count. The arrays keep room after
        /// them for the fixed parameters the query form adds (dates, filters, user, location).
        /// </summary>
        public void getControlValues(ref string[] sval, ref object[] oval, ref int iparam)
        {
            const int FixedParams = 16;
            int Count = dsFormDetails == null ? 0 : dsFormDetails.DynamicFrmDtl.Rows.Count;
            sval = new string[Count + FixedParams];
            oval = new object[Count + FixedParams];
            iparam = 0;
            for (int i = 0; i < Count; i++)
            {
                drDynamicFrmDtl drDetail = dsFormDetails.DynamicFrmDtl[i];
                if (drDetail.AttrLabel == "FKUserID")
                {
                    continue;
                }
                sval[iparam] = "@value" + SwilConvert.ToString(drDetail.AttrSeqNumber);
                oval[iparam] = getControlValues(SwilConvert.ToString(drDetail.AttrSeqNumber), drDetail.AttrControlType);
                iparam += 1;
            }
        }

        /// <summary>
        /// Reloads the fields of the record the control is on.
        /// </summary>
        public void SetControlValues()
        {
            SetControlValues(this.FormID, getIDValue, getIDText);
        }

        /// <summary>
        /// The list of the form's records (its GridQuery) under the fields, keyed by the form's id
        /// column: a double-click opens the record in the fields. A form without a GridQuery has no
        /// list.
        /// </summary>
        public void GridView(string IDValue, string IDText)
        {
            if (dsFormDetails == null || dsFormDetails.DynamicFrmTrn.Rows.Count == 0)
            {
                return;
            }
            string GridQuery = SwilConvert.ToString(dsFormDetails.DynamicFrmTrn[0].GridQuery).Trim();
            if (GridQuery == "" || GridQuery == "0")
            {
                return;
            }
            if (gvParentgrid == null)
            {
                gvParentgrid = new BrironexTrueDbGridNew();
                gvParentgrid.Name = "gvParentgrid";
                gvParentgrid.Dock = DockStyle.Bottom;
                gvParentgrid.Height = 150;
                gvParentgrid.AllowAddNew = false;
                gvParentgrid.AllowDelete = false;
                gvParentgrid.IsUpdateBarcode = false;
                gvParentgrid.IsPrintBarcode = false;
                gvParentgrid.FetchRowStyles = true;
                gvParentgrid.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(gvParentgrid_FetchRowStyle);
                gvParentgrid.FetchCellStyle += new C1.Win.C1TrueDBGrid.FetchCellStyleEventHandler(gvParentgrid_FetchCellStyle);
                gvParentgrid.DoubleClick += new EventHandler(gvParentgrid_DoubleClick);
                this.Controls.Add(gvParentgrid);
            }
            DataSet dsGridView = wsObjfrm.GetDataSetByQuery(AddExtraParams(GridQuery, true, IDValue, IDText));
            gvParentgrid.DataKeyField = SwilConvert.ToString(dsFormDetails.DynamicFrmTrn[0].AttrIdColumn);
            if (dsGridView != null && dsGridView.Tables.Count > 0)
            {
                gvParentgrid.SetDataBinding(dsGridView, dsGridView.Tables[0].TableName, true);
            }
        }

        private void gvParentgrid_DoubleClick(object sender, EventArgs e)
        {
            if (gvParentgrid.DataKeyField != "" && gvParentgrid.ContainsColumn(gvParentgrid.DataKeyField) && gvParentgrid.RowCount > gvParentgrid.Row)
            {
                string RecID = SwilConvert.ToString(gvParentgrid.Columns[gvParentgrid.DataKeyField].CellText(gvParentgrid.Row));
                FillParentGrid(RecID, RecID, false);
            }
        }

        /// <summary>
        /// A new record of a master or transaction service: every bound field's value goes into
        /// the service's data (a blank row is started in a table that has none). Returns the
        /// count of required fields left empty, added to nullCount.
        /// </summary>
        public int SaveDataSet(int nullCount)
        {
            return SetFieldsToDataSet(nullCount, true);
        }

        /// <summary>
        /// The record being edited: every bound field's value goes into the service's data.
        /// Returns the count of required fields left empty, added to nullCount.
        /// </summary>
        public int UpdateDataSet(int nullCount)
        {
            return SetFieldsToDataSet(nullCount, false);
        }

        private int SetFieldsToDataSet(int nullCount, bool IsNew)
        {
            if (dsMain == null && objwsBase != null)
            {
                dsMain = objwsBase.dsMain;
            }
            foreach (drDynamicFrmDtl drDetail in dsFormDetails.DynamicFrmDtl.Rows)
            {
                string TableName = drDetail.TableName;
                if (TableName == "" || TableName == "0" || drDetail.AttrLabel == "FKUserID" || dsMain == null || !dsMain.Tables.Contains(TableName))
                {
                    continue;
                }
                object Value = GetValueOfControl(ref nullCount, SwilConvert.ToString(drDetail.AttrSeqNumber), drDetail.AttrControlType, drDetail.AttrChkNull, drDetail.ValueSeq);
                if (IsNew && dsMain.Tables[TableName].Rows.Count == 0)
                {
                    dsMain.Tables[TableName].Rows.Add(dsMain.Tables[TableName].NewRow());
                }
                if (dsMain.Tables[TableName].Columns.Contains(drDetail.AttrColumn))
                {
                    RefreshDataSet(Value, TableName, drDetail.AttrColumn);
                }
            }
            return nullCount;
        }

        /// <summary>
        /// A date field repaints when its colours change (the form's colours, or the colour of a
        /// field that is in error).
        /// </summary>
        private void dtpMain_BackColorChanged(object sender, EventArgs e)
        {
            ((Control)sender).Invalidate();
        }

        /// <summary>
        /// The report of step StepID of the form's query (its step rows in dsQueryList): its
        /// records per page and its rows.
        /// </summary>
        private void GetData(int StepID)
        {
            if (dsQueryList == null || dsQueryList.Tables.Count < 2)
            {
                return;
            }
            DataRow[] drQueries = dsQueryList.Tables[1].Select("FKQueryID = " + QueryID + " And StepID = " + StepID);
            if (drQueries.Length > 0)
            {
                drQuery = drQueries[0];
                NoOfRec = SwilConvert.ToInt16(drQuery["NoOfRecord"]);
                GetDataToGrid();
            }
        }

        /// <summary>
        /// Runs the current step's query into dsReport and shows its first page.
        /// </summary>
        private void GetDataToGrid()
        {
            if (dsQueryList == null || dsQueryList.Tables.Count < 2)
            {
                return;
            }
            DataRow[] drQueries = dsQueryList.Tables[1].Select("FKQueryID = " + QueryID + " And StepID = " + StepID);
            if (drQueries.Length == 0 || !drQueries[0].Table.Columns.Contains("QueryString"))
            {
                return;
            }
            drQuery = drQueries[0];
            dsReport = wsObjfrm.GetDataSetByQuery(AddExtraParams(SwilConvert.ToString(drQuery["QueryString"]), true, getIDValue, getIDText));
            AddFilterDataTogrid(1, NoOfRec > 0 ? NoOfRec : int.MaxValue);
        }

        /// <summary>
        /// Shows records From..UpTo (1-based) of the report in the list.
        /// </summary>
        private void AddFilterDataTogrid(int From, int UpTo)
        {
            if (!DataSetHasValue(dsReport))
            {
                return;
            }
            dsFilterData = dsReport.Clone();
            DataTable dtReport = dsReport.Tables[0];
            for (int i = From - 1; i < dtReport.Rows.Count && i < UpTo; i++)
            {
                dsFilterData.Tables[0].ImportRow(dtReport.Rows[i]);
            }
            if (gvParentgrid == null)
            {
                gvParentgrid = new BrironexTrueDbGridNew();
                gvParentgrid.Name = "gvParentgrid";
                gvParentgrid.Dock = DockStyle.Fill;
                gvParentgrid.AllowAddNew = false;
                gvParentgrid.AllowDelete = false;
                gvParentgrid.DoubleClick += new EventHandler(BrironexTrueDbGridNew_DoubleClick);
                this.Controls.Add(gvParentgrid);
            }
            gvParentgrid.SetDataBinding(dsFilterData, dsFilterData.Tables[0].TableName, true);
        }
    }
}
