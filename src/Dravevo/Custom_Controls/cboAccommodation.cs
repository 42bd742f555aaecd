/*
 * Accommodation combo box that loads its list from the accommodation service on demand. SetWs runs
 * in both constructors and points the base class at the service, the accommodation form and the
 * list table. SetDropDown fetches rows for the typed prefix and FKAccomTypeID, filters them to
 * vacant ones when IsVacant is set, and fills the list through base.GetddList.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Dravevo.CommonUI;
using wsTrekkerWinServices;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public partial class cboAccommodation : BrironexComboBox
    {

        private wsAccommodation objwsAccom;
        /// <summary>
        /// Set by the caller before SetDropDown runs. It is passed to the service together with the
        /// typed prefix.
        /// </summary>
        public Int64 FKAccomTypeID;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public cboAccommodation()
        {
            InitializeComponent();
            SetWs();

        }

        /// <summary>
        /// DropDown with 7 Parameters
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="Name"></param>
        /// <param name="TabIndex"></param>
        /// <param name="TabStop"></param>
        public cboAccommodation(int x, int y, int width, int height, string Name, int TabIndex, Boolean TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            // Both constructors create objwsAccom. SetDropDown depends on it.
            SetWs();

        }

        private void SetWs()
        {
            FormTag = 6818;
            FormInfo = "Dravevo.CommonUI.frmAccommodation";
            objwsAccom = new wsAccommodation();
            objwsBase = objwsAccom;
            // Until SetDropDown runs, dtList is the empty list table from the service's typed
            // dataset.
            dtList = objwsAccom.dsAccommodationList.Accommodation_Mas;

        }


        public override void SetDropDown()
        {
            DataSet ds = new DataSet();
            // Each call fetches again and replaces dtList, so earlier results are not reused.
            ds = objwsAccom.wsGetDataForAdvBooking(this.Prefix, FKAccomTypeID);
            dtList = ds.Tables[0];
            if (IsVacant)
            {
                // The filter works on the default view, so only rows with Status 'V' are listed
                // while the table keeps every row.
                dtList.DefaultView.RowFilter = "Status = 'V'";
            }

            this.DataSource = dtList;
            UniqueColumn = objwsAccom.UniqueColumn;
            DisplayMem = UniqueColumn;
            // The list displays the service's unique column and returns PKID as the selected
            // value.
            ValueMem = "PKID";
            base.GetddList();

        }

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
            components = new System.ComponentModel.Container();
        }


    }
}
