/*
 * Vendor-wise price list form: the user picks a vendor, wsVendorServices loads that vendor's data,
 * and the ucPriceList grid is refreshed from dsParty.PriceList. Switching vendors is guarded by
 * the same check as the customer form. Rows added beyond the last loaded count, or a set grid edit
 * flag, prompt for confirmation before a reload.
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
    public class frmVendorWisePriceList : frmPartyWisePriceList
    {
        /// <summary>
        /// Row count after the last vendor load; while it is zero, the count test in the change
        /// check is off.
        /// </summary>
        long pPriceListRow = 0;
        private System.ComponentModel.IContainer components;
        private wsVendorServices objwsVendor = new wsVendorServices();
        private wsVendorServices objwsFromVendor = new wsVendorServices();
        public frmVendorWisePriceList(object Tag)
        {
            // InitializeComponent runs first, because CreateControls replaces bsBase and
            // components afterwards.
            InitializeComponent();
            this.Tag = Tag;
            this.CreateControls();
        }

        public override void CreateControls()
        {
            // Binding the base form's service, data set and unique column to the vendor service
            // makes the inherited paths work on vendor data.
            this.objwsBase = this.objwsVendor;

            this.dsParty = this.objwsVendor.dsParty;

            this.UniqueColumn = this.objwsVendor.UniqueColumn;

            this.bsBase = new ZenroLor.BrironexBindingSource();
            this.bsBase.DataSource = this.dsParty.Transaction;
            this.components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.PartyFlag = 'V';

            this.lblParty = new ZenroLor.BrironexLabel(this.components, 10, 25, 105, 30, "Vendor", "lblParty");
            this.cboParty = new Dravevo.Custom_Controls.cboVendor(120, 25, 300, 30, "cboVendor", 1, true);
            this.cboParty.IsNewRequired = false;
            this.cboParty.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboVendor_ValueChange);

            // The grid control gets the same vendor service instance and the 'V' flag.
            this.ucPriceList = new Dravevo.User_Controls.ucPriceList(2, 45, this.objwsVendor, 'V');
            this.ucPriceList.Size = new System.Drawing.Size(1000, 425);
            this.ucPriceList.gbPriceList.Size = new System.Drawing.Size(1000, 400);
            this.ucPriceList.Dock = DockStyle.Bottom;
            
            this.gbBase.Controls.Add(this.lblParty);
            this.gbBase.Controls.Add(this.cboParty);
            this.gbBase.Controls.Add(this.ucPriceList);
        }
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            this.ucPriceList.IsGridUpdate = false;
        }
        /// <summary>
        /// There is no null check on the selection, so the change check and reload also run when
        /// the combo is cleared. Declining writes the previous value back into Transaction[0].PKID
        /// and reselects it in the combo.
        /// </summary>
        private void cboVendor_ValueChange(object sender, EventArgs e)
        {
            if (this.dsParty.PriceList.Rows.Count > pPriceListRow && pPriceListRow != 0 ||
                (this.dsParty.PriceList.Rows.Count > 0 && ucPriceList.IsGridUpdate))
            {
                if (System.Windows.Forms.DialogResult.Yes == GlobalError.Show("CnfrmChng", "Price List has been changed.", "Price List", MessageBoxButtons.YesNo))
                {
                    SetPricelistGridByVendor();
                }
                else
                {
                    this.dsParty.Transaction[0].PKID = this.cboParty.pValue;
                    this.cboParty.SelectedValue = this.cboParty.pValue;
                    return;
                }
            }
            else
            {
                SetPricelistGridByVendor();
            }
        }
        /// <summary>
        /// nUID is set to the vendor ID before wsGetUniqueData loads that vendor. This method does
        /// not clear or merge PriceList itself, so the count read next is whatever the call left in
        /// dsParty, the data set CreateControls took from this service.
        /// </summary>
        private void SetPricelistGridByVendor()
        {
            this.nUID = GeneralClass.SwilConvert.ToInt64(this.cboParty.SelectedValue);
            this.objwsVendor.wsGetUniqueData(GeneralClass.SwilConvert.ToInt64(this.cboParty.SelectedValue));

            if (this.dsParty.PriceList.Rows.Count > 0)
            {
                this.ucPriceList.dgPriceList.UpdateData();
            }
            // Storing the new count as pPriceListRow and clearing IsGridUpdate make this load the
            // baseline for the next change check.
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
        /// Designer setup of inherited components, with layout suspended until all properties are
        /// set.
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
            // frmVendorWisePriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "frmVendorWisePriceList";
            this.Text = "Vendor Wise PriceList";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
