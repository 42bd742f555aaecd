/*
 * Edits an SKU definition string through eight attribute check boxes and a centred label that
 * echoes it. The constructor stores the incoming string, builds the controls, then ticks each box
 * whose caption already appears in that string. All the boxes share one CheckedChanged handler.
 * The handler appends or removes "/" plus the box's caption and copies the result to the label, so
 * the caller reads the current selection from the public SKUDefinition field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenroLor;
using Dravevo.Custom_Controls;
using System.ComponentModel;

namespace Dravevo.User_Controls
{
    public class ucSKUDefinition : Custom_Controls.BrironexUserControl
    {
        /// <summary>
        /// Holds the slash-prefixed captions of the ticked boxes; ticking Lot ID then Batch from
        /// empty gives "/Lot ID/Batch".
        /// </summary>
        public string SKUDefinition = "";
        
        public ucSKUDefinition(string SKUDef)
        {
            // Must come first, because it creates the components container that CreateControls
            // hands to each new control.
            InitializeComponent();
            SKUDefinition = SKUDef;
            this.CreateControls();
            // Needs the boxes built by CreateControls, since it reads their captions and sets
            // Checked.
            SetCheckBoxes();
        }

        public override void CreateControls()
        {
            

            // Coordinates are relative to this control. The group box lies below both rows of
            // check boxes, and those boxes are added to this control, so only the label sits
            // inside the group box frame.
            gbSKUDef = new BrironexGroupBox(this.components, 17, 93, 400, 50, "SKU Definition", "gbSKUDef", 0, false);

            chkLotID = new BrironexCheckBox(this.components, 6, 20, 61, 17, "chkLotID", "Lot ID", 1, true);
            chkBatch = new BrironexCheckBox(this.components, 91, 20, 59, 17, "chkBatch", "Batch", 2, true);
            chkColor = new BrironexCheckBox(this.components, 215, 20, 55, 17, "chkColor", "Color", 3, true);
            chkMRP = new BrironexCheckBox(this.components, 319, 20, 53, 17, "chkMRP", "MRP", 4, true);
            chkExpDate = new BrironexCheckBox(this.components, 6, 57, 91, 17, "chkExpDate", "Expiry Date", 5, true);
            chkMfgDate = new BrironexCheckBox(this.components, 91, 57, 78, 17, "chkMfgDate", "Mfg Date", 6, true);
            chkManufacturer = new BrironexCheckBox(this.components, 215, 57, 101, 17, "chkManufacturer", "Manufacturer", 7, true);
            chkSaleRate = new BrironexCheckBox(this.components, 319, 57, 82, 17, "chkSaleRate", "Sale Rate", 8, true);
            lblCheckedSKU = new BrironexLabel(this.components, 20, 20, 390, 15, "", "lblCheckedSKU");
            lblCheckedSKU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // One shared handler serves all eight boxes, and the sender tells it which caption to
            // add or remove.
            chkLotID.CheckedChanged += chk_CheckedChanged;
            chkBatch.CheckedChanged += chk_CheckedChanged;
            chkColor.CheckedChanged += chk_CheckedChanged;
            chkMRP.CheckedChanged += chk_CheckedChanged;
            chkExpDate.CheckedChanged += chk_CheckedChanged;
            chkMfgDate.CheckedChanged += chk_CheckedChanged;
            chkManufacturer.CheckedChanged += chk_CheckedChanged;
            chkSaleRate.CheckedChanged += chk_CheckedChanged;
            
            gbSKUDef.Controls.Add(lblCheckedSKU);
            
            this.Controls.Add(gbSKUDef);
            this.Controls.Add(chkSaleRate);
            this.Controls.Add(chkManufacturer);
            this.Controls.Add(chkMfgDate);
            this.Controls.Add(chkExpDate);
            this.Controls.Add(chkMRP);
            this.Controls.Add(chkColor);
            this.Controls.Add(chkBatch);
            this.Controls.Add(chkLotID);
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedLable(sender);
        }

        private void SetCheckedLable(object sender)
        {
            BrironexCheckBox chkChk = (BrironexCheckBox)sender;
            if (chkChk.Checked == true)
            {
                // This guard stops a caption being appended twice, for example when it was already
                // in the constructor string.
                if (SKUDefinition.Contains(chkChk.Text)==false)
                {
                    SKUDefinition = SKUDefinition + "/" + chkChk.Text;
                }
            }
            else
            {
                if (SKUDefinition.Contains(chkChk.Text) == true)
                {
                    // Removal includes the leading slash: unticking Lot ID turns "/Lot ID/Batch"
                    // into "/Batch".
                    SKUDefinition = SKUDefinition.Replace("/" + chkChk.Text, "");
                }
            }

            // Collapses doubled separators, such as those arriving in a constructor string, in one
            // Replace pass.
            if (SKUDefinition.Contains("//") == true)
            {
                SKUDefinition = SKUDefinition.Replace("//", "/");
            }

            // The label is set only here, so it updates only when a box's Checked state changes.
            lblCheckedSKU.Text = SKUDefinition;
        }

        /// <summary>
        /// Ticks boxes by substring match and never unticks them. A tick that changes a box's state
        /// runs the shared handler, which only refreshes the label because the caption is already
        /// present.
        /// </summary>
        private void SetCheckBoxes()
        {
            if (SKUDefinition.Contains(chkLotID.Text)==true)
            {
                chkLotID.Checked = true;
            }
            if (SKUDefinition.Contains(chkBatch.Text) == true)
            {
                chkBatch.Checked = true;
            }
            if (SKUDefinition.Contains(chkColor.Text) == true)
            {
                chkColor.Checked = true;
            }
            if (SKUDefinition.Contains(chkMRP.Text) == true)
            {
                chkMRP.Checked = true;
            }
            if (SKUDefinition.Contains(chkExpDate.Text) == true)
            {
                chkExpDate.Checked = true;
            }
            if (SKUDefinition.Contains(chkMfgDate.Text) == true)
            {
                chkMfgDate.Checked = true;
            }
            if (SKUDefinition.Contains(chkManufacturer.Text) == true)
            {
                chkManufacturer.Checked = true;
            }
            if (SKUDefinition.Contains(chkSaleRate.Text) == true)
            {
                chkSaleRate.Checked = true;
            }
        }

        private ZenroLor.BrironexGroupBox gbSKUDef;
        private ZenroLor.BrironexCheckBox chkBatch;
        private ZenroLor.BrironexCheckBox chkLotID;
        private ZenroLor.BrironexCheckBox chkSaleRate;
        private ZenroLor.BrironexCheckBox chkManufacturer;
        private ZenroLor.BrironexCheckBox chkMfgDate;
        private ZenroLor.BrironexCheckBox chkExpDate;
        private ZenroLor.BrironexCheckBox chkMRP;
        private ZenroLor.BrironexCheckBox chkColor;
        private ZenroLor.BrironexLabel lblCheckedSKU;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the container from InitializeComponent that CreateControls handed to each
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(450, 145);
            this.Name = "ucSKUDefinition";

        }

        #endregion

    }
}
