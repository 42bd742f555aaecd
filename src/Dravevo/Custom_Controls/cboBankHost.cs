/*
 * Binds a bank drop-down to a bank list cached process-wide in SystemClass.General.gbldsBank. The
 * list is refetched through the general web service only when the database's LastUpdate stamp for
 * tblBank_Mas differs from the stamp stored on the cached DataSet. Each opening of the list runs
 * SetDropDown, which refreshes when needed, rebinds, keeps the current selection and hides the key
 * column. Picking the row whose value is "-1" opens the bank master form, reloads the list and
 * selects the bank that form reports.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboBankHost : ZenroLor.BrironexComboBoxHost
    {
        private wsGeneralService objwsGeneral = new wsGeneralService();
        private System.Data.DataSet dsBank = new DataSet();

        public cboBankHost()
        {
            this.Control.ComboBox.BeforeOpen += new CancelEventHandler(cboBankHost_BeforeOpen);
            this.Control.ComboBox.ValueChange +=new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboBankHost_ValueChange);
        }

        private IContainer components;
  
        public void SetDropDown()
        {
            // Starts from the shared cache. If the cache is null, isRefresh forces a fetch below,
            // so a null dsBank is never bound.
            dsBank = SystemClass.General.gbldsBank;
            bool isRefresh = false;

            long dsAccCount = 0;

            if (SystemClass.General.gbldsBank == null)
            {
                SystemClass.General.gbldsBank = new DataSet();
                isRefresh = true;

                if (!SystemClass.General.gbldsBank.ExtendedProperties.Contains("LastUpdate"))
                {
                    // A new cache is stamped "-1", so it differs from any database stamp other
                    // than -1 and is filled below.
                    SystemClass.General.gbldsBank.ExtendedProperties.Add("LastUpdate", "-1");
                }
            }

            dsAccCount = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", new string[] { "TableName", "PropertyName" }, new object[] { "tblBank_Mas", "LastUpdate" }));

            // Example: the cache is stamped "3" and the database returns 4, so the list is
            // refetched and restamped "4". Equal stamps reuse the cache without a web call.
            if (dsAccCount != GeneralClass.SwilConvert.ToInt64(SystemClass.General.gbldsBank.ExtendedProperties["LastUpdate"]))
            {
                isRefresh = true;
            }

            if (isRefresh)
            {
                SystemClass.General.gbldsBank = dsBank = objwsGeneral.wsGetList("tblBank_Mas", "PKBankID", "Bank", true);

                SystemClass.General.gbldsBank.ExtendedProperties["LastUpdate"] = dsAccCount.ToString();
            }

            // Read before DataSource is replaced, because rebinding drops the old selection.
            object previousValue = SelectedIndex != -1 ? SelectedValue : null;

            Control.ComboBox.DataSource = dsBank.Tables[0];

            DisplayMember = dsBank.Tables[0].Columns[1].ToString();
            ValueMember = dsBank.Tables[0].Columns[0].ToString();

            // Rebinding clears the selection; a bank chosen before the rebind is selected again.
            SelectedIndex = -1;
            if (previousValue != null)
            {
                SelectedValue = previousValue;
            }

            // Column 0 holds the key and is hidden. The name column is kept at least as wide as
            // the control.
            Splits[0].DisplayColumns[0].Visible = false;
            Splits[0].DisplayColumns[1].AutoSize();
            Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
            Splits[0].DisplayColumns[1].MinWidth = this.Width;

            AfterSetDropDown();
        }  

        private void cboBankHost_BeforeOpen(object sender, CancelEventArgs e)
        {
            SetDropDown();
        }

        private void cboBankHost_ValueChange(object sender, EventArgs e)
        {
            if (this.SelectedIndex != -1 && this.SelectedValue.ToString() == "-1")
            {
                Dravevo.CommonUI.frmBankMaster ObjBank = new Dravevo.CommonUI.frmBankMaster();
                ObjBank.ShowDialog();

                // Reloaded without the stamp check, so a bank just added in the form appears.
                SystemClass.General.gbldsBank = dsBank = objwsGeneral.wsGetList("tblBank_Mas", "PKBankID", "Bank", true);

                Control.ComboBox.DataSource = dsBank.Tables[0];
                DisplayMember = dsBank.Tables[0].Columns[1].ToString();
                ValueMember = dsBank.Tables[0].Columns[0].ToString();
                Splits[0].DisplayColumns[0].Visible = false;

                // Selects the bank given by the form's nUID in the reloaded list.
                this.SelectedValue = ObjBank.nUID;
            }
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
