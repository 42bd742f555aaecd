#pragma warning disable 1591

namespace Dravevo.CommonUI
{
    partial class ReferByMaster
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.CommonUI.ReferByMaster));
            C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1004, 473);
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            this.dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgName_ButtonClick);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.dtpDate);
            this.gbBase.Controls.Add(this.ddLocality);
            this.gbBase.Controls.Add(this.ddStation);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1010, 494);
            this.gbBase.Controls.SetChildIndex(this.ddStation, 0);
            this.gbBase.Controls.SetChildIndex(this.ddLocality, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpDate, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionHeight = 17;
            this.ddStation.CaptionStyle = style17;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.DataMember = "Station_Mas";
            this.ddStation.DisplayMember = "Station";
            this.ddStation.EvenRowStyle = style18;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style19;
            this.ddStation.HeadingStyle = style20;
            this.ddStation.HighLightRowStyle = style21;
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images1"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images2"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images3"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images4"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images5"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images6"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images7"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images8"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images9"))));
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images10"))));
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(526, 58);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style22;
            this.ddStation.RecordSelectorStyle = style23;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowHeight = 15;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(98, 118);
            this.ddStation.Style = style24;
            this.ddStation.TabIndex = 1;
            this.ddStation.TabStop = false;
            this.ddStation.Tag = (int)SystemClass.General.Master.Station;
            this.ddStation.Text = "ddStation1";
            this.ddStation.ValueMember = "Station";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddLocality.AlternatingRows = false;
            this.ddLocality.CaptionHeight = 17;
            this.ddLocality.CaptionStyle = style25;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.DataMember = "Locality_Mas";
            this.ddLocality.DisplayMember = "Locality";
            this.ddLocality.EvenRowStyle = style26;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style27;
            this.ddLocality.HeadingStyle = style28;
            this.ddLocality.HighLightRowStyle = style29;
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images1"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images2"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images3"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images4"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images5"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images6"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images7"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images8"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images9"))));
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images10"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(627, 58);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style30;
            this.ddLocality.RecordSelectorStyle = style31;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowHeight = 15;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(98, 118);
            this.ddLocality.Style = style32;
            this.ddLocality.TabIndex = 2;
            this.ddLocality.TabStop = false;
            this.ddLocality.Tag = (int)SystemClass.General.Master.Locality;
            this.ddLocality.Text = "ddLocality1";
            this.ddLocality.ValueMember = "Locality";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // dtpDate
            // 
            this.dtpDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            this.dtpDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.System;
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(307, 131);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(65, 20);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2011, 3, 30, 17, 43, 21, 330);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, true);
            // 
            // ReferByMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ReferByMaster";
            this.Text = "ReferByMaster";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Custom_Controls.ddLocality ddLocality;
        private Custom_Controls.ddStation ddStation;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private VelveMex.DataSets.dsReferBy dsRefferByList;
        private VelveMex.DataSets.dsReferBy dsRefferBy;

    }
}

#pragma warning restore 1591
