/*
 * Customer-wise price list form: the user picks either a customer or a refer-by entry, and the
 * form loads the matching price list from wsCustomerService into dsParty.PriceList, which
 * ucPriceList displays. The two combos exclude each other: choosing one clears and disables the
 * other. The chosen ID is written to Transaction[0].FKStateID, and Fax is set to "S" for a
 * customer or "R" for a refer-by entry. Before a switch, the value-change handlers compare the row
 * count with pPriceListRow and with the grid's IsGridUpdate flag, and ask before discarding edits.
 * ValidData blocks a save while FKStateID is zero, and SaveData hands the save to the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using ZenroLor;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using VelveMex;
using System.Windows;
using Dravevo.User_Controls;

namespace Dravevo.CommonUI
{
    public class frmCustomerWisePriceList : frmPartyWisePriceList
    {
        /// <summary>
        /// Row count of PriceList right after the last load by a handler. It stays zero until then,
        /// which turns off the count test in the change check.
        /// </summary>
        long pPriceListRow = 0;
        BrironexLabel lblReferBy;
        /// <summary>
        /// Recreated in CreateControls; the labels built there are attached to it, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private wsCustomerService objwsCustomer = new wsCustomerService();
        public frmCustomerWisePriceList(object Tag)
        {
            // InitializeComponent must run before CreateControls, because CreateControls replaces
            // bsBase and components with new instances.
            InitializeComponent();
            this.Tag = Tag;
            this.CreateControls();
        }
        public override void CreateControls()
        {
            // Pointing the base form's service, data set and unique column at the customer service
            // makes the inherited read and undo paths act on customer data.
            this.objwsBase = this.objwsCustomer;

            this.dsParty = this.objwsCustomer.dsParty;

            this.UniqueColumn = this.objwsCustomer.UniqueColumn;

            this.bsBase = new ZenroLor.BrironexBindingSource();
            this.bsBase.DataSource = this.dsParty.Transaction;
            this.components = new System.ComponentModel.Container();
            // Index 0 puts gbBase at the front of the z-order, above the other child controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.PartyFlag = 'C';

            this.lblParty = new ZenroLor.BrironexLabel(this.components, 5, 25, 100, 25, "Customer", "lblCustomer");
            this.cboParty = new Dravevo.Custom_Controls.cboCustomer(110, 25, 250, 25, "cboCustomer", 1, true);
            this.cboParty.IsNewRequired = false;
            this.cboParty.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboCustomer_ValueChange);

            this.lblReferBy = new ZenroLor.BrironexLabel(this.components, 380, 25, 100, 25, "Refer By", "lblReferBy");
            this.cboReferBy = new Dravevo.Custom_Controls.cboReferBy(490, 25, 250, 25, "cboReferBy", 2, true);
            this.cboReferBy.ReferByFor = "C";
            this.cboReferBy.ExcludeHide = false;
            this.cboReferBy.IsNewRequired = false;
            this.cboReferBy.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboReferBy_ValueChange);

            // The grid control gets the same customer service instance and the 'C' flag that this
            // form uses.
            this.ucPriceList = new Dravevo.User_Controls.ucPriceList(2, 45, this.objwsCustomer, 'C');
            this.ucPriceList.Size = new System.Drawing.Size(1000, 425);
            this.ucPriceList.gbPriceList.Size = new System.Drawing.Size(1000, 400);
            this.ucPriceList.Dock = DockStyle.Bottom;

            this.gbBase.Controls.Add(this.lblParty);
            this.gbBase.Controls.Add(this.cboParty);
            this.gbBase.Controls.Add(this.lblReferBy);
            this.gbBase.Controls.Add(this.cboReferBy);
            this.gbBase.Controls.Add(this.ucPriceList);
        }
        /// <summary>
        /// Reloads the list for whichever combo holds a positive ID, and the customer combo wins if
        /// both do. For example, with customer 0 and refer-by 12, the service is called with (0,
        /// 12) and optReferBy is ticked. If neither combo is set, a blank table is merged and the
        /// list stays empty. Both combos end up enabled.
        /// </summary>
        public override void BaseUndo()
        {
            VelveMex.DataSets.dtPriceList dtSupplier = new VelveMex.DataSets.dtPriceList();
            this.dsParty.PriceList.Clear();
            
            if (GeneralClass.SwilConvert.ToInt64(this.cboParty.SelectedValue) > 0)
            {
                dtSupplier = this.objwsCustomer.wsGetCustomerReferByPriceList(GeneralClass.SwilConvert.ToInt64(this.cboParty.SelectedValue), 0);
                this.ucPriceList.optCustomerRate.Checked = true;
            }
            else if (GeneralClass.SwilConvert.ToInt64(this.cboReferBy.SelectedValue) > 0)
            {
                dtSupplier = this.objwsCustomer.wsGetCustomerReferByPriceList(0, GeneralClass.SwilConvert.ToInt64(this.cboReferBy.SelectedValue));
                this.ucPriceList.optReferBy.Checked = true;
            }

            // Rows are merged into the existing typed table rather than replacing it. The grid is
            // refreshed only when rows arrived.
            this.dsParty.PriceList.Merge(dtSupplier);
            if (this.dsParty.PriceList.Rows.Count > 0)
            {
                this.ucPriceList.dgPriceList.UpdateData();
            }

            this.cboParty.Enabled = true;
            this.cboReferBy.Enabled = true;
            this.ucPriceList.IsGridUpdate = false;
        }
        /// <summary>
        /// After the base fill, both combos are blanked and enabled so that either source can be
        /// picked.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            this.cboParty.SelectedItem = "";
            this.cboReferBy.SelectedItem = "";
            this.cboParty.Enabled = true;
            this.cboReferBy.Enabled = true;
        }
        /// <summary>
        /// FKStateID holds the chosen customer or refer-by ID, set by the SetPriceListGridBy
        /// methods, so zero means neither was picked. A new dsMessages is built on each call, and
        /// any message row blocks the save.
        /// </summary>
        public override bool ValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            // Assumes Transaction already holds at least one row.
            if (this.dsParty.Transaction[0].FKStateID == 0)
            {
                this.objwsBase.wsSetErrorMessage(this.dsMessages, GlobalError.GetMessage("PartyOrRef"), "Party or Refer By");
            }
            if (this.dsMessages != null && this.dsMessages.Tables[0].Rows.Count > 0)
            {
                frmDetailGridmsg objfrmDetailGridmsg = new frmDetailGridmsg();
                objfrmDetailGridmsg.Show(this.dsMessages.Messages, GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        public override bool SaveData()
        {
            // The save is delegated entirely to the customer service, and its result is returned
            // unchanged.
            return this.objwsCustomer.wsSaveDataForPriceList();
        }
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            // Resetting the flag keeps freshly read rows from counting as user edits in the change
            // check.
            this.ucPriceList.IsGridUpdate = false;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. The list counts as changed when rows were added since
        /// the last load (e.g. pPriceListRow 5, now 6), or when the grid flags an edit and any rows
        /// exist. While pPriceListRow is 0, only the second test can fire.
        /// </summary>
        private void cboCustomer_ValueChange(object sender, EventArgs e)
        {
            if (this.cboParty.SelectedValue != null)
            {
                if (this.dsParty.PriceList.Rows.Count > pPriceListRow && pPriceListRow != 0 ||
                (this.dsParty.PriceList.Rows.Count > 0 && ucPriceList.IsGridUpdate))
                {
                    if (System.Windows.Forms.DialogResult.Yes == GlobalError.Show("CnfrmChng", "Price List has been changed.", "Price List", MessageBoxButtons.YesNo))
                    {
                        SetPriceListGridByCustomer();
                    }
                    else
                    {
                        // Declining restores the previous customer in FKStateID and the
                        // combo, so the loaded prices stay tied to the party they belong to.
                        this.dsParty.Transaction[0].FKStateID = this.cboParty.pValue;
                        this.cboParty.SelectedValue = this.cboParty.pValue;
                        return;
                    }
                }
                else
                {
                    SetPriceListGridByCustomer();
                }
            }
            else
            {
                // A cleared customer only re-enables the refer-by combo; the loaded rows and
                // FKStateID stay as they were.
                this.cboReferBy.Enabled = true;
            }
        }
        /// <summary>
        /// Replaces the price list with the customer's rows, passing 0 as the refer-by ID. It then
        /// records the customer in FKStateID with Fax "S" and locks the refer-by combo. Taking the
        /// new count as pPriceListRow and clearing IsGridUpdate make this load the clean baseline
        /// for the next change check.
        /// </summary>
        private void SetPriceListGridByCustomer()
        {
            VelveMex.DataSets.dtPriceList dtSupplier = new VelveMex.DataSets.dtPriceList();
            this.dsParty.PriceList.Clear();
            
                dtSupplier = this.objwsCustomer.wsGetCustomerReferByPriceList(GeneralClass.SwilConvert.ToInt64(this.cboParty.SelectedValue), 0);

                this.dsParty.PriceList.Merge(dtSupplier);
                if (this.dsParty.PriceList.Rows.Count > 0)
                {
                    this.ucPriceList.dgPriceList.UpdateData();
                }
                this.dsParty.Transaction[0].FKStateID = GeneralClass.SwilConvert.ToInt64(this.cboParty.SelectedValue);
                this.dsParty.Transaction[0].Fax = "S";
                this.ucPriceList.optCustomerRate.Checked = true;
                this.cboReferBy.SelectedItem = "";
                this.cboReferBy.Enabled = false; 
            
            pPriceListRow = this.dsParty.PriceList.Rows.Count;
            this.ucPriceList.IsGridUpdate = false;
        }

        private void cboReferBy_ValueChange(object sender, EventArgs e)
        {
            if (this.cboReferBy.SelectedValue != null)
            {
                if (this.dsParty.PriceList.Rows.Count > pPriceListRow && pPriceListRow != 0 ||
                    (this.dsParty.PriceList.Rows.Count > 0 && ucPriceList.IsGridUpdate))
                {
                    if (System.Windows.Forms.DialogResult.Yes == GlobalError.Show("CnfrmChng", "Price List has been changed.", "Price List", MessageBoxButtons.YesNo))
                    {
                        SetPriceListGridByReferBy();
                    }
                    else
                    {
                        // Declining restores the previous refer-by value in FKStateID and in the
                        // combo, as the customer handler does.
                        this.dsParty.Transaction[0].FKStateID = this.cboReferBy.pValue;
                        this.cboReferBy.SelectedValue = this.cboReferBy.pValue;
                        return;
                    }
                }
                else
                {
                    SetPriceListGridByReferBy();
                }
            }
            else
            {
                // A cleared refer-by only re-enables the customer combo.
                this.cboParty.Enabled = true;
            }
        }
        /// <summary>
        /// Mirror of the customer load. The customer ID is passed as 0, Fax becomes "R", and the
        /// customer combo is blanked and disabled.
        /// </summary>
        private void SetPriceListGridByReferBy()
        {
            VelveMex.DataSets.dtPriceList dtSupplier = new VelveMex.DataSets.dtPriceList();
            
            this.dsParty.PriceList.Clear();
            dtSupplier = this.objwsCustomer.wsGetCustomerReferByPriceList(0, GeneralClass.SwilConvert.ToInt64(this.cboReferBy.SelectedValue));

            this.dsParty.PriceList.Merge(dtSupplier);
            if (this.dsParty.PriceList.Rows.Count > 0)
            {
                this.ucPriceList.dgPriceList.UpdateData();
            }
            this.dsParty.Transaction[0].FKStateID = GeneralClass.SwilConvert.ToInt64(this.cboReferBy.SelectedValue);
            this.dsParty.Transaction[0].Fax = "R";
            this.ucPriceList.optReferBy.Checked = true;
            this.cboParty.SelectedItem = "";
            this.cboParty.Enabled = false;
            pPriceListRow = this.dsParty.PriceList.Rows.Count;
            this.ucPriceList.IsGridUpdate = false;
        }
        /// <summary>
        /// Releases the container created in CreateControls before the base form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup of inherited components. The BeginInit/EndInit pairs bracket the property
        /// changes, and layout stays suspended until the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(1010, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // frmCustomerWisePriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "frmCustomerWisePriceList";
            this.Text = "Price List Master";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
