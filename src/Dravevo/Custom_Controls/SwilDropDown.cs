/*
 * Drop-down that rebuilds its list every time it opens. The open handler calls SetDropDown, which
 * runs the base setup first. SetData then raises RecordCount by one page and asks objwsBase for
 * data by Prefix. GetddList binds a copy of dtList, with a --New-- row on top when IsNewRequired
 * is set. OpenMasterForm opens the form type named in FormInfo for the current row and, after a
 * save, puts that record's UniqueColumn value into NewValue.
 */
using System;
using System.Data;
using System.ComponentModel;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class SwilDropDown : ZenroLor.BrironexDropDown
    {
        internal wsTrekkerWinServices.wsMaster objwsBase;
        public DataTable dtList = null;
        /// <summary>
        /// Page size for SetData, read from the global product count when the control is built.
        /// </summary>
        public int Count = SystemClass.General.gblintProductCount;
        public int RecordCount = 0;
        /// <summary>
        /// Text column that names a row: GetddList checks and fills the --New-- row in it, and
        /// OpenMasterForm reads the saved value from it.
        /// </summary>
        public string UniqueColumn;

        public string DisplayMem = "";
        public string ValueMem = "";

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This constructor starts hidden. Each constructor calls SetddProperties after
        /// InitializeComponent and subscribes the open event.
        /// </summary>
        public SwilDropDown()
            : base()
        {
            this.InitializeComponent();
            this.Visible = false;

            SetddProperties();
            this.DropDownOpen += new EventHandler(SwilDropDown_DropDownOpen);
        }

        public SwilDropDown(IContainer container)
            : base()
        {
            container.Add(this);
            this.InitializeComponent();

            SetddProperties();
            this.DropDownOpen += new EventHandler(SwilDropDown_DropDownOpen);
        }

        /// <summary>
        /// Sized and named as given, shown or hidden as IsVisible says.
        /// </summary>
        public SwilDropDown(int width, int height, string Name, bool IsVisible)
            : base(width, height, Name, IsVisible)
        {
            this.InitializeComponent();

            SetddProperties();
            this.DropDownOpen += new EventHandler(SwilDropDown_DropDownOpen);
        }

        public override void OpenMasterForm()
        {
            base.OpenMasterForm();
            if (FormInfo != "" && DataSource != null)
            {
                Int64 MasterID = GeneralClass.SwilConvert.ToInt64(this.Columns[IDColumn].CellValue(Row));
                // The --New-- row carries ID -1, so it is passed on as 0.
                if (MasterID < 0) MasterID = 0;
                object[] paramArray = new object[] { this.Tag, GeneralClass.SwilConvert.ToInt64(MasterID) };
                // FormInfo is looked up as a type name in this assembly, ignoring case, and
                // constructed with Tag and the ID. The result must derive from frmBaseFormView, or
                // the cast below throws.
                var objGeneral = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(this.FormInfo, true, System.Reflection.BindingFlags.Default, null, paramArray, null, null);

                Dravevo.Base.frmBaseFormView objFormView = (Dravevo.Base.frmBaseFormView)objGeneral;
                objFormView.CloseForm = true;
                objFormView.ShowDialog();
                // A positive nUID after the modal form closes takes UniqueColumn from the first
                // row of the form's first table.
                if (UniqueColumn != "" && objFormView.nUID > 0)
                {
                    NewValue = GeneralClass.SwilConvert.ToString(objFormView.dsBase.Tables[0].Rows[0][UniqueColumn]);
                }
            }
        }

        public override void SetDropDown()
        {
            base.SetDropDown();
            this.SetData();
            this.GetddList();
        }

        public override void SetData()
        {
            // With Count 50, a reset gives RecordCount 50, and two later calls without a reset
            // give 100 and then 150.
            if (ResetRecordCount == true) RecordCount = Count;
            else RecordCount = RecordCount + Count;

            if (objwsBase != null)
            {  
                this.objwsBase.wsGetData(Prefix, this.RecordCount);
            }
        }
        public void GetddList()
        {
            if (dtList != null)
            {
                // The Select check adds the --New-- row only once, however often the list opens.
                if (IsNewRequired == true && dtList.Select(UniqueColumn + "='--New--'").Length == 0)
                {
                    DataRow drNew = dtList.NewRow();
                    drNew[IDColumn] = -1;
                    drNew[UniqueColumn] = "--New--";
                    if (DisplayMem != "" && DisplayMem != UniqueColumn) drNew[DisplayMem] = "--New--";
                    dtList.Rows.InsertAt(drNew, 0);
                    dtList.AcceptChanges();
                }
                DataSet ds = new DataSet();
                // The grid gets a copy, so later changes to dtList show only after the next
                // GetddList.
                ds.Tables.Add(dtList.Copy());
                this.SetDataBinding(ds, ds.Tables[0].TableName, false);
                if (DisplayMem != "")
                {
                    this.DisplayMember = DisplayMem;
                    this.ValueMember = ValueMem;
                }
                for (int i = 0; i < this.DisplayColumns.Count; i++)
                {
                    // Any field whose name contains ID (case-sensitive, for example FKProdID) is
                    // hidden.
                    if (this.DisplayColumns[i].DataColumn.DataField.Contains("ID")) this.DisplayColumns[i].Visible = false;
                }

                if (this.DisplayMember != null)
                {
                    try
                    {
                        this.DisplayColumns[this.DisplayMember].AutoSize();
                    }
                    catch { }
                }

                // With IsNewRequired and only the --New-- row, RowCount 1 fails this test and the
                // selection is left alone. Otherwise the first real row is selected, and Bookmark
                // and LastRow follow it.
                if (this.RowCount > (IsNewRequired == true ? 1 : 0))
                {
                    this.Row = -1;
                    if (IsNewRequired == true) this.Row = 1;
                    else this.Row = 0;
                    this.Bookmark = this.Row;
                    LastRow = this.Bookmark;
                }
            }
        }
        void SwilDropDown_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }

        public virtual void SetddProperties()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
