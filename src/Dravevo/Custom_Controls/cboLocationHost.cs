/*
 * A labelled stock-location combo that reloads its list from the stock-location web service every
 * time its drop-down is about to open. Administrators make the call with an empty location ID, and
 * other users make it with their own location ID from the global settings. Only the StockLocation
 * column stays visible, and PKLocationID is the value behind each entry.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboLocationHost : ZenroLor.BrironexComboBoxHost
    {
        wsStockLocation objwsStockLocation = new wsStockLocation();
        private System.ComponentModel.IContainer components;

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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }


        public bool IncNonSaleable = false;

        #region Constructor
        public cboLocationHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible, bool IsNew)
        {
            base.SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
            // SetEvents hooks BeforeOpen on the inner C1 combo container, which is what drives
            // SetDropDown. The cast throws if the ribbon's combo is not a ComboBoxContainer.
            SetEvents();
        }
        #endregion Constructor

        public void SetDropDown()
        {
            string UserLocationID = SystemClass.General.gblboolIsAdmin ? "" : SystemClass.General.gblstrUserLocationID;
            objwsStockLocation.wsGetUserLocation(UserLocationID);

            this.Datasource = objwsStockLocation.dsStockLocationList.Tables[0];
            this.DisplayMember = "StockLocation";
            this.ValueMember = "PKLocationID";

            // Every column except StockLocation is hidden, including the PKLocationID value
            // column.
            for (int i = 0; i < this.Splits[0].DisplayColumns.Count; i++)
            {
                if (this.Splits[0].DisplayColumns[i].DataColumn.DataField.ToString() != "StockLocation")
                {
                    this.Splits[0].DisplayColumns[i].Visible = false;
                }
            }
        }

        private void SetEvents()
        {
            ((C1.Win.C1List.ComboBoxContainer)((ZenroLor.ComboBoxRibbon)Control).ComboBox).BeforeOpen += new CancelEventHandler(cboLocationHost_BeforeOpen);
        }

        private void cboLocationHost_BeforeOpen(object sender, CancelEventArgs e)
        {
            SetDropDown();
        }
    }
}
