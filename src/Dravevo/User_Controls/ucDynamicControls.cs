/*
 * Builds a data-entry panel from a form definition fetched through wsDynamic, then fills the
 * generated controls with a record's values. Every constructor except the parameterless one ends
 * in SetLoad, which resets per-record state, adds the tblControls panel and, for a positive form
 * ID, generates the controls. SetControlValues then picks a data source: a real record ID, the
 * definition's InitQuery, a supplied data set, XML, or the service's dsMain. GetControlValues
 * loads dsGetData, asks the wsBase service to load its record, and passes the service data set to
 * GetDataByWsUniqueGet. That method writes each definition row's column value into the control
 * whose sequence number matches, recording the values in parallel arrays indexed by definition
 * row.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Report;
using C1.Win.C1Schedule;
using C1.Win.C1TrueDBGrid;
using C1.Win.Olap;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Dravevo.Custom_Controls;
using Dravevo.Utilities;
using wsTrekkerWinServices;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {
        private string[] PtNewVal;

        /// <summary>
        /// Copy of PPvalue for each definition row, written at the end of each row visit in
        /// GetDataByWsUniqueGet.
        /// </summary>
        private string[] PtPVal;

        /// <summary>
        /// Sequence number of the control filled for each definition row, at the same index as
        /// PtPVal.
        /// </summary>
        private string[] PtControlSeq;

        /// <summary>
        /// Value loaded for each DynamicFrmDtl row, by row index. It is "" when the column is
        /// missing or the list is empty, and it stays null for control types that never assign it.
        /// </summary>
        private string[] PPvalue;

        private wsReports objReports = new wsReports();

        private wsSendRalbeto objSendRALBETO = new wsSendRalbeto();

        private string TimerValueSeq = "";

        /// <summary>
        /// Form definition taken from wsObjfrm.dsFrmDef in SetLoad. DynamicFrmTrn row 0 carries
        /// GetQuery and InitQuery; each DynamicFrmDtl row describes one control.
        /// </summary>
        public dsDynamicFrm dsFormDetails;

        /// <summary>
        /// Set from the constructor argument through SwilConvert.ToInt16, so it holds a 16-bit
        /// value.
        /// </summary>
        private int FormID = 0;

        private int rbnBaseHeight = 0;

        private wsDynamic wsObjfrm;

        internal wsBase objwsBase;

        private wsGeneralService objwsService;

        public Control FirstEditableControl;

        public string strFilterProduct = "";

        public string strFilterReferBy = "";

        public string RegionTree = "";

        public string AreaTree = "";

        public string StationTree = "";

        public string LocalityTree = "";

        public string AcGroupTree = "";

        public string ReferByTree = "";

        public string strFilterAcc = "";

        public string strFilterParty = "";

        /// <summary>
        /// Panel that SetLoad adds to Controls before controls are generated; FindControl searches
        /// it by attribute sequence number.
        /// </summary>
        public BrironexTableLayoutPanel tblControls;

        public BrironexTrueDbGridNew gvParentgrid;

        public Form ParentTran;

        public string CurrTableName;

        private bool RemainSameCol = false;

        private string PrevTableName;

        public DataSet dsMain;

        private dsProdUnique dsUniqueID;

        private dsMessage dsMessages;

        private BrironexButton btnView;

        private BrironexButton btnBack;

        private int nullCount = 0;

        /// <summary>
        /// "1" once an existing record is loaded (nUID &gt; 0 or FillParentGrid), otherwise "0".
        /// </summary>
        public string ID;

        private string recid;

        private string ServiceName;

        private string ControlVal;

        public string getIDValue;

        public string getIDText;

        /// <summary>
        /// Record number parsed from the ID string: the first 12 characters for a master,
        /// characters 12–23 for a transaction.
        /// </summary>
        private long nUID = 0L;

        /// <summary>
        /// Series number parsed from the first 12 characters of a transaction ID.
        /// </summary>
        private long FKSeriesID = 0L;

        public string FormName;

        private DataRow[] drTableCollection;

        protected SystemClass.General.FormMode nDevMode;

        private bool IsFromRpt;

        public bool IsFrmTranSaction = false;

        /// <summary>
        /// Line number used to pick a row with Select("SrNo=...") when it converts to a positive
        /// number.
        /// </summary>
        public string SrNo;

        /// <summary>
        /// When non-blank, GetControlValues reads dsGetData from this XML instead of running
        /// GetQuery.
        /// </summary>
        private string XML;

        /// <summary>
        /// Replaced with a new DataSet at the start of every GetControlValues call.
        /// </summary>
        public DataSet dsGetData;

        private int TotalOccupiedHeight = 0;

        private int SpaceBetweenControl = 4;

        private bool IsFrmMaster = false;

        public ucDynamicControls ucfordataGridView;

        private DataSet dsDetail = new DataSet();

        public int StepID = 0;

        public string CategoryTree = "";

        public string MarketingTree = "";

        public string BrandTree = "";

        public string AttributeTree = "";

        public string ProductTree = "";

        public string StrengthTree = "";

        /// <summary>
        /// Empty for administrators; otherwise limited to the user's location ID.
        /// </summary>
        public string strFilterLocation = SystemClass.General.gblboolIsAdmin ? "" : SystemClass.General.gblstrUserLocationID;

        private DataSet dsQueryList;

        private long QueryID;

        private long ParamID;

        public DataSet dsReport = new DataSet();

        public bool btnAccFltr = false;

        private int NoOfRec = 0;

        private DataSet dsFilterData = new DataSet();

        private string AttachmentFile = "";

        public short NoOfCopies = 1;

        public bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;

        public bool IsThermal = SystemClass.General.gblboolThermalPrinter;

        public string strFilter1 = "";

        public string strFilter2 = "";

        private DataRow drQuery;

        private ucAddMultipleControls ucQueryButton;

        /// <summary>
        /// Passed as the last argument to cboSeries.SetDropDown for entry-number controls.
        /// </summary>
        private string Tranalias = "";

        public frmDynamicpopUp objDynamicDetail;

        private BrironexButton btnAddDetail;

        public bool SetProdFilter = false;

        private BrironexDateTimePicker dtpFromDate;

        private BrironexDateTimePicker dtpToDate;

        private DataSet dsScheduleTran;

        private bool IsSchedule = false;

        public Report objReport;

        public short PageLength = 0;

        public string FormHeading;

        private DataSet dsValue;

        private IContainer components;

        /// <summary>
        /// Calls only InitializeComponent and skips SetLoad, so no form definition is loaded and no
        /// controls are generated.
        /// </summary>
        public ucDynamicControls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves both IsFrmMaster and IsFrmTranSaction false and sets no wsBase, so
        /// GetControlValues uses a service only if one is assigned later.
        /// </summary>
        public ucDynamicControls(object FormID, int rbnBaseHeight, bool IsFromRpt, string getIDValue, string getIDText)
        {
            InitializeComponent();
            SetLoad(FormID, rbnBaseHeight, IsFromRpt, getIDValue, getIDText);
        }

        /// <summary>
        /// Master form without a service object; IsFromRpt is fixed to false.
        /// </summary>
        public ucDynamicControls(object FormID, int rbnBaseHeight, string getIDValue, string getIDText)
        {
            InitializeComponent();
            IsFrmMaster = true;
            SetLoad(FormID, rbnBaseHeight, false, getIDValue, getIDText);
        }

        /// <summary>
        /// IDs longer than 35 characters carry two 12-character key fields followed by a line
        /// number. For example, 24 key characters plus "           3" give SrNo "3".
        /// </summary>
        internal ucDynamicControls(object FormID, int rbnBaseHeight, bool IsFromRpt, string getIDValue, string getIDText, wsBase objwsBase)
        {
            InitializeComponent();
            if (getIDValue.Length > 35)
            {
                SrNo = getIDValue.Substring(24).Trim();
            }

            this.objwsBase = objwsBase;
            IsFrmTranSaction = true;
            SetLoad(FormID, rbnBaseHeight, IsFromRpt, getIDValue, getIDText);
        }

        /// <summary>
        /// Master form backed by a service; it parses SrNo like the transaction constructor but
        /// sets IsFrmMaster instead.
        /// </summary>
        internal ucDynamicControls(object FormID, int rbnBaseHeight, string getIDValue, string getIDText, wsBase objwsBase)
        {
            InitializeComponent();
            if (getIDValue.Length > 35)
            {
                SrNo = getIDValue.Substring(24).Trim();
            }

            this.objwsBase = objwsBase;
            IsFrmMaster = true;
            SetLoad(FormID, rbnBaseHeight, false, getIDValue, getIDText);
        }

        /// <summary>
        /// The XML is stored before loading so a later GetControlValues call reads values from it
        /// instead of querying.
        /// </summary>
        internal ucDynamicControls(object FormID, int rbnBaseHeight, bool IsFromRpt, string getIDValue, string getIDText, wsBase objwsBase, string SrNo, string Xml)
        {
            InitializeComponent();
            XML = Xml;
            SetucDynamicControl(FormID, rbnBaseHeight, IsFromRpt, getIDValue, getIDText, objwsBase, SrNo);
        }

        /// <summary>
        /// The SrNo argument is used unless getIDValue is long enough to carry its own line number,
        /// which then overrides it.
        /// </summary>
        private void SetucDynamicControl(object FormID, int rbnBaseHeight, bool IsFromRpt, string getIDValue, string getIDText, wsBase objwsBase, string SrNo)
        {
            this.SrNo = SrNo;
            if (getIDValue.Length > 35)
            {
                this.SrNo = getIDValue.Substring(24).Trim();
            }

            this.objwsBase = objwsBase;
            IsFrmTranSaction = true;
            SetLoad(FormID, rbnBaseHeight, IsFromRpt, getIDValue, getIDText);
        }

        /// <summary>
        /// The supplied data set only steers SetControlValues into its init branch, because
        /// GetControlValues starts by replacing dsGetData.
        /// </summary>
        internal ucDynamicControls(object FormID, int rbnBaseHeight, bool IsFromRpt, string getIDValue, string getIDText, wsBase objwsBase, string SrNo, DataSet dsGetData)
        {
            InitializeComponent();
            this.dsGetData = dsGetData;
            SetucDynamicControl(FormID, rbnBaseHeight, IsFromRpt, getIDValue, getIDText, objwsBase, SrNo);
        }

        /// <summary>
        /// Resets every per-record field so the control starts as a new, unsaved record (ID "0",
        /// nUID and FKSeriesID 0).
        /// </summary>
        private void SetLoad(object FormID, int rbnBaseHeight, bool IsFromRpt, string getIDValue, string getIDText)
        {
            base.HScroll = false;
            base.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IsFromRpt = IsFromRpt;
            // A null ID becomes "0", which SetControlValues treats as "no record".
            this.getIDValue = ((getIDValue == null) ? "0" : getIDValue);
            this.getIDText = getIDText;
            this.FormID = SwilConvert.ToInt16(FormID);
            this.rbnBaseHeight = rbnBaseHeight;
            CurrTableName = "";
            RemainSameCol = false;
            PrevTableName = "";
            dsUniqueID = new dsProdUnique();
            nullCount = 0;
            ID = "0";
            recid = "0";
            ServiceName = "";
            ControlVal = "0";
            nUID = 0L;
            FKSeriesID = 0L;
            FormName = "";
            objwsService = new wsGeneralService();
            wsObjfrm = new wsDynamic();
            dsFormDetails = wsObjfrm.dsFrmDef;
            tblControls = new BrironexTableLayoutPanel();
            int verticalScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            // Right padding equal to the system scroll bar width keeps a vertical scroll bar from
            // covering the controls.
            tblControls.Padding = new System.Windows.Forms.Padding(0, 0, verticalScrollBarWidth, 0);
            base.Controls.Add(tblControls);
            // With a form ID of zero or below, only the empty panel exists; CreateBaseControls and
            // GenerateControls run only for a positive ID.
            if (SwilConvert.ToInt16(FormID) > 0)
            {
                CreateBaseControls();
                GenerateControls();
            }
        }

        /// <summary>
        /// Chooses the data source in priority order, and the first matching branch wins. Reading
        /// DynamicFrmTrn[0] assumes the definition has a transaction row.
        /// </summary>
        public void SetControlValues(object FormID, string getIDValue, string getIDText)
        {
            if (SwilConvert.ToInt16(FormID) <= 0)
            {
                return;
            }

            // The grid is refreshed before any values are loaded, whichever branch follows.
            GridView(getIDValue, getIDText);
            // The trimmed strings "0", "0           0" and "0           0           0" are zero
            // IDs made of 12-wide right-aligned fields, so they count as no record.
            if (getIDValue.Trim() != "" && getIDValue.Trim() != "0" && getIDValue.Trim() != "0           0" && getIDValue.Trim() != "0           0           0")
            {
                FillParentGrid(getIDValue, getIDText, RefreshGrid: true);
                return;
            }

            // A new record with an InitQuery is prefilled from that query with the current IDs
            // substituted.
            if (dsFormDetails.DynamicFrmTrn[0].InitQuery != "")
            {
                GetControlValues(getIDValue, getIDText, IsInit: true);
                return;
            }

            // A supplied data set with a line number also takes the init path.
            if (dsGetData != null && (SwilConvert.ToString(SrNo) != "" || SwilConvert.ToString(SrNo) == "0"))
            {
                GetControlValues(getIDValue, getIDText, IsInit: true);
                return;
            }

            // XML or a line number loads through GetQuery or the XML. Otherwise a service with a
            // dsMain loads through the service. If neither applies, nothing is loaded.
            if (SwilConvert.ToString(XML).Trim().Length > 0 || SwilConvert.ToString(SrNo) != "")
            {
                GetControlValues(getIDValue, getIDText, IsInit: false);
            }
            else if (objwsBase != null && objwsBase.dsMain != null)
            {
                GetControlValues(getIDValue, getIDText, IsInit: false);
            }
        }

        /// <summary>
        /// Loads an existing record: it clears the controls, makes RecID the current record, and
        /// marks it existing with ID "1" before loading.
        /// </summary>
        private void FillParentGrid(string RecID, string RecText, bool RefreshGrid)
        {
            clearcontrols(base.Controls);
            recid = RecID;
            getIDValue = RecID;
            getIDText = RecText;
            ID = "1";
            GetControlValues(RecID, RecText, IsInit: false);
            if (RefreshGrid)
            {
                GridView(getIDValue, getIDText);
            }
        }

        public void GetControlValues(string OriginalID, string OriginalText, bool IsInit)
        {
            dsGetData = new DataSet();
            string _Query = "";
            // Without a DynamicFrmTrn row, dsGetData stays an empty data set, so the final
            // GetDataByGetQuery step is skipped.
            if (((DataTable)dsFormDetails.DynamicFrmTrn).Rows.Count > 0)
            {
                if (!IsInit)
                {
                    if (SwilConvert.ToString(XML).Trim().Length > 0)
                    {
                        MemoryStream stream = new MemoryStream(Encoding.ASCII.GetBytes(XML));
                        stream.Position = 0L;
                        dsGetData.ReadXml(stream);
                    }
                    else
                    {
                        // GetQuery gets AddExtraParams with IsInit false and empty IDs; the IDs go
                        // in as named parameters instead.
                        _Query = AddExtraParams(dsFormDetails.DynamicFrmTrn[0].GetQuery, false, "", "");
                        dsGetData = wsObjfrm.GetDataSetByQuery(_Query, new string[2]
                        {
                    "id",
                    "IDText"
                        }, new object[2]
                        {
                    OriginalID,
                    OriginalText
                        });
                    }
                }
                else
                {
                    dsGetData = wsObjfrm.GetDataSetByQuery(AddExtraParams(dsFormDetails.DynamicFrmTrn[0].InitQuery, true, getIDValue, getIDText));
                }
            }

            // With no control definitions, nothing can be filled, so the method stops here.
            if (((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count <= 0)
            {
                return;
            }

            // The arrays are sized to the number of definition rows so PPvalue[j] lines up with
            // DynamicFrmDtl[j].
            PPvalue = new string[((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count];
            PtPVal = new string[((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count];
            PtControlSeq = new string[((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count];
            // The service path runs for transaction or master forms, or when the first definition
            // row names a service other than "" or "0".
            if (objwsBase != null && (IsFrmTranSaction || IsFrmMaster || (dsFormDetails.DynamicFrmDtl[0].ServiceName != "" && dsFormDetails.DynamicFrmDtl[0].ServiceName != "0" && dsFormDetails.DynamicFrmDtl[0].ServiceName != null)))
            {
                dsMain = objwsBase.dsMain;
                // Master services take the key from the first 12 characters. For example,
                // "000000000042..." gives nUID 42, and a shorter ID is converted whole.
                if (objwsBase.GetType().IsSubclassOf(typeof(wsMaster)))
                {
                    if (OriginalID.Trim() != "" && OriginalID.Trim() != "0" && OriginalID.Length >= 12)
                    {
                        nUID = SwilConvert.ToInt64(OriginalID.Substring(0, 12));
                    }
                    else
                    {
                        nUID = SwilConvert.ToInt64(OriginalID);
                    }

                    (objwsBase as wsMaster).wsGetUniqueData(SwilConvert.ToInt64(nUID));
                    // The ID flag follows the parsed key: a positive nUID marks an existing
                    // record.
                    if (nUID > 0)
                    {
                        ID = "1";
                    }
                    else
                    {
                        ID = "0";
                    }
                }
                else if (objwsBase.GetType().IsSubclassOf(typeof(wsTran)) && !IsFrmTranSaction)
                {
                    if (OriginalID.Trim() != "" && OriginalID.Trim() != "0")
                    {
                        FKSeriesID = SwilConvert.ToInt64(OriginalID.Substring(0, 12));
                        nUID = SwilConvert.ToInt64(OriginalID.Substring(12, 12));
                        if (nUID > 0)
                        {
                            ID = "1";
                        }
                        else
                        {
                            ID = "0";
                        }
                    }

                    (objwsBase as wsTran).wsGetData(FKSeriesID, SwilConvert.ToInt64(nUID));
                }

                // The service's data set, not dsGetData, is what fills the controls here.
                GetDataByWsUniqueGet(dsMain);
            }

            // Values from the query or XML are applied after the service values.
            if (dsGetData.Tables.Count > 0 && dsGetData.Tables[0].Rows.Count > 0)
            {
                GetDataByGetQuery(dsGetData);
            }
        }

        /// <summary>
        /// The parameter hides the dsGetData field, so every table lookup here uses the data set
        /// passed in, which is dsMain when called from GetControlValues. Each definition row's
        /// AttrTable must name a table in that data set.
        /// </summary>
        public void GetDataByWsUniqueGet(DataSet dsGetData)
        {
            PPvalue = new string[((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count];
            PtPVal = new string[((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count];
            PtControlSeq = new string[((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count];
            for (int j = 0; j < ((DataTable)dsFormDetails.DynamicFrmDtl).Rows.Count; j++)
            {
                // Rows labelled FKUserID are skipped; for new rows that column is filled from the
                // logged-in user instead.
                if (!(dsFormDetails.DynamicFrmDtl[j].AttrLabel != "FKUserID"))
                {
                    continue;
                }

                VelveMex.DataSets.drDynamicFrmDtl drFrmDtl = dsFormDetails.DynamicFrmDtl[j];
                string AttrSeq = drFrmDtl.AttrSeqNumber.ToString();
                string ctrlType = drFrmDtl.AttrControlType;
                string AttrColumn = drFrmDtl.AttrColumn;
                string AttrDataTxtField = drFrmDtl.AttrDataTxtField;
                _ = drFrmDtl.IsPassword;
                string AttrTable = drFrmDtl.TableName;
                bool AttrAutoPostbck = drFrmDtl.AttrAutoPostbck;
                // Definition rows without a table are not bound to data and keep a null PPvalue.
                if (!(AttrTable != ""))
                {
                    continue;
                }

                // An empty table gets one new row so the controls have a row to read. The user ID
                // and default location are stamped on it when those columns exist.
                if (dsGetData.Tables[AttrTable].Rows.Count == 0)
                {
                    DataRow dr = dsGetData.Tables[AttrTable].NewRow();
                    dsGetData.Tables[AttrTable].Rows.Add(dr);
                    if (dsGetData.Tables[AttrTable].Columns.Contains("FKUserID"))
                    {
                        dr["FKUserID"] = SystemClass.General.gblstrUserID;
                    }

                    if (dsGetData.Tables[AttrTable].Columns.Contains("FKLocationID"))
                    {
                        dr["FKLocationID"] = SystemClass.General.gblIntUserDefLocationID;
                    }
                }

                for (int i = 0; i < dsGetData.Tables[AttrTable].Rows.Count; i++)
                {
                    // A missing column sets PPvalue to "" and skips the rest, including the PtPVal
                    // and PtControlSeq entries for that row.
                    if (!(AttrTable != "") || !(AttrTable != null) || !dsGetData.Tables[AttrTable].Columns.Contains(AttrColumn))
                    {
                        PPvalue[j] = "";
                        continue;
                    }

                    DataRow drRes = null;
                    // With a positive SrNo, the matching line is used, or a newly appended row
                    // when none matches.
                    if (SwilConvert.ToInt64(SrNo) > 0 && dsGetData.Tables[AttrTable].Columns.Contains("SrNo"))
                    {
                        DataRow[] drCols = dsGetData.Tables[AttrTable].Select("SrNo=" + SrNo);
                        if (drCols.Length > 0)
                        {
                            drRes = drCols[0];
                        }
                        else
                        {
                            DataRow dr1 = dsGetData.Tables[AttrTable].NewRow();
                            dsGetData.Tables[AttrTable].Rows.Add(dr1);
                            drRes = dsGetData.Tables[AttrTable].Rows[dsGetData.Tables[AttrTable].Rows.Count - 1];
                        }
                    }
                    else
                    {
                        // Without a line number, rows are visited in order and each overwrites the
                        // control, so the last row's value is the one that stays.
                        drRes = dsGetData.Tables[AttrTable].Rows[i];
                    }

                    // The control type is compared in upper case, so definition values match
                    // regardless of case; unknown types change no control.
                    switch (ctrlType.ToUpper())
                    {
                        case "UNIQUEIDDROPDOWN":
                            {
                                cboUniqueID c1 = new cboUniqueID();
                                // This branch casts the service data set to dsPurchase, so it only
                                // works for services whose dsMain is of that type.
                                dsPurchase dsGeneral1 = (dsPurchase)objwsBase.dsMain;
                                c1.SetDropDown(dsGeneral1, 0, nUID);
                                // With a ValueSeq, the controlling list's change handler runs
                                // first so dependent lists refill. Then every definition row
                                // sharing that ValueSeq selects its own column's value, and
                                // PPvalue[j] keeps the last one set.
                                if (dsFormDetails.DynamicFrmDtl[j].ValueSeq != "" && dsFormDetails.DynamicFrmDtl[j].ValueSeq != "0")
                                {
                                    c1 = (cboUniqueID)FindControl(tblControls, dsFormDetails.DynamicFrmDtl[j].ValueSeq);
                                    CtrlValueChange_Click(c1, new EventArgs());
                                    VelveMex.DataSets.drDynamicFrmDtl[] dr2 = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + dsFormDetails.DynamicFrmDtl[j].ValueSeq + "'");
                                    foreach (DataRow drDtl2 in dr2)
                                    {
                                        c1 = (cboUniqueID)FindControl(tblControls, drDtl2["AttrSeqNumber"].ToString());
                                        // Selecting in an empty list is skipped and the value is
                                        // recorded as "".
                                        if (c1.ListCount > 0)
                                        {
                                            c1.SetSelectedValueOnValueChange(drRes[drDtl2["AttrColumn"].ToString()].ToString());
                                            PPvalue[j] = drRes[drDtl2["AttrColumn"].ToString()].ToString();
                                        }
                                        else
                                        {
                                            PPvalue[j] = "";
                                        }
                                    }
                                }
                                else if (c1.ListCount > 0)
                                {
                                    c1.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                    PPvalue[j] = drRes[AttrColumn].ToString();
                                }
                                else
                                {
                                    PPvalue[j] = "";
                                }

                                break;
                            }
                        case "DROPDOWNLIST":
                            {
                                BrironexComboBox c2 = new BrironexComboBox();
                                c2 = (BrironexComboBox)FindControl(tblControls, AttrSeq);
                                string ValueSequence = dsFormDetails.DynamicFrmDtl[j].ValueSeq;
                                // The combo is filled before any selection, because the ListCount
                                // checks below depend on the loaded items.
                                AddDataToSwilComboBox(AttrColumn, dsFormDetails.DynamicFrmDtl[j], c2, ValueSequence);
                                // Same dependent-list pattern as the unique-ID dropdown: fire the
                                // parent's change handler, then set each dependent from its own
                                // column.
                                if (ValueSequence != "" && ValueSequence != "0")
                                {
                                    c2 = (BrironexComboBox)FindControl(tblControls, ValueSequence);
                                    CtrlValueChange_Click(c2, new EventArgs());
                                    VelveMex.DataSets.drDynamicFrmDtl[] dr3 = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + ValueSequence + "'");
                                    foreach (DataRow c3 in dr3)
                                    {
                                        c2 = (BrironexComboBox)FindControl(tblControls, c3["AttrSeqNumber"].ToString());
                                        if (c2.ListCount > 0)
                                        {
                                            c2.SetSelectedValueOnValueChange(drRes[c3["AttrColumn"].ToString()].ToString());
                                            PPvalue[j] = drRes[c3["AttrColumn"].ToString()].ToString();
                                        }
                                        else
                                        {
                                            PPvalue[j] = "";
                                        }
                                    }
                                }
                                else if (c2.ListCount > 0)
                                {
                                    c2.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                    PPvalue[j] = drRes[AttrColumn].ToString();
                                }
                                else
                                {
                                    PPvalue[j] = "";
                                }

                                break;
                            }
                        case "SWILWEBCMBENTRYNO":
                            {
                                cboSeries CMBENTRYNO = new cboSeries();
                                CMBENTRYNO = (cboSeries)FindControl(tblControls, AttrSeq);
                                string ValueSequence2 = dsFormDetails.DynamicFrmDtl[j].ValueSeq;
                                // Entry-number lists are filled with empty filters and Tranalias
                                // before a value is selected.
                                CMBENTRYNO.SetDropDown("", "", 0, "", 0L, Tranalias);
                                if (ValueSequence2 != "" && ValueSequence2 != "0")
                                {
                                    CMBENTRYNO = (cboSeries)FindControl(tblControls, ValueSequence2);
                                    CtrlValueChange_Click(CMBENTRYNO, new EventArgs());
                                    VelveMex.DataSets.drDynamicFrmDtl[] dr4 = dsFormDetails.DynamicFrmDtl.GetSelectedRows("ValueSeq='" + ValueSequence2 + "'");
                                    foreach (DataRow dr in dr4)
                                    {
                                        CMBENTRYNO = (cboSeries)FindControl(tblControls, dr["AttrSeqNumber"].ToString());
                                        if (CMBENTRYNO.ListCount > 0)
                                        {
                                            CMBENTRYNO.SetSelectedValueOnValueChange(drRes[dr["AttrColumn"].ToString()].ToString());
                                            PPvalue[j] = drRes[dr["AttrColumn"].ToString()].ToString();
                                        }
                                        else
                                        {
                                            PPvalue[j] = "";
                                        }
                                    }
                                }
                                else if (CMBENTRYNO.ListCount > 0)
                                {
                                    CMBENTRYNO.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                    PPvalue[j] = drRes[AttrColumn].ToString();
                                }
                                else
                                {
                                    PPvalue[j] = "";
                                }

                                break;
                            }
                        case "CHECKBOX":
                            {
                                CheckBox c7 = new CheckBox();
                                c7 = (CheckBox)FindControl(tblControls, AttrSeq);
                                // The column text goes through SwilConvert.ToBoolean to set the
                                // check state.
                                c7.Checked = SwilConvert.ToBoolean(drRes[AttrColumn].ToString());
                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                        case "GRID":
                            {
                                BrironexTrueDbGridNew c4 = new BrironexTrueDbGridNew();
                                c4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                                c4 = (BrironexTrueDbGridNew)FindControl(tblControls, AttrSeq);
                                // Grids are bound through AddDataToGrid with their ValueSeq; no
                                // single value is recorded in PPvalue.
                                AddDataToGrid(dsFormDetails.DynamicFrmDtl[j], c4, dsFormDetails.DynamicFrmDtl[j].ValueSeq);
                                break;
                            }
                        case "TEXTBOX":
                            {
                                string temp = "";
                                BrironexTextBox c6 = new BrironexTextBox();
                                c6 = (BrironexTextBox)FindControl(tblControls, AttrSeq);
                                // The old text is kept so the change handler fires only when
                                // loading actually changed the value and the field is marked
                                // AttrAutoPostbck.
                                temp = SwilConvert.ToString(c6.Text);
                                c6.Text = drRes[AttrColumn].ToString();
                                // A non-empty Expression replaces the loaded text with its
                                // evaluated result, while PPvalue still records the raw column
                                // value.
                                if (c6.Expression.Trim().Length > 0)
                                {
                                    c6.Text = GetEvaluatedValue(c6);
                                }

                                if (temp != c6.Text && AttrAutoPostbck)
                                {
                                    CtrlValueChange_Click(c6, new EventArgs());
                                }

                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                        case "ENCRYPTEDTEXTBOX":
                            {
                                string temp2 = "";
                                BrironexTextBox EncryptedTextBox = new BrironexTextBox();
                                EncryptedTextBox = (BrironexTextBox)FindControl(tblControls, AttrSeq);
                                temp2 = SwilConvert.ToString(EncryptedTextBox.Text);
                                // Both the displayed text and PPvalue hold the encrypted form of
                                // the column value.
                                EncryptedTextBox.Text = SystemClass.General.Encrypt(drRes[AttrColumn].ToString());
                                if (EncryptedTextBox.Expression.Trim().Length > 0)
                                {
                                    // With an expression, the change handler fires immediately,
                                    // and may fire again below if the text changed and
                                    // autopostback is set.
                                    EncryptedTextBox.Text = SystemClass.General.Encrypt(GetEvaluatedValue(EncryptedTextBox));
                                    CtrlValueChange_Click(EncryptedTextBox, new EventArgs());
                                }

                                if (temp2 != EncryptedTextBox.Text && AttrAutoPostbck)
                                {
                                    CtrlValueChange_Click(EncryptedTextBox, new EventArgs());
                                }

                                PPvalue[j] = SystemClass.General.Encrypt(drRes[AttrColumn].ToString());
                                break;
                            }
                        case "CALENDAR":
                            {
                                string temp3 = "";
                                BrironexDateTimePicker c5 = new BrironexDateTimePicker();
                                c5 = (BrironexDateTimePicker)FindControl(tblControls, AttrSeq);
                                // Old and new dates are compared as strings after conversion, so
                                // the handler fires only when the date value really changed.
                                temp3 = SwilConvert.ToString(SwilConvert.ToDateTime(c5.Value));
                                c5.Value = SwilConvert.ToDateTime(drRes[AttrColumn].ToString());
                                if (temp3 != SwilConvert.ToString(SwilConvert.ToDateTime(c5.Value)) && AttrAutoPostbck)
                                {
                                    CtrlValueChange_Click(c5, new EventArgs());
                                }

                                break;
                            }
                        case "AUTOCOMPLETE":
                            {
                                txtAutoComplete txtTemp = new txtAutoComplete();
                                txtTemp = (txtAutoComplete)FindControl(tblControls, AttrSeq);
                                // IDQuery, with the current IDs substituted, can supply the ID the
                                // list is built from. A non-empty result is used as both IDValue
                                // and IDText; otherwise the form's own IDs are used.
                                if (drFrmDtl.IDQuery != "")
                                {
                                    string[] _Param = new string[0];
                                    object[] _Val = new object[0];
                                    string _Query = drFrmDtl.IDQuery;
                                    _Query = AddExtraParams(_Query, true, getIDValue, getIDText);
                                    string _Value = SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(_Query, _Param, _Val));
                                    if (_Value != "")
                                    {
                                        txtTemp.IDValue = _Value;
                                        txtTemp.IDText = _Value;
                                    }
                                    else
                                    {
                                        txtTemp.IDValue = getIDValue;
                                        txtTemp.IDText = getIDText;
                                    }
                                }
                                else
                                {
                                    txtTemp.IDValue = getIDValue;
                                    txtTemp.IDText = getIDText;
                                }

                                // The IDs are set before SetDropDown, and the list is built before
                                // the selection is applied.
                                txtTemp.SetDropDown();
                                txtTemp.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                break;
                            }
                        case "PRODUCTAUTOCOMPLETE":
                            {
                                cboProduct cboProductAuto = new cboProduct();
                                cboProductAuto = (cboProduct)FindControl(tblControls, AttrSeq);
                                // The list is seeded with the stored display text and the ID is
                                // selected. Text is assigned last so the box shows the stored
                                // name.
                                cboProductAuto.SetDropDown(drRes[AttrDataTxtField].ToString());
                                cboProductAuto.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                cboProductAuto.Text = drRes[AttrDataTxtField].ToString();
                                break;
                            }
                        case "CUSTOMERAUTOCOMPLETE":
                            {
                                cboCustomer cboCustomerAuto = new cboCustomer();
                                cboCustomerAuto = (cboCustomer)FindControl(tblControls, AttrSeq);
                                cboCustomerAuto.SetDropDown(drRes[AttrDataTxtField].ToString());
                                cboCustomerAuto.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                cboCustomerAuto.Text = drRes[AttrDataTxtField].ToString();
                                break;
                            }
                        case "VENDORAUTOCOMPLETE":
                            {
                                cboVendor cboVendorAuto = new cboVendor();
                                cboVendorAuto = (cboVendor)FindControl(tblControls, AttrSeq);
                                cboVendorAuto.SetDropDown(drRes[AttrDataTxtField].ToString());
                                cboVendorAuto.SetSelectedValueOnValueChange(drRes[AttrColumn].ToString());
                                cboVendorAuto.Text = drRes[AttrDataTxtField].ToString();
                                break;
                            }
                        case "PICTUREDIALOG":
                            {
                                btnPictureDialog btnpicdialog = new btnPictureDialog();
                                btnpicdialog = (btnPictureDialog)FindControl(tblControls, AttrSeq);
                                // Dialog buttons keep the raw column string (picture, font, color,
                                // folder or path) and record it in PPvalue.
                                btnpicdialog.PictureDefination = drRes[AttrColumn].ToString();
                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                        case "FONTDIALOG":
                            {
                                btnFontDialog btnfontdialog = new btnFontDialog();
                                btnfontdialog = (btnFontDialog)FindControl(tblControls, AttrSeq);
                                btnfontdialog.SetFont = SwilConvert.ToString(drRes[AttrColumn]);
                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                        case "COLORDIALOG":
                            {
                                btnColorDialog btncolordialog = new btnColorDialog();
                                btncolordialog = (btnColorDialog)FindControl(tblControls, AttrSeq);
                                btncolordialog.strColor = SwilConvert.ToString(drRes[AttrColumn]);
                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                        case "FOLDERDIALOG":
                            {
                                btnFolderDialog btnfolderdialog = new btnFolderDialog();
                                btnfolderdialog = (btnFolderDialog)FindControl(tblControls, AttrSeq);
                                btnfolderdialog.Path = SwilConvert.ToString(drRes[AttrColumn]);
                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                        case "FILEPATHDIALOG":
                            {
                                btnFilePathDialog btnfilepathdialog = new btnFilePathDialog();
                                btnfilepathdialog = (btnFilePathDialog)FindControl(tblControls, AttrSeq);
                                btnfilepathdialog.Path = SwilConvert.ToString(drRes[AttrColumn]);
                                PPvalue[j] = drRes[AttrColumn].ToString();
                                break;
                            }
                    }

                    // Runs after every row visit for a bound column, so later rows overwrite
                    // earlier entries at index j.
                    PtPVal[j] = PPvalue[j];
                    PtControlSeq[j] = AttrSeq;
                }
            }
        }
    }
}
