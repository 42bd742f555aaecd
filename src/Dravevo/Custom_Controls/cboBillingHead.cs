/*
 * A combo box that lists billing heads fetched from the billing head web service. SetWS ties the
 * base combo to that service: it becomes the base service object, its BillingHead_Mas table
 * becomes the list table, and its UniqueColumn becomes the display column. On each SetDropDown the
 * base prepares first, then the service refills its dataset for the prefix and TransactionType,
 * and GetddList reads the refilled table. Both constructors run InitializeComponent before SetWS.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using C1.Win.C1List;
using VelveMex;
using Dravevo.CommonUI;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Billing head combo; TransactionType narrows the list each time it is fetched.
    /// </summary>
    public class cboBillingHead : BrironexComboBox
    {
        /// <summary>
        /// Sent to the service on every fetch, so a change takes effect on the next SetDropDown;
        /// the empty default is sent unchanged.
        /// </summary>
        public string TransactionType = "";
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(cboBillingHead));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private wsBillingHeadMaster objwsBillingHead;
        public cboBillingHead()
        {
            InitializeComponent();
            SetWS();
        }
        public cboBillingHead(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            // SetWS comes last, after the position and name are applied.
            SetWS();
        }

        private void SetWS()
        {
            FormTag = 217;
            FormInfo = "Dravevo.CommonUI.BillingHeadMaster";
            objwsBillingHead = new wsTrekkerWinServices.wsBillingHeadMaster();
            objwsBase = objwsBillingHead;
            // dtList refers to the service's own table rather than a separate one, so the refill
            // in SetDropDown shows up here without any reassignment.
            dtList = objwsBillingHead.dsBillingHeadList.BillingHead_Mas;
            UniqueColumn = objwsBillingHead.UniqueColumn;
            DisplayMem = UniqueColumn;
            // Shows the unique column but stores PKID, unlike the narration drop-down.
            ValueMem = "PKID";
        }

        /// <summary>
        /// The base setup runs first, then the service is asked for heads matching the prefix and
        /// transaction type before the list is read.
        /// </summary>
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            base.SetDropDown(Prefix, RecordCount);

            // This must come before GetddList, which reads whatever rows this call left in dtList.
            objwsBillingHead.wsGetDataForList(Prefix, TransactionType);
            base.GetddList();
        }


    }
}
