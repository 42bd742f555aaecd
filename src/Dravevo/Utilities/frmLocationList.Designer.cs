using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    partial class frmLocationList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocationList));
            this.dgLocationList = new ZenroLor.BrironexTrueDbGridNew();
            this.btnRestore = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgLocationList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgLocationList
            // 
            this.dgLocationList.AllowAddNew = true;
            this.dgLocationList.AllowDelete = true;
            this.dgLocationList.GroupByCaption = "Drag a column header here to group by that column";
            this.dgLocationList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgLocationList.Images"))));
            this.dgLocationList.Location = new System.Drawing.Point(3, 12);
            this.dgLocationList.Name = "dgLocationList";
            this.dgLocationList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgLocationList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgLocationList.PreviewInfo.ZoomFactor = 75;
            this.dgLocationList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgLocationList.PrintInfo.PageSettings")));
            this.dgLocationList.Size = new System.Drawing.Size(348, 279);
            this.dgLocationList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgLocationList.TabIndex = 0;
            this.dgLocationList.Text = "brironexTrueDbGrid1";
            this.dgLocationList.WrapCellPointer = true;
            this.dgLocationList.DoubleClick += new System.EventHandler(this.dgLocationList_DoubleClick);
            this.dgLocationList.PropBag = resources.GetString("dgLocationList.PropBag");
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(119, 297);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(119, 25);
            this.btnRestore.TabIndex = 6;
            this.btnRestore.Text = "&Restore DataBase";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // frmLocationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(353, 346);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.dgLocationList);
            this.Name = "frmLocationList";
            this.Text = "Location List";
            ((System.ComponentModel.ISupportInitialize)(this.dgLocationList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgLocationList;
        private ZenroLor.BrironexButton btnRestore;
    }
}
