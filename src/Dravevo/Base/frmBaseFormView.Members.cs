using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;

namespace Dravevo.Base
{
    /// <summary>
    /// The list side of frmBaseFormView. A list screen (frmStateMaster, CustomerMaster, ...) sets
    /// dsBaseList to its service's list dataset and FormInfo to the class name of the entry form
    /// of one record; the base then shows the list in dgName and opens FormInfo for the record
    /// that is double-clicked (or for a new one). A one-record screen leaves dsBaseList null and
    /// dgName stays hidden.
    /// </summary>
    public partial class frmBaseFormView
    {
        /// <summary>
        /// The list grid, in gbBase. List screens set its columns, drop-downs and events in their
        /// own designer code, so it exists before their InitializeComponent runs.
        /// </summary>
        public BrironexTrueDbGridNew dgName;
        /// <summary>
        /// Class name of the entry form opened for a record of the list, e.g.
        /// "Dravevo.CommonUI.StateMaster"; empty when the list opens nothing.
        /// </summary>
        public string FormInfo = "";
        /// <summary>
        /// The service's list dataset, shown in dgName; null on a one-record screen.
        /// </summary>
        public DataSet dsBaseList;
        /// <summary>
        /// False makes the list read-only: its rows are changed only through the entry form.
        /// </summary>
        public bool IsAllowEdit = true;
        /// <summary>
        /// Whether the screen offers to upload images for its record; on by default, as
        /// MasterBase's copy of this view sets it, and turned off by screens with no images
        /// (QueryCreate).
        /// </summary>
        public bool IsUploadImage = true;
        /// <summary>
        /// Set by the lists of pending bills (opening balances), whose rows are the bills.
        /// </summary>
        public bool PendingBills;
        /// <summary>
        /// Form View: opens the entry form (FormInfo) of the record under the cursor. It joins the
        /// Home group when the list is first read; a screen may hide it in SetFormLoad.
        /// </summary>
        public BrironexRibbonButton rbtnFormView;

        private void CreateListGrid()
        {
            dgName = new BrironexTrueDbGridNew();
            dgName.Name = "dgName";
            dgName.Dock = DockStyle.Fill;
            dgName.Visible = false;
            dgName.DoubleClick += new EventHandler(dgName_OpenRecord);
            dgName.KeyDown += new KeyEventHandler(dgName_KeyDown);
            gbBase.Controls.Add(dgName);
            rbtnFormView = new BrironexRibbonButton("rbtnFormView", "Form View", "", "Form View", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            rbtnFormView.Click += new EventHandler(rbtnFormView_Click);
        }

        private void rbtnFormView_Click(object sender, EventArgs e)
        {
            OpenForm(FormInfo, false, true);
        }

        /// <summary>
        /// Refresh of a list: reads it again. Screens that read their list otherwise override it.
        /// </summary>
        public virtual void BaseRefresh()
        {
            ReadData();
        }

        /// <summary>
        /// Reloads the list (or the record) shown by the form.
        /// </summary>
        public void SetForm()
        {
            SetForm(nUID);
        }

        /// <summary>
        /// Fills dsBaseList from the service and shows it in dgName. List screens override it to
        /// set their column captions first, then call the base.
        /// </summary>
        public virtual void ReadData()
        {
            if (dsBaseList == null)
            {
                return;
            }
            objwsBase.wsGetData();
            dgName.SetDataBinding(dsBaseList, dsBaseList.Tables[0].TableName, true);
            if (!IsAllowEdit)
            {
                dgName.AllowUpdate = false;
                dgName.AllowAddNew = false;
                dgName.AllowDelete = false;
            }
            dgName.Visible = true;
            if (!rgbHome.Items.Contains(rbtnFormView))
            {
                rgbHome.Items.Add(rbtnFormView);
            }
        }

        /// <summary>
        /// Runs after the list has been read, for screens that adjust the grid or FormInfo to what
        /// was read.
        /// </summary>
        public virtual void PostSetForm()
        {
        }

        private void ReadList()
        {
            if (dsBaseList != null)
            {
                ReadData();
                PostSetForm();
            }
        }

        /// <summary>
        /// Opens the entry form Form (the screen's FormInfo) as a dialog with this form's Tag and
        /// the PKID of the record under the cursor of dgName, or 0 for a new record, then reads
        /// the list again. A screen whose entry form takes another key overrides it.
        /// </summary>
        public virtual void OpenForm(string Form, bool IsFromNew, bool IsFromEdit)
        {
            if (Form == "")
            {
                return;
            }
            long RecordID = 0;
            DataRowView drvList = null;
            if (!IsFromNew && dsBaseList != null)
            {
                BindingManagerBase bmList = BindingContext[dsBaseList, dsBaseList.Tables[0].TableName];
                if (bmList.Count > 0 && bmList.Position >= 0)
                {
                    drvList = bmList.Current as DataRowView;
                }
            }
            if (drvList != null && drvList.Row.Table.Columns.Contains("PKID"))
            {
                RecordID = SwilConvert.ToInt64(drvList.Row["PKID"]);
            }
            Form frmEntry = Assembly.GetExecutingAssembly().CreateInstance(Form, true, BindingFlags.Default, null, new object[] { Tag, RecordID }, null, null) as Form;
            if (frmEntry == null)
            {
                return;
            }
            if (frmEntry is frmBaseFormView)
            {
                ((frmBaseFormView)frmEntry).UserDefinedFormID = UserDefinedFormID;
            }
            frmEntry.ShowDialog();
            frmEntry.Dispose();
            BaseRefresh();
        }

        private void dgName_OpenRecord(object sender, EventArgs e)
        {
            if (dsBaseList != null && !dgName.AllowUpdate)
            {
                OpenForm(FormInfo, false, true);
            }
        }

        private void dgName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Control && !e.Alt && !e.Shift)
            {
                dgName_OpenRecord(sender, e);
            }
        }
    }
}
