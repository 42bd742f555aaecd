/*
 * Shows a table of the e-return files that the VAT form reports write into the program's startup
 * folder, and copies whichever of them exist to a folder the user picks. Each constructor runs
 * InitializeComponent and then CreateControls, which places a text box and two buttons inside the
 * group box. The Load handler fills that text box with the file table. The Export handler walks a
 * fixed list of names, sorts each one into missing, already in place, failed or copied, and shows
 * one summary.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZenroLor;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.VATForms
{
	public class frmExportEReturnFiles : BrironexC1Form
	{
		BrironexRichTextBox txtEReturnFiles;
		private FolderBrowserDialog folderBrowserDialog1;
		BrironexButton btnExport;
		BrironexButton btnCancel;
		private System.ComponentModel.IContainer components;
		wsMessageService objMessage = new wsMessageService();
		
		public frmExportEReturnFiles()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because that is where the components container
			// is created, and the buttons here are built with it.
			CreateControls();
		}
		
		public frmExportEReturnFiles(object Tag)
		{
			InitializeComponent();
			// Tag is set between the two steps, so it is already present by the time the controls
			// are created.
			this.Tag = Tag;
			CreateControls();
		}
		
		void CreateControls()
		{
			// With the ribbon hidden and the group box docked to fill the form, the group box
			// takes the whole client area.
			rbnBase.Visible = false;
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.gbBase.Parent = this;
			this.gbBase.Dock = DockStyle.Fill;


            this.txtEReturnFiles = new ZenroLor.BrironexRichTextBox(5, 10, 1050, 750, "txtEReturnFiles", 1,false,false);
            this.txtEReturnFiles.BackColor = System.Drawing.Color.White;
            // A fixed-width font keeps the columns and rule lines of the Load table aligned.
            this.txtEReturnFiles.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEReturnFiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(95)))), ((int)(((byte)(89)))));
            
			// The ampersand makes Alt+E the shortcut for Export; in "E&xit" below, Alt+X closes
			// the form.
			this.btnExport = new ZenroLor.BrironexButton(this.components, 510, 430, 75, 24, 2, true, "&Export" , "btnExport");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);

			this.btnCancel = new ZenroLor.BrironexButton(this.components, 586, 430, 75, 24, 3, true, "E&xit" , "btnCancel");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

			this.gbBase.Controls.Add(this.btnCancel);
			this.gbBase.Controls.Add(this.btnExport);
			this.gbBase.Controls.Add(this.txtEReturnFiles);
		}
		
		/// <summary>
		/// This text is for reading only. What actually gets copied is decided by the separate
		/// Files array in btnExport_Click.
		/// </summary>
		void frmExportEReturnFiles_Load(object sender, EventArgs e)
		{
			txtEReturnFiles.Text = "Please run each VAT Form report once to generated E-Return files" 
			    + "\r" 
			    + "Following files are generated in program directory:-" 
			    + "\r"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "                                    « Rajasthan »"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 07A       » VForm07A.CSV (For Capital Goods or other than capital goods)"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 08A       » VForm08A1.CSV (For Sales against VAT Invoice)"
			    + "\r" + "                   » VForm08A2.CSV (For Sales against MRP Invoice)"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 10(2010)  » VForm10.XLS"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 10A       » PARTA.CSV     » PARTB1.CSV     » PARTB2.CSV     » PARTB3.CSV" 
			    + "\r" + "                   » PARTC1.CSV    » PARTC2.CSV     » PARTC3.CSV     » PARTC4.CSV"
			    + "\r" + "                   » PARTD1.CSV    » PARTD2.CSV     » PARTD3.CSV     » PARTD4.CSV" 
			    + "\r" + "                   » VForm10A.XLS"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 10(2012)  » Basic.CSV      » OutputTax.CSV  »TaxLiabilityunderCST.CSV » PurchaseTax.CSV" 
			    + "\r" + "                   » ReverseTax.CSV » InputTax.CSV   » TaxPayable.CSV » DetailofDeposit.CSV" 
			    + "\r" + "                   » DetailsofLateFee.CSV" 
			    + "\r" + "                   » VForm10(2012).XLS"
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 12        » VForm12.CSV" 
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 48        » VForm48.CSV" 
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────"
			    + "\r" + "Form VAT 50        » VForm50.CSV" 
			    + "\r" + "─────────────────────────────────────────────────────────────────────────────────────────────────";
		}

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
		
		void btnExport_Click(object sender, EventArgs e)
		{
			// There are 29 distinct names, each looked up directly under Application.StartupPath.
			// So each name lands in exactly one of the four lists per click.
			string[] Files = new string[] {"VForm07A.CSV","VForm08A1.CSV","VForm08A2.CSV","VForm12.CSV","VForm48.CSV","VForm50.CSV",
				"PARTA.CSV","PARTB1.CSV","PARTB2.CSV","PARTB3.CSV","PARTC1.CSV","PARTC2.CSV","PARTC3.CSV","PARTC4.CSV","PARTD1.CSV","PARTD2.CSV","PARTD3.CSV" ,"PARTD4.CSV","VForm10A.XLS","VForm10.XLS",
			    "Basic.CSV","OutputTax.CSV","TaxLiabilityunderCST.CSV","PurchaseTax.CSV",
			    "ReverseTax.CSV","InputTax.CSV","TaxPayable.CSV","DetailofDeposit.CSV","DetailsofLateFee.CSV"};

			// Each accumulator is a comma-separated list. For example, adding A and then B gives
			// "A, B", because only the first name goes in without a leading separator.
			string exists="";
			string notexists="";
			string exportsuccess="";
			string exportfailed="";
			string msg="";
				
			FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
			folderBrowserDialog1.Description = "Select Location to Export E-Return Files.";
			DialogResult path = folderBrowserDialog1.ShowDialog();
			// This matches DialogResult.OK. If the user cancels the dialog, nothing is copied and
			// no message is shown.
			if ( path.ToString() == "OK") {
				foreach (String fname in Files) {
					if (File.Exists(Application.StartupPath+ @"\" + fname)) {
						// This is an exact, case-sensitive string comparison. When the chosen
						// folder is the startup folder itself, the file is not copied and is
						// listed as already existing.
						if (Application.StartupPath.Equals(folderBrowserDialog1.SelectedPath)) {
							if (exists.Length != 0)
								exists += ", "+fname;
							else
								exists += fname;
						}
						else {
							// Overwrite is true, so an older copy in the chosen folder is replaced
							// without asking. A file that cannot be written because of an IO or
							// access error is listed, and the export goes on with the rest.
							try {
								File.Copy(Application.StartupPath + @"\" + fname, folderBrowserDialog1.SelectedPath + @"\" + fname, true);
							}
							catch (IOException) {
								exportfailed += (exportfailed.Length != 0 ? ", " : "") + fname;
								// Skipping ahead keeps a failed name out of the success list.
								continue;
							}
							catch (UnauthorizedAccessException) {
								exportfailed += (exportfailed.Length != 0 ? ", " : "") + fname;
								continue;
							}
							if (exportsuccess.Length != 0)
								exportsuccess += ", "+fname;
							else
								exportsuccess += fname;
						}
					}
					else {
						// A name whose source file is absent is recorded as not generated,
						// whichever folder was chosen.
						if (notexists.Length != 0)
							notexists+=", "+fname;
						else
							notexists+=fname;
					}
				}
				// The summary shows missing files first, then files already in place, then
				// files that could not be copied, then exported ones; each section appears
				// only if it is non-empty.
				if(notexists.Length>0){
					// Sections are separated by "\r". For example, if only VForm12.CSV is missing
					// and every other file copies, the message is "File(s) VForm12.CSV not
					// generated\rFile(s) VForm07A.CSV, ... exported successfully". Every name
					// fills one list, so msg is never empty here.
					msg+="File(s) "+notexists+" not generated\r";
				}
				if(exists.Length>0){
					msg+="File(s) "+exists+" Already Exists in specified path\r";
				}
				if(exportfailed.Length>0){
					msg+="File(s) "+exportfailed+" could not be exported\r";
				}
				if(exportsuccess.Length>0){
					msg+="File(s) "+exportsuccess+" exported successfully";
				}
				GlobalError.Show(msg,"Export");                       
			}
		}

		/// <summary>
		/// This handler is subscribed to gbBase.Enter in InitializeComponent. Its body is empty, so
		/// entering the group box triggers nothing.
		/// </summary>
		void gbBase_Enter(object sender, EventArgs e)
		{
		}
		
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose, not during
			// finalization. The base class then runs its own disposal.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
			this.SuspendLayout();
			// 
			// rbnBase
			// 
			this.rbnBase.Selectable = false;
			this.rbnBase.Size = new System.Drawing.Size(805, 156);
			this.rbnBase.SupportsKeyTips = false;
			this.rbnBase.ToolTipSettings.IsBalloon = true;
			// 
			// gbBase
			// 
			this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbBase.Location = new System.Drawing.Point(0, 0);
			this.gbBase.Size = new System.Drawing.Size(705, 480);
			this.gbBase.Enter += new System.EventHandler(this.gbBase_Enter);
			// 
			// slBase
			// 
			this.slBase.ResizeFonts = false;
			this.components = new System.ComponentModel.Container();
			this.slBase.SetAutoResize(this, true);
			// 
			// frmExportEReturnFiles
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(705, 480);
			this.Name = "frmExportEReturnFiles";
			this.Text = "Export E-Return Files";
			this.Load += new System.EventHandler(this.frmExportEReturnFiles_Load);
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
