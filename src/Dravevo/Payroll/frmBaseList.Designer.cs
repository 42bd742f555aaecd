namespace Dravevo.Payroll
{
    partial class frmBaseList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseList));
            this.tsRptBase = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbPreview = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbPrint = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbPrintSetup = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbGraph = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbSetcolumn = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbEmail = new System.Windows.Forms.ToolStripButton();
            this.tsbExport = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbExpExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpXML = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpRTF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbExpAdvOpt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbSearch = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbSave = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmnuItemReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmnuItmFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbProperties = new System.Windows.Forms.ToolStripButton();
            this.tsbReset = new ZenroLor.BrironexToolStripButton(this.components);
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tsbbtnExit = new System.Windows.Forms.ToolStripButton();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.tsRptBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsRptBase
            // 
            this.tsRptBase.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tsRptBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbPreview,
            this.tsbPrint,
            this.tsbPrintSetup,
            this.tsbGraph,
            this.tsbSetcolumn,
            this.tsbEmail,
            this.tsbExport,
            this.tsbSearch,
            this.tsbSave,
            this.tsbProperties,
            this.tsbReset,
            this.tsbHelp,
            this.tsbbtnExit});
            this.tsRptBase.Location = new System.Drawing.Point(0, 0);
            this.tsRptBase.Name = "tsRptBase";
            this.tsRptBase.Size = new System.Drawing.Size(806, 25);
            this.tsRptBase.TabIndex = 0;
            this.tsRptBase.Text = "toolStrip1";
            // 
            // tsbNew
            // 
            this.tsbNew.Image = Dravevo.Properties.Resources.NOTE14;
            this.tsbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Size = new System.Drawing.Size(48, 22);
            this.tsbNew.Text = "&New";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Image = Dravevo.Properties.Resources.Edit;
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(45, 22);
            this.tsbEdit.Text = "&Edit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbPreview
            // 
            this.tsbPreview.Image = Dravevo.Properties.Resources.customer7;
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(65, 22);
            this.tsbPreview.Text = "Pre&view";
            this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
            // 
            // tsbPrint
            // 
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(49, 22);
            this.tsbPrint.Text = "&Print";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrintSetup
            // 
            this.tsbPrintSetup.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrintSetup.Image")));
            this.tsbPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrintSetup.Name = "tsbPrintSetup";
            this.tsbPrintSetup.Size = new System.Drawing.Size(79, 22);
            this.tsbPrintSetup.Text = "Print setup";
            this.tsbPrintSetup.Visible = false;
            // 
            // tsbGraph
            // 
            this.tsbGraph.Image = Dravevo.Properties.Resources.GRAPH07;
            this.tsbGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGraph.Name = "tsbGraph";
            this.tsbGraph.Size = new System.Drawing.Size(56, 22);
            this.tsbGraph.Text = "G&raph";
            this.tsbGraph.Visible = false;
            // 
            // tsbSetcolumn
            // 
            this.tsbSetcolumn.Image = Dravevo.Properties.Resources.add;
            this.tsbSetcolumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetcolumn.Name = "tsbSetcolumn";
            this.tsbSetcolumn.Size = new System.Drawing.Size(81, 22);
            this.tsbSetcolumn.Text = "Set Column";
            this.tsbSetcolumn.Click += new System.EventHandler(this.tsbSetcolumn_Click);
            // 
            // tsbEmail
            // 
            this.tsbEmail.Image = Dravevo.Properties.Resources.MAIL16B;
            this.tsbEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEmail.Name = "tsbEmail";
            this.tsbEmail.Size = new System.Drawing.Size(51, 22);
            this.tsbEmail.Text = "EMail";
            this.tsbEmail.Click += new System.EventHandler(this.tsbEmail_Click);
            // 
            // tsbExport
            // 
            this.tsbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbExpExcel,
            this.tsbExpPDF,
            this.tsbExpHTML,
            this.tsbExpXML,
            this.tsbExpRTF,
            this.tsbExpAdvOpt});
            this.tsbExport.Image = Dravevo.Properties.Resources.UpArrow;
            this.tsbExport.ImageTransparentColor = System.Drawing.SystemColors.Info;
            this.tsbExport.Name = "tsbExport";
            this.tsbExport.Size = new System.Drawing.Size(71, 22);
            this.tsbExport.Text = "Export";
            // 
            // tsbExpExcel
            // 
            this.tsbExpExcel.Name = "tsbExpExcel";
            this.tsbExpExcel.Size = new System.Drawing.Size(162, 22);
            this.tsbExpExcel.Text = "Excel";
            this.tsbExpExcel.Click += new System.EventHandler(this.tsbExpExcel_Click);
            // 
            // tsbExpPDF
            // 
            this.tsbExpPDF.Name = "tsbExpPDF";
            this.tsbExpPDF.Size = new System.Drawing.Size(162, 22);
            this.tsbExpPDF.Text = "PDF";
            this.tsbExpPDF.Click += new System.EventHandler(this.tsbExpPDF_Click);
            // 
            // tsbExpHTML
            // 
            this.tsbExpHTML.Name = "tsbExpHTML";
            this.tsbExpHTML.Size = new System.Drawing.Size(162, 22);
            this.tsbExpHTML.Text = "HTML";
            this.tsbExpHTML.Click += new System.EventHandler(this.tsbExpHTML_Click);
            // 
            // tsbExpXML
            // 
            this.tsbExpXML.Name = "tsbExpXML";
            this.tsbExpXML.Size = new System.Drawing.Size(162, 22);
            this.tsbExpXML.Text = "XML";
            this.tsbExpXML.Click += new System.EventHandler(this.tsbExpXML_Click);
            // 
            // tsbExpRTF
            // 
            this.tsbExpRTF.Name = "tsbExpRTF";
            this.tsbExpRTF.Size = new System.Drawing.Size(162, 22);
            this.tsbExpRTF.Text = "RTF";
            this.tsbExpRTF.Click += new System.EventHandler(this.tsbExpRTF_Click);
            // 
            // tsbExpAdvOpt
            // 
            this.tsbExpAdvOpt.Name = "tsbExpAdvOpt";
            this.tsbExpAdvOpt.Size = new System.Drawing.Size(162, 22);
            this.tsbExpAdvOpt.Text = "Advance Option";
            this.tsbExpAdvOpt.Click += new System.EventHandler(this.tsbExpAdvOpt_Click);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearch.Image")));
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(60, 22);
            this.tsbSearch.Text = "S&earch";
            this.tsbSearch.Visible = false;
            // 
            // tsbSave
            // 
            this.tsbSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmnuItemReport,
            this.tsmnuItmFormat});
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(63, 22);
            this.tsbSave.Text = "Save";
            this.tsbSave.Visible = false;
            // 
            // tsmnuItemReport
            // 
            this.tsmnuItemReport.Name = "tsmnuItemReport";
            this.tsmnuItemReport.Size = new System.Drawing.Size(119, 22);
            this.tsmnuItemReport.Text = "Report";
            // 
            // tsmnuItmFormat
            // 
            this.tsmnuItmFormat.Name = "tsmnuItmFormat";
            this.tsmnuItmFormat.Size = new System.Drawing.Size(119, 22);
            this.tsmnuItmFormat.Text = "Format";
            // 
            // tsbProperties
            // 
            this.tsbProperties.Image = Dravevo.Properties.Resources.carro_de_comida;
            this.tsbProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProperties.Name = "tsbProperties";
            this.tsbProperties.Size = new System.Drawing.Size(76, 22);
            this.tsbProperties.Text = "Properties";
            this.tsbProperties.Visible = false;
            // 
            // tsbReset
            // 
            this.tsbReset.Image = Dravevo.Properties.Resources.PPT_filetype;
            this.tsbReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReset.Name = "tsbReset";
            this.tsbReset.Size = new System.Drawing.Size(55, 22);
            this.tsbReset.Text = "Reset";
            this.tsbReset.Click += new System.EventHandler(this.tsbReset_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = Dravevo.Properties.Resources.help;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 22);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.ToolTipText = "Help";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tsbbtnExit
            // 
            this.tsbbtnExit.Image = Dravevo.Properties.Resources.Exit;
            this.tsbbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbbtnExit.Name = "tsbbtnExit";
            this.tsbbtnExit.Size = new System.Drawing.Size(45, 22);
            this.tsbbtnExit.Text = "Exit";
            this.tsbbtnExit.Click += new System.EventHandler(this.tsbbtnExit_Click);
            // 
            // dlgSave
            // 
            this.dlgSave.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgSave_FileOk);
            // 
            // frmBaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(806, 457);
            this.Controls.Add(this.tsRptBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBaseList";
            this.Text = "List Form";
            this.tsRptBase.ResumeLayout(false);
            this.tsRptBase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsRptBase;
        private ZenroLor.BrironexToolStripButton tsbPreview;
        private ZenroLor.BrironexToolStripButton tsbPrint;
        private ZenroLor.BrironexToolStripButton tsbGraph;
        private ZenroLor.BrironexToolStripButton tsbSetcolumn;
        private ZenroLor.BrironexToolStripButton tsbPrintSetup;
        private ZenroLor.BrironexToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripSplitButton tsbExport;
        private System.Windows.Forms.ToolStripMenuItem tsbExpExcel;
        private System.Windows.Forms.ToolStripMenuItem tsbExpPDF;
        private System.Windows.Forms.ToolStripMenuItem tsbExpHTML;
        private System.Windows.Forms.ToolStripMenuItem tsbExpXML;
        private System.Windows.Forms.ToolStripMenuItem tsbExpRTF;
        private System.Windows.Forms.ToolStripSplitButton tsbSave;
        private System.Windows.Forms.ToolStripMenuItem tsmnuItemReport;
        private System.Windows.Forms.ToolStripMenuItem tsmnuItmFormat;
        private ZenroLor.BrironexToolStripButton tsbReset;
        private System.Windows.Forms.ToolStripButton tsbbtnExit;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolStripButton tsbProperties;
        private System.Windows.Forms.ToolStripMenuItem tsbExpAdvOpt;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripButton tsbEmail;
        private ZenroLor.BrironexTrueDbGrid datagrid;
    }
}
