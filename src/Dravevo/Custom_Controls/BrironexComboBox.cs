using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Forms.Design;

namespace Dravevo.Custom_Controls
{
    public class BrironexComboBox : ZenroLor.BrironexComboBox
    {
        #region Initialization of Variabels
        /// <summary>
        /// Initialization of global variables
        /// </summary>
        public int Count = SystemClass.General.gblintProductCount;
        public string FormInfo = "";
        public object FormTag = 0;
        public int RecordCount = 0;
       
        internal wsTrekkerWinServices.wsMaster objwsBase;
        #endregion

        #region Component Designer Generated Code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BrironexComboBox()
            : base()
		{
            InitializeComponent();
            BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(BrironexComboBox_BeforeDropDown);
            ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(BrironexComboBox_ValueChange);
        }
        /// <summary>
        /// Constructor that also places the combo: position, size, name and tab order.
        /// </summary>
        public BrironexComboBox(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
            : this()
        {
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
        }
        #endregion

        #region IsNumeric
        /// <summary>
        /// Whether the values compare as numbers; off, they compare as text.
        /// </summary>
        public bool IsNumeric
        {
            get { return this.SelectedValueIsInt; }
            set { this.SelectedValueIsInt = value; }
        }
        #endregion

        #region SetProperties
        /// <summary>
        /// Position, size, name and tab order as the seven-argument form, plus the Tag.
        /// </summary>
        public void SetProperties(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            this.Tag = Tag;
        }
        #endregion

        #region OnPaint
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        #endregion

        #region BrironexComboBox_BeforeDropDown
        /// <summary>
        /// Before Dropdown event
        /// </summary>
        /// <param name="sender">Object triggered event</param>
        /// <param name="e">Event Arguments</param>
        void BrironexComboBox_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (base.ListCount == 0) SetDropDown();
        }
        #endregion

        #region BrironexComboBox_ValueChange
        /// <summary>
        /// Value Change
        /// </summary>
        /// <param name="sender">Object triggered event</param>
        /// <param name="e">Event Arguments</param>
        void BrironexComboBox_ValueChange(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToInt64(base.SelectedValue) == -1)
            {
                OpenMasterForm();
            }
        }
        #endregion

        #region OpenMasterForm
        /// <summary>
        /// Method to call rendered form
        /// </summary>
        public override void OpenMasterForm()
        {
            base.OpenMasterForm();
            if (FormInfo != "")
            {
                string strValue = GeneralClass.SwilConvert.ToString(base.SelectedValue);
                long PKID = 0;

                if (strValue.Length > 0 && strValue.Substring(0, 1) == "~")
                {
                    PKID = GeneralClass.SwilConvert.ToInt64(strValue.Substring(1));
                }
                else {
                    PKID = GeneralClass.SwilConvert.ToInt64(strValue);
                }
                if (PKID < 0) PKID = 0;
                object[] param = new object[] { this.FormTag, PKID };
                
                object objForm = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(FormInfo, true, System.Reflection.BindingFlags.Default, null, param, null, null);
                Dravevo.Base.frmBaseFormView frmView = (Dravevo.Base.frmBaseFormView)objForm;
                frmView.CloseForm = true;
                frmView.ShowDialog();
                if (frmView.nUID > 0)
                {
                    try
                    {
                        this.Text = GeneralClass.SwilConvert.ToString(frmView.dsBase.Tables[0].Rows[0][base.DisplayMember]);
                        if (this.Text == "") this.Text = GeneralClass.SwilConvert.ToString(frmView.dsBase.Tables[0].Rows[0][frmView.UniqueColumn]);
                        SetDropDown(this.Text);
                        base.SetSelectedValue(frmView.nUID);
                    }
                    catch
                    {
                        try
                        {
                            this.Text = GeneralClass.SwilConvert.ToString(frmView.dsBase.Tables[0].Rows[0][frmView.UniqueColumn]);
                            SetDropDown(this.Text);
                            base.SetSelectedValue(frmView.nUID);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    this.Text = "";
                }
            }
        }
        #endregion

        #region SetDropDown
        /// <summary>
        /// Method to populate the values for Combo
        /// </summary>
        public override void SetDropDown()
        {
            base.SetDropDown();
            base.SetPrefixText(DBNull.Value, true);            
        }
        #endregion
        #region SetDropDown(Prefix,RecordCount)
        /// <summary>
        /// Method to populate the values for Combo
        /// </summary>
        /// <param name="Prefix">String</param>
        /// <param name="RecordCount">Filtered Records</param>
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            if (objwsBase != null)
            {
                base.SetDropDown(Prefix, RecordCount);
                objwsBase.wsGetData(Prefix, RecordCount);
                GetddList();
            }
        }
        #endregion
        #region SetDropDownByID (ID)
        /// <summary>
        /// Method to populate the values for Combo
        /// </summary>
        /// <param name="PKID">PKID</param>
        public override void SetDropDownByID(long PKID)
        {
            if (objwsBase != null)
            {
                base.SetDropDownByID(PKID);
                objwsBase.wsGetData(PKID);
                GetddList();
            }
        }
        #endregion
        #region Constructor (container)
        /// <summary>
        /// The designer's form: the combo is added to the form's component container.
        /// </summary>
        public BrironexComboBox(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }
        #endregion
        #region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
