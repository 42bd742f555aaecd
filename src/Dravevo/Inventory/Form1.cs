/*
 * Defines a Windows Forms window that hosts one grid. InitializeComponent builds the grid, filling
 * its images, print page settings and property bag from the form's resources. Load then passes the
 * grid to UIGeneral.SaveGridLayout under the "ShortageSurplus" key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Drawing;
using C1.Win.C1Ribbon;
using ZenroLor;
using C1.C1Report;
using C1.Win.C1TrueDBGrid;
using VelveMex;
using C1.Win.C1BarCode;
using System.ServiceProcess;
using System.Management;
using C1.Win.C1Preview;
using Dravevo;
using wsTrekkerWinServices;
using C1.C1Zip;
using C1.C1Preview;

namespace Dravevo.Inventory
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexTrueDbGrid swilTrueDbGrid1;

        public Form1()
        {
            // This must run first, since it creates swilTrueDbGrid1 and wires Form1_Load.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Load fires once, before first display; restoring this layout needs the same
            // "ShortageSurplus" key.
            UIGeneral.SaveGridLayout(this.swilTrueDbGrid1, "ShortageSurplus");
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer added container-owned parts; skip it when
            // finalizing (disposing false).
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property settings so the
        /// grid and the form apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.swilTrueDbGrid1 = new ZenroLor.BrironexTrueDbGrid();
            ((System.ComponentModel.ISupportInitialize)(this.swilTrueDbGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // swilTrueDbGrid1
            // 
            this.swilTrueDbGrid1.AllowAddNew = true;
            this.swilTrueDbGrid1.AllowDelete = true;
            this.swilTrueDbGrid1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.swilTrueDbGrid1.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.swilTrueDbGrid1.CellTipsDelay = 200;
            this.swilTrueDbGrid1.FetchRowStyles = true;
            this.swilTrueDbGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.swilTrueDbGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("swilTrueDbGrid1.Images"))));
            this.swilTrueDbGrid1.Location = new System.Drawing.Point(12, 45);
            this.swilTrueDbGrid1.Name = "swilTrueDbGrid1";
            this.swilTrueDbGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.swilTrueDbGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.swilTrueDbGrid1.PreviewInfo.ZoomFactor = 75D;
            this.swilTrueDbGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("swilTrueDbGrid1.PrintInfo.PageSettings")));
            this.swilTrueDbGrid1.Size = new System.Drawing.Size(343, 150);
            this.swilTrueDbGrid1.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.swilTrueDbGrid1.TabIndex = 0;
            this.swilTrueDbGrid1.Text = "swilTrueDbGrid1";
            this.swilTrueDbGrid1.WrapCellPointer = true;
            this.swilTrueDbGrid1.PropBag = resources.GetString("swilTrueDbGrid1.PropBag");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 324);
            this.Controls.Add(this.swilTrueDbGrid1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.swilTrueDbGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
