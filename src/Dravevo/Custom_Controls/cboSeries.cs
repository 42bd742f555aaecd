/*
 * A document series combo box that loads the series for a transaction from the general web service
 * and picks one by default. Each SetDropDown overload passes its arguments on, directly or through
 * another overload, to the seven-argument one. That method stores them in fields, fetches the list
 * and binds Series as text and PKSeriesID as value. It then chooses, in order, the global default
 * series, the last series recorded for TagName in DevMode 1, or else the first row. BeforeOpen
 * calls it again with the stored fields, so the list is fetched again each time it opens.
 */
using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public partial class cboSeries : BrironexComboBox
    {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A value of 1 sends location, customer and restricted series to the fetch and enables the
        /// last series lookup; any other value fetches without these filters.
        /// </summary>
        private int DevMode;
        /// <summary>
        /// Sent to the service only when DevMode is 1.
        /// </summary>
        private long FKCustomerID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboSeries));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.ColumnWidth = 100;
            this._dropDownList.Images.Add(((System.Drawing.Image)(resources.GetObject("_dropDownList.Images"))));
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            // 
            // cboSeries
            // 
            this.ColumnWidth = 100;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboInvNo_BeforeOpen);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsUserMaster objwsUser = new wsTrekkerWinServices.wsUserMaster();
        private string Transaction = "";
        /// <summary>
        /// DBNull by default and passed unchanged on every fetch; set it before calling
        /// SetDropDown.
        /// </summary>
        public object FilterGenerateNo = System.DBNull.Value;
        public string refTran = "";
        private string TagName = "";
        private string TranAlias = "";
        private string FilterLocation = "";
        /// <summary>
        /// 'B' by default and passed on every fetch.
        /// </summary>
        public char DocType = 'B';
        public cboSeries()
        {
            InitializeComponent();
        }
        public cboSeries(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            // The positional constructors widen the drop-down to 200; the parameterless one keeps
            // the width set in InitializeComponent.
            this.DropDownWidth = 200;
        }
        public cboSeries(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            this.DropDownWidth = 200;
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        private void cboInvNo_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reloads with the stored fields, but passes FormTag as TagName instead of the stored
            // TagName.
            SetDropDown(GeneralClass.SwilConvert.ToString(this.FormTag), Transaction, DevMode, refTran, FKCustomerID, FilterLocation, TranAlias);
        }
        public void SetDropDown(string TagName, string Transaction, int nDevMode, long FKCustomerID, string TranAlias)
        {
            // refTran defaults to Transaction, and the location comes from the user's location in
            // the six-argument overload.
            SetDropDown(TagName, Transaction, nDevMode, Transaction, FKCustomerID, TranAlias);
        }
        public void SetDropDown(string TagName, string Transaction, int nDevMode, string TranAlias)
        {
            // The customer is 0 and refTran is the transaction itself.
            SetDropDown(TagName, Transaction, nDevMode, Transaction, 0, TranAlias);
        }
        public void SetDropDown(string TagName, string Transaction, int nDevMode, string strFilterLocation, string TranAlias)
        {
            // The given location is used directly, skipping the user location lookup.
            SetDropDown(TagName, Transaction, nDevMode, Transaction, 0, strFilterLocation, TranAlias);
        }
        public void SetDropDown(string TagName, string Transaction, int nDevMode, string refTran, long FKCustomerID, string TranAlias)
        {
            // A blank user location becomes "0"; a value of "  " trims to length 0 and gives "0".
            string strLocClass = GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserLocationID).Trim().Length == 0 ? "0" : SystemClass.General.gblstrUserLocationID;

            SetDropDown(TagName, Transaction, nDevMode, refTran, FKCustomerID, strLocClass, TranAlias);
        }
        public void SetDropDown(string TagName, int nDevMode, string TranAlias)
        {
            // Transaction and refTran are empty and the customer is 0.
            SetDropDown(TagName, "", nDevMode, "", 0, TranAlias);
        }
        public void SetDropDown(string TagName, string Transaction, int nDevMode, string refTran, long FKCustomerID, string strFilterLocation, string TranAlias)
        {
            this.DevMode = nDevMode;
            this.Transaction = Transaction;
            this.TranAlias = TranAlias;
            this.refTran = refTran;
            this.FKCustomerID = FKCustomerID;
            this.FilterLocation = strFilterLocation;
            this.TagName = TagName;
            System.Data.DataSet dsSeries = new System.Data.DataSet();
            // Only DevMode 1 sends the location, customer and restricted series; otherwise they go
            // as "", 0 and "".
            if (1 == this.DevMode)
            {
                dsSeries = objwsGeneral.wsGetSeriesList(TranAlias, strFilterLocation, this.FilterGenerateNo, FKCustomerID, DocType, SystemClass.General.gblstrRestrictedSeries);
            }
            else
            {
                dsSeries = objwsGeneral.wsGetSeriesList(TranAlias, "", this.FilterGenerateNo, 0, DocType, "");
            }

            // The first table of the returned set becomes the list.
            this.DataSource = dsSeries.Tables[0];
            this.DisplayMember = "Series";
            this.ValueMember = "PKSeriesID";
            for (int i = 0; i < this.Splits[0].DisplayColumns.Count; i++)
            {
                // Any column whose field contains "ID", PKSeriesID among them, is hidden, but it
                // can still serve as the value member.
                if (this.Splits[0].DisplayColumns[i].DataColumn.DataField.Contains("ID"))
                    this.Splits[0].DisplayColumns[i].Visible = false;
            }
            // A non-blank global default series is applied as text and takes priority over the
            // recent document lookup.
            if (SystemClass.General.gblstrDefaultSeries.Trim() != String.Empty)
            {
                this.Text = SystemClass.General.gblstrDefaultSeries;
            }
            else if (1 == this.DevMode)
            {
                object[] obj = { GeneralClass.SwilConvert.ToString(TagName) };
                // Rows.Find needs a primary key on the LastSeries table; the row is looked up by
                // TagName.
                DataRow row = SystemClass.General.gbldsRecentDocument.Tables["LastSeries"].Rows.Find(obj);
                if (row != null)
                {
                    this.SelectedValue = GeneralClass.SwilConvert.ToInt64(row["FKSeriesID"]);
                }
            }
            // If nothing ended up selected, the value converts to 0; the first row is then chosen,
            // or the text is cleared when the list is empty.
            if (GeneralClass.SwilConvert.ToInt64(this.SelectedValue) == 0)
            {
                if (this.ListCount > 0)
                {
                    this.SelectedIndex = 0;
                }
                else
                {
                    base.Text = "";
                }
            }

            // Runs after the selection is made, so the base setup sees the final choice.
            base.AfterSetDropDown();
        }
    }
}
