/*
 * Drop-down of accommodations filtered by an accommodation type, for advance booking.
 * SetddProperties creates the wsAccommodation service and binds the master form and the default
 * table. SetDropDown then queries the service with the typed prefix and FKAccomTypeID and rebinds
 * the list to the result.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using ZenroLor;
using wsTrekkerWinServices;


namespace Dravevo.Custom_Controls
{
    public class ddAccommodation : SwilDropDown
    {
        private wsAccommodation objwsAccom;
        /// <summary>
        /// Type filter passed to wsGetDataForAdvBooking. The caller sets it before SetDropDown, and
        /// it is 0 until then.
        /// </summary>
        public long FKAccomTypeID = 0;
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
            this.components = new System.ComponentModel.Container();
        }

        public ddAccommodation()
        {
            InitializeComponent();
            this.Name = "ddAccommodation";
            this.Size = new System.Drawing.Size(300, 118);
        }


        public override void SetddProperties()
        {
            this.Tag = 6818;
            this.FormInfo = "Dravevo.CommonUI.frmAccommodation";
            objwsAccom = new wsAccommodation();
            objwsBase = objwsAccom;
            dtList = objwsAccom.dsAccommodationList.Accommodation_Mas;
        }


        /// <summary>
        /// Relies on objwsAccom, which SetddProperties creates, so that call must come first. Each
        /// call fetches fresh rows for the current Prefix and type, and binds the first table
        /// before the columns are set and GetddList runs.
        /// </summary>
        public override void SetDropDown()
        {
            DataSet ds = new DataSet();
            ds = objwsAccom.wsGetDataForAdvBooking(this.Prefix, FKAccomTypeID);
            
            dtList = ds.Tables[0];
            this.DataSource = dtList;

            UniqueColumn = objwsAccom.UniqueColumn;
            DisplayMem = UniqueColumn;
            // Display and value are the same unique column, so the selected value is the displayed
            // accommodation text.
            ValueMem = UniqueColumn;
            this.FillOnKeyPress=false;
            GetddList();
          
        }
    }
}
