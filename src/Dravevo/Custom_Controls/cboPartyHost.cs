/*
 * Defines two combo-box controls. cboPartyHost refreshes its list each time the drop-down is about
 * to open: the inner ComboBox's BeforeOpen event calls the virtual SetDropDown. SetDropDown does
 * nothing here, and the balance and address helpers return fixed defaults, so a derived class
 * supplies the data. cboUserLocation binds to a copy of the global user-location table and puts a
 * blank choice at the top when the user has more than one location. It reports any failure through
 * the global error handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Dravevo.Inventory;
using ZenroLor;
using SystemClass;
using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    public class cboPartyHost : BrironexComboBoxHost
	{
		private System.ComponentModel.IContainer components;
        public DateTime TrnDate;
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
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
		}
		#endregion

		public cboPartyHost()
		{
			((ZenroLor.ComboBoxRibbon)this.Control).ComboBox.BeforeOpen += new CancelEventHandler(cboPartyHost_BeforeOpen);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Draw the container frame.
			base.OnPaint (pe);
		}


		private void cboPartyHost_BeforeOpen(object sender, CancelEventArgs e)
		{
			SetDropDown();
		}
		/// <summary>
		/// Empty here; an override fills the list and runs before every open.
		/// </summary>
		public virtual void SetDropDown()
		{
		}
        public virtual void SetDropDownByPostingAcc(Int64 FKAccountID)
		{
		}

        /// <summary>
        /// The defaults return "0" for balance and "" for address, with or without a dsParty, so
        /// callers get a value when no override exists.
        /// </summary>
        public virtual string currbal(dsParty dsParty)
        {
            return "0";
        }
        public virtual string Address(dsParty dsParty)
        {
            return "";
        }
        public virtual string currbal()
        {
            return "0";
        }
        public virtual string Address()
        {
            return "";
        }
	}

    public class cboUserLocation : ZenroLor.BrironexComboBox
    {
        private System.ComponentModel.IContainer components;

        public cboUserLocation()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Draw the container frame.
            base.OnPaint(pe);
        }

        private void cboUserLocation_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cboUserLocation_ValueChange(object sender, EventArgs e)
        {
        }

        public void SetDropDown()
        {
            try
            {
                DataSet ds = new DataSet();
                // Works on a copy so the inserted blank row never reaches the shared
                // General.gbldsUserLocation.
                ds = General.gbldsUserLocation.Copy();
                // The blank row (value 0) is added only when there is more than one location and
                // no row already has FKLocationID 0. For example, a user with one location sees
                // only that location.
                if (General.gblIntUserLocationCount > 1 && ds.Tables[0].Select("FKLocationID=0").Length == 0)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    dr["FKLocationID"] = 0;
                    dr["StockLocation"] = "";
                    ds.Tables[0].Rows.InsertAt(dr, 0);
                    // InsertAt puts the blank row first, and AcceptChanges marks it unchanged
                    // rather than added.
                    ds.Tables[0].AcceptChanges();
                }
                this.DataSource = ds.Tables[0];
                this.DisplayMember = "StockLocation";
                this.ValueMember = "FKLocationID";
                // These name lookups expect StockLocation, FKUserID and FKLocationID columns; a
                // missing one throws and lands in the catch.
                Splits[0].DisplayColumns["StockLocation"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                Splits[0].DisplayColumns["FKUserID"].Visible = false;
                Splits[0].DisplayColumns["FKLocationID"].Visible = false;
                this.AfterSetDropDown();
            }
            catch (Exception err)
            {
                SystemClass.GlobalError.ErrorHandling(100, err, true, err.Message, "cboUserLocation_SetDropDwn()");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboUserLocation));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.ExtendRightColumn = true;
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            // 
            // cboUserLocation
            // 
            this.ExtendRightColumn = true;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboUserLocation_BeforeDropDown);
            this.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboUserLocation_ValueChange);
            // 
            // PropBag
            // 
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
