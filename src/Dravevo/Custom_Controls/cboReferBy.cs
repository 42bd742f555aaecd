/*
 * Shows a combo box of refer-by entries that it gets through a wsReferBy service object. Each
 * constructor first runs the designer setup in InitializeComponent. Two of the constructors then
 * position the control with SetProperties. All three finish with SetWS, which creates the service,
 * passes it to the base as objwsBase and tells the base which column to display and which holds
 * the value. SetDropDown is the load path. It does nothing until objwsBase exists, so SetWS must
 * come first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public partial class cboReferBy : BrironexComboBox
    {
        /// <summary>
        /// Typed handle on the same service instance that SetWS gives the base as objwsBase;
        /// SetDropDown needs it to call wsGetAllReferBy.
        /// </summary>
        wsReferBy objwsReferby;
        public DataSet dsParent;
        private System.ComponentModel.IContainer components = null;
       /// <summary>
       /// Created with the control; SetWS makes it the control's ContextMenuStrip and adds a menu
       /// item on each call.
       /// </summary>
       public ContextMenuStrip CTMSReferBy = new ContextMenuStrip();
        /// <summary>
        /// Passed to wsGetAllReferBy on every SetDropDown. It is true unless a caller clears it.
        /// </summary>
        public bool ExcludeHide = true;
        /// <summary>
        /// Second filter argument passed to wsGetAllReferBy; empty by default.
        /// </summary>
        public string ReferByFor = "";
        public cboReferBy()
            : base()
        {
            InitializeComponent();
            SetWS();
        }
        public cboReferBy(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
            : base()
        {
            InitializeComponent();
            // Positions and names the control before SetWS runs, unlike the parameterless
            // constructor.
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }
        public cboReferBy(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
            : base()
        {
            InitializeComponent();
            // Same as the previous overload, except that Tag is also passed to SetProperties.
            SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            SetWS();
        }
        /// <summary>
        /// Each call creates a new service object and adds another "Refer By List" menu item. Every
        /// constructor calls it once.
        /// </summary>
        public void SetWS()
        {
            // The base receives the form tag 214 and the type name of the refer-by master form.
            FormTag = 214;
            FormInfo = "Dravevo.CommonUI.frmReferByMaster";
            objwsReferby = new wsReferBy();
            objwsBase = objwsReferby;
            // The base's dtList comes from the service's dsRefferByList dataset. The service's
            // UniqueColumn doubles as the display column, and PKID is the value column.
            dtList = objwsReferby.dsRefferByList.Transaction;
            UniqueColumn = objwsReferby.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
            this.ContextMenuStrip = CTMSReferBy;
            CTMSReferBy.Items.Add("Refer By List");
        }
        private void cboReferBy_ValueChange(object sender, EventArgs e)
        {
        }
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // Nothing is loaded until SetWS has set objwsBase.
            if (objwsBase != null)
            {

                base.SetDropDown(Prefix, RecordCount);
                // Fetches after base.SetDropDown and before GetddList, so GetddList reads the
                // freshly loaded list filtered by ExcludeHide and ReferByFor.
                objwsReferby.wsGetAllReferBy(ExcludeHide,ReferByFor);
               
                GetddList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base always gets its own dispose call.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: BeginInit/EndInit bracket the changes on both the inner list and the
        /// control, and the layout strings and image come from this class's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboReferBy));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this._dropDownList.ColumnWidth = 100;
            this._dropDownList.ExtendRightColumn = true;
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            this.ColumnWidth = 100;
            this.ExtendRightColumn = true;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboReferBy_ValueChange);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
