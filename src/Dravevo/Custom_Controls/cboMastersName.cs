/*
 * Defines a combo box that lists master names fetched from a wsmergeMaster service. The
 * constructors only set column settings: Master is both the unique and the display column, ID is
 * the value, values are non-integer and IsNewRequired is off. Data is fetched each time
 * SetDropDown runs. After the base setup, that call creates a new service object, replaces ds with
 * its result and takes the first table as dtList, then calls GetddList.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;


using C1.Win.C1List;
using C1.Win.C1Input;

using wsTrekkerWinServices;


namespace Dravevo.Custom_Controls
{
    public class cboMastersName : BrironexComboBox
    {
        #region Initialization

        private System.ComponentModel.IContainer components;
        private System.Data.DataSet ds = new System.Data.DataSet();
        wsmergeMaster objwsMergeMaster;
        public string TableName;
        public cboMastersName()
        {
            InitializeComponent();
            SetWs();
        }

        public cboMastersName(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            UniqueColumn = "Master";
            DisplayMem = "Master";
            ValueMem = "ID";
            SelectedValueIsInt = false;
            IsNewRequired = false;
        }

        

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
            base.OnPaint(pe);
        }
        #endregion

        #region Functions
        public override void SetDropDown()
        {
            // The base setup runs before the list source is replaced.
            base.SetDropDown();

            objwsMergeMaster = new wsmergeMaster();

            // This overwrites the empty DataSet created for the field, so ds always holds the most
            // recent fetch.
            ds = objwsMergeMaster.wsGetAllMaster();
            dtList = ds.Tables[0];
            base.GetddList();
            // Hiding happens after GetddList and looks columns up by name, so the first returned
            // table needs ID, PrimaryKey and Table columns.
            base.Splits[0].DisplayColumns["ID"].Visible = false;
            base.Splits[0].DisplayColumns["PrimaryKey"].Visible = false;
            base.Splits[0].DisplayColumns["Table"].Visible = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
