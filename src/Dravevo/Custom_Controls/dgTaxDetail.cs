/*
 * A read-only grid control. Its designer setup turns off adding, deleting and updating rows and
 * the filter bar, and docks it to fill its parent. The constructor then sets its name and repeats
 * the dock and delete settings.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VelveMex;
using Dravevo.Base;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// C1True database Grid
    /// </summary>
    public class dgTaxDetail:ZenroLor.BrironexTrueDbGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dgTaxDetail));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // $this
            // 
            this.AllowAddNew = false;
            this.AllowDelete = false;
            this.AllowUpdate = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FetchRowStyles = false;
            this.FilterBar = false;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.PreviewInfo.ZoomFactor = 75;
            this.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTaxDetail.PrintInfo.PageSettings")));
            this.PropBag = resources.GetString("$this.PropBag");
          
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// C1TruDatabase grid
        /// </summary>
        public dgTaxDetail()
        {
            // The designer setup runs first, so the name, dock and delete settings below apply
            // after whatever it loaded from resources.
            InitializeComponent();
            this.Name = "dgTaxDetail";
            this.Dock= DockStyle.Fill;
            this.AllowDelete = false;
           
        }

        protected override  void OnPaint(PaintEventArgs pe)
        {
 	         base.OnPaint(pe);
 
        }
    }

    
}
