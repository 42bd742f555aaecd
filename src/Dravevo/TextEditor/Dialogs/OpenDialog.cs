/*
 * Presents a small fixed dialog that lists saved text-editor documents of one document type and
 * lets the user pick one by file name. The constructor takes the service's dataset, runs
 * InitializeComponent, stores the type and then builds the controls. SetBinding fills the dataset
 * through the service and binds the combo to it. Open sets varOpen and closes only when a file is
 * selected, while Cancel closes with varOpen unchanged. The caller reads varOpen and the public
 * cboFileName afterwards.
 */
namespace Dravevo.TextEditor.Dialogs
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.ComponentModel;
	using ZenroLor;
	
	public class OpenDialog : System.Windows.Forms.Form
	{
		#region Controls
		#region Object
		/// <summary>
		/// The dataset this service exposes is the one wsGetText fills in SetBinding.
		/// </summary>
		private wsTrekkerWinServices.wsTextEditor objwsTextEditor=new wsTrekkerWinServices.wsTextEditor();
		#endregion
		
		private VelveMex.DataSets.dsTextEditor dsText;

		private ZenroLor.BrironexGroupBox gbOpen;
		private ZenroLor.BrironexLabel lblFileName;
		public ZenroLor.BrironexComboBox cboFileName;

		private ZenroLor.BrironexButton btnOpen;
		private ZenroLor.BrironexButton btnCacel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Declaration
		/// <summary>
		/// Stays false unless Open is clicked with a file selected.
		/// </summary>
		public bool varOpen;
		char DocumentType;
		#endregion

		#region Constructor
		public OpenDialog(char DocType)
		{
			dsText=objwsTextEditor.dsText;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must be set before CreateControls, because SetBinding passes DocumentType to the
			// service.
			DocumentType=DocType;
			CreateControls();
		}
		#endregion

		#region Method

		#region Create Controls	
		private void CreateControls()
		{
			// The controls are registered with components, which only exists once
			// InitializeComponent has run.
			gbOpen = new BrironexGroupBox(components, 5, 10, 240,90,"","gbOpen",0,false);

			lblFileName = new BrironexLabel(components, 7, 25, 55, 18, "File Name", "lblFileName");
			cboFileName = new BrironexComboBox(62, 22, 170, 15, "cboFileName", 1, true);

			btnOpen = new BrironexButton(components, 60, 55, 55, 20, 2, true, "Open", "btnOpen");
			btnCacel = new BrironexButton(components, 120, 55, 55, 20, 3, true, "Cancel", "btnCacel");
			
			btnOpen.Click += new System.EventHandler(btnOpen_Click);
			btnCacel.Click += new System.EventHandler(btnCacel_Click);

			this.Controls.Add(gbOpen);
			gbOpen.Controls.Add(lblFileName);
			gbOpen.Controls.Add(cboFileName);
			gbOpen.Controls.Add(btnOpen);
			gbOpen.Controls.Add(btnCacel);

			SetBinding();
		}
		#endregion

		#region Set Binding
		private void SetBinding()
		{
			// Fills dsText.TextEditor_Mas for this document type before the combo is bound to that
			// table.
			objwsTextEditor.wsGetText("",DocumentType);
			cboFileName.DataSource = dsText.TextEditor_Mas;
			// Display and value both use FileName, so SelectedValue is the file name that is
			// shown.
			cboFileName.DisplayMember = "FileName";
			cboFileName.ValueMember = "FileName";

			// Only the FileName column stays visible. The id, type, content, user and modified
			// columns are hidden.
			cboFileName.Splits[0].DisplayColumns["FileName"].Width = 170;
			cboFileName.Splits[0].DisplayColumns["PkDocumentId"].Visible = false;
			cboFileName.Splits[0].DisplayColumns["DocumentType"].Visible = false;
			cboFileName.Splits[0].DisplayColumns["DocContent"].Visible = false;
			cboFileName.Splits[0].DisplayColumns["FKUserID"].Visible = false;
			cboFileName.Splits[0].DisplayColumns["DATE_MODIFIED"].Visible = false;

			cboFileName.ColumnHeaders = false;

			// Starts with no selection, so the user must pick a file before Open will accept.
			cboFileName.SelectedIndex = -1;
		}
		#endregion
		
		#endregion

		#region Event

		#region Cancel Button
		private void btnCacel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region Open Button
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			// With nothing selected, the dialog shows the SelFileName message and stays open.
			if (cboFileName.SelectedIndex==-1)
			{
				SystemClass.GlobalError.Show("SelFileName", "Open", System.Windows.Forms.MessageBoxButtons.OK);
				return;
			}
			// Set before Close, so the caller sees it once ShowDialog returns.
			varOpen=true;
			Close();
		}

		#endregion

		#endregion

		protected override void Dispose( bool disposing )
		{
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(250, 110);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OpenDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Open";
			this.ResumeLayout(false);
		}
		#endregion
		
	}
}
