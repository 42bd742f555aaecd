/*
 * Defines a country entry form that binds a country name and its capital to the Country_Mas table.
 * The dataset and its unique column come from a web service object held by the base form.
 * CreateControls builds and places two labelled text boxes, and SetFormLoad binds them and names
 * the first control to focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public class CountryMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsCountry dsCountry;
        private ZenroLor.BrironexLabel lblCountryMan;
        private ZenroLor.BrironexLabel lblCountry;
        private ZenroLor.BrironexTextBox txtCountry;
        private ZenroLor.BrironexLabel lblCapital;
        private ZenroLor.BrironexTextBox txtCapital;
        private System.ComponentModel.IContainer components;

        public CountryMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        //	Controls allocation is defined have to be added with this procedure 
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsCountry();
            // Both fields refer to one dataset, so the base form's loads and saves act on the rows
            // these boxes are bound to.
            dsBase = dsCountry = ((wsTrekkerWinServices.wsCountry)objwsBase).dsCountry;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsCountry)objwsBase).UniqueColumn;
            ((BindingSource)bsBase).DataSource = dsCountry.Country_Mas;

            //	Define the bounds and properties of controls to be added       
            components = new System.ComponentModel.Container();
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.lblCountryMan = new ZenroLor.BrironexLabel(components, 65, 77, "lblCountryMan", true);
            this.lblCountry = new ZenroLor.BrironexLabel(components, 75, 80, 85, 25, "Country", "lblCountry");
            this.txtCountry = new ZenroLor.BrironexTextBox(165, 80, 200, 22, "txtCountry", 1, false);
            // Typing stops at 50 characters in each box.
            this.txtCountry.MaxLength = 50;
            this.lblCapital = new ZenroLor.BrironexLabel(components, 75, 115, 85, 25, "Capital", "lblCapital");
            this.txtCapital = new ZenroLor.BrironexTextBox(165, 115, 200, 22, "txtCapital", 2, false);
            this.txtCapital.MaxLength = 50;

            //Add Array of Controls
            this.gbBase.Controls.Add(this.lblCountryMan);
            this.gbBase.Controls.Add(this.lblCountry);
            this.gbBase.Controls.Add(this.txtCountry);
            this.gbBase.Controls.Add(this.lblCapital);
            this.gbBase.Controls.Add(this.txtCapital);
        }

        //	Loaded Data Binded cotrols with values
        public override void SetFormLoad()
        {
            // OnPropertyChanged writes each edit into the bound row as soon as the text changes.
            this.txtCountry.DataBindings.Add("Text", this.bsBase, "Country", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            this.txtCapital.DataBindings.Add("Text", this.bsBase, "Capital", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");

            //	Mandatory - First Control should be defined in this events
            this.FirstControlToFocused = this.txtCountry;
        }


        /// <summary>
        /// Disposes the label container created in CreateControls before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Sizes the ribbon to 480×156, and the group box and client area to 480×370.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(480, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(480, 370);
            // 
            // slBase
            // 
            this.slBase.Enabled = true;
            this.slBase.SetAutoResize(this, true);
            // 
            // CountryMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 370);
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "CountryMaster";
            this.Text = "CountryMaster";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
