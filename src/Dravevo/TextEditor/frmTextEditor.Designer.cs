using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using VelveMex;
using System.Data;
using SystemClass;
using C1.Win.C1Ribbon;
using ZenroLor;

namespace Dravevo.TextEditor
{
	partial class frmTextEditor
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent ()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextEditor));
            this.textEditor1 = new C1.Win.C1Editor.C1Editor();
            this.ribbonApplicationMenu3 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonQat3 = new C1.Win.C1Ribbon.RibbonQat();
            this.ribbonConfigToolBar3 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonApplicationMenu2 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonQat2 = new C1.Win.C1Ribbon.RibbonQat();
            this.ribbonConfigToolBar2 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.textEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditor1
            // 
            this.textEditor1.AcceptsTab = true;
            this.textEditor1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditor1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditor1.Location = new System.Drawing.Point(0, 156);
            this.textEditor1.Margin = new System.Windows.Forms.Padding(2);
            this.textEditor1.MinimumSize = new System.Drawing.Size(267, 277);
            this.textEditor1.Name = "textEditor1";
            this.textEditor1.Size = new System.Drawing.Size(1010, 471);
            this.textEditor1.TabIndex = 1;
            this.textEditor1.Xml = resources.GetString("textEditor1.Xml");
            // 
            // ribbonApplicationMenu3
            // 
            this.ribbonApplicationMenu3.DropDownWidth = 370;
            this.ribbonApplicationMenu3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonApplicationMenu3.LargeImage")));
            this.ribbonApplicationMenu3.Name = "ribbonApplicationMenu3";
            // 
            // ribbonQat3
            // 
            this.ribbonQat3.Name = "ribbonQat3";
            // 
            // ribbonConfigToolBar3
            // 
            this.ribbonConfigToolBar3.Name = "ribbonConfigToolBar3";
            // 
            // ribbonApplicationMenu2
            // 
            this.ribbonApplicationMenu2.DropDownWidth = 370;
            this.ribbonApplicationMenu2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonApplicationMenu2.LargeImage")));
            this.ribbonApplicationMenu2.Name = "ribbonApplicationMenu2";
            // 
            // ribbonQat2
            // 
            this.ribbonQat2.Name = "ribbonQat2";
            // 
            // ribbonConfigToolBar2
            // 
            this.ribbonConfigToolBar2.Name = "ribbonConfigToolBar2";
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.DropDownWidth = 370;
            this.ribbonApplicationMenu1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonApplicationMenu1.LargeImage")));
            this.ribbonApplicationMenu1.Name = "ribbonApplicationMenu1";
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.Name = "ribbonQat1";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.Location = new System.Drawing.Point(0, 627);
            this.c1StatusBar1.Margin = new System.Windows.Forms.Padding(2);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.Size = new System.Drawing.Size(1010, 23);
            // 
            // frmTextEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 645);
            this.Controls.Add(this.textEditor1);
            this.Controls.Add(this.c1StatusBar1);
            this.Name = "frmTextEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Text Editor";
            this.Load += new System.EventHandler(this.frmTextEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTextEditor_FormClosing);
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Custom;
            ((System.ComponentModel.ISupportInitialize)(this.textEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private global::wsTrekkerWinServices.wsGeneralService objwsGeneral = new global::wsTrekkerWinServices.wsGeneralService();
        private string strXhtml = "";
        private string filename = "";
        private DataSet dsLetterContent = new DataSet();
        private global::wsTrekkerWinServices.wsTextEditor objWsTextEditor = new global::wsTrekkerWinServices.wsTextEditor();
        private string path = "";
        C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        public C1.Win.C1Editor.C1Editor textEditor1;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu1;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu2;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat2;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar2;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu3;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat3;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar3;
        private VelveMex.DataSets.dsParameter dsParameter;
        private long FkFormId;
        private TextEditorRibbon TextEditorRibbon;
    }
}
