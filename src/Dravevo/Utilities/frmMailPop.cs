/*
 * A small popup on frmPopupBase with two layouts picked by the constructor. The parameterless one
 * shows a "Download Complete" label and repurposes the base buttons to record Open or Save in the
 * public select field and close. The bool one shows user name and password boxes with an Activate
 * or Deactivate button. In that layout the button or Alt+A asks for confirmation only when both
 * boxes are filled, keeps the answer in dialogresult and closes, so the outcome is left in public
 * fields on the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;
using ZenroLor;
using Dravevo.Base;


namespace Dravevo.Utilities
{
	/// <summary>
	/// Summary description for frmMailPop.
	/// </summary>
	public  class frmMailPop : frmPopupBase
	{
		/// <summary>
		/// Created by whichever CreateControl overload runs; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Declaration

		/// <summary>
		/// Set to "Open" or "Save" by those buttons and to an empty string by the return button; it
		/// stays null if the form closes any other way.
		/// </summary>
		public string select;
	
		private ZenroLor.BrironexLabel lblDownloadInfo;
		public ZenroLor.BrironexTextBox txtUserName;
		public ZenroLor.BrironexTextBox txtPassword;
		private BrironexLabel lblUserName;
		private BrironexLabel lblPassword;
		private BrironexButton btnActiveDeactive;
		/// <summary>
		/// Written only by ActivateDeactivate, from the confirmation box's OK or Cancel answer.
		/// </summary>
		public System.Windows.Forms.DialogResult dialogresult;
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
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Visible = false;
            // 
            // frmMailPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(310, 93);
            this.Name = "frmMailPop";
            this.Text = "Download";
            this.ResumeLayout(false);
		}
		#endregion

		#region Constructor
		public frmMailPop()
		{
			InitializeComponent();
			CreateControl();
		}

		/// <summary>
		/// True gives the Activate captions and false the Deactivate ones; the rest of the layout
		/// is the same.
		/// </summary>
		public frmMailPop(bool ShowAccountSetting)
		{
			InitializeComponent();
			CreateControl(ShowAccountSetting);
		}
		#endregion

		#region Custom Function
		/// <summary>
		/// Hides gbBase and shrinks it, then reuses the base buttons: btnCancel becomes Open,
		/// btnSave stays Save and btnReturnBack just closes.
		/// </summary>
		public void CreateControl()
		{
			this.components = new System.ComponentModel.Container();

			//
			// gbBase
			//
			gbBase.BackColor = System.Drawing.SystemColors.Control;
			gbBase.Location = new System.Drawing.Point(2, 2);
			gbBase.Size = new System.Drawing.Size(10, 10);
			this.gbBase.Visible = false;

			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(161, 58);
			this.btnCancel.Size = new System.Drawing.Size(65, 29);
			// The ampersand makes P the keyboard mnemonic for this Open button.
			this.btnCancel.Text = "O&pen";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(235, 58);
			this.btnSave.Size = new System.Drawing.Size(65, 29);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		
			this.btnReturnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReturnBack.Location = new System.Drawing.Point(10, 55);
			
			this.btnReturnBack.Size = new System.Drawing.Size(87, 29);
			this.btnReturnBack.Visible = true;
			this.btnReturnBack.Click += new System.EventHandler(this.btnReturnBack_Click);			

			
			lblDownloadInfo = new ZenroLor.BrironexLabel(components);
			this.lblDownloadInfo.AutoSize = true;
			this.lblDownloadInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDownloadInfo.Location = new System.Drawing.Point(57, 19);
			this.lblDownloadInfo.Name = "lblDownloadInfo";
			this.lblDownloadInfo.Size = new System.Drawing.Size(169, 20);
			this.lblDownloadInfo.TabIndex = 0;
			this.lblDownloadInfo.Text = "Download Complete";

			// Added to the form itself rather than gbBase, because gbBase is hidden in this
			// layout.
			this.Controls.Add(this.lblDownloadInfo);
			this.ClientSize = new System.Drawing.Size(310, 93);
			this.Text = "Download";
		}

		public void CreateControl(bool ShowAccountSetting)
		{
			this.components = new System.ComponentModel.Container();

			//
			// gbBase
			//
			gbBase.BackColor = System.Drawing.SystemColors.Control;
			gbBase.Location = new System.Drawing.Point(0, 0);
			gbBase.Size = new System.Drawing.Size(1, 1);

			this.gbBase.Visible = false;

			// Both boxes sit at x 115 on rows 26 and 61, with their labels at x 38 to the left.
			this.txtUserName = new ZenroLor.BrironexTextBox(115, 26, 230, 20, "txtUserName", 0,false);
			this.txtUserName.IsInteger = false;
			this.txtUserName.IsMandatory = false;
			this.txtUserName.IsNegative = true;
			this.txtUserName.IsPercentage = false;


			this.txtPassword = new ZenroLor.BrironexTextBox(115,61,230,20, "txtPassword", 1,false);
			this.txtPassword.IsInteger = false;
			this.txtPassword.IsMandatory = false;
			this.txtPassword.IsNegative = true;
			this.txtPassword.IsPercentage = false;
			// Masks the typed password with the system password character.
			this.txtPassword.UseSystemPasswordChar = true;


			this.lblUserName = new BrironexLabel(this.components,38, 26, 65, 13, "UserName", "lblUserName");
			this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))); 
			
			this.lblPassword = new BrironexLabel(this.components, 38, 67, 65, 13, "Password", "lblPassword");
			this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0))); 
			
			this.btnActiveDeactive = new ZenroLor.BrironexButton(this.components,146,101, 75, 23, 2, true, "", "btnActiveDeactive");			
			this.btnActiveDeactive.Click += new EventHandler(this.btnActiveDeactive_Click);
			// This handler is attached only in the account layout, so Alt+A has no effect in the
			// download layout.
			this.KeyDown += new KeyEventHandler(this.frmMailPop_KeyDown);
			
			if (ShowAccountSetting)
			{
				this.btnActiveDeactive.Text = "Activate" ;
				this.Text = "Activate Account";
			}
			else
			{
				this.btnActiveDeactive.Text = "Deactivate" ;
				this.Text = "Deactivate Account";
			}
			
			this.ClientSize = new System.Drawing.Size(357, 145);
			this.Controls.Add(this.btnActiveDeactive);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUserName);

			// With the base buttons hidden, only the Activate or Deactivate button and the
			// window's control box are left to close the form.
			this.btnSave.Visible = false;
			this.btnCancel.Visible = false;
			this.btnReturnBack.Visible = false;
			this.ControlBox = true;
		}
		
		/// <summary>
		/// If either box is empty, nothing happens and the form stays open. Otherwise the form
		/// closes after the message box whether the user picks OK or Cancel, and only dialogresult
		/// tells them apart.
		/// </summary>
		private void ActivateDeactivate()
		{
			if(this.txtPassword.Text != string.Empty && this.txtUserName.Text != string.Empty)
			{
				dialogresult = SystemClass.GlobalError.Show("Continue",this.Text,"Account Setting",MessageBoxButtons.OKCancel);
				this.Close();								
			}
		}
		#endregion

		#region Event Function
		private void frmMailPop_KeyDown(object sender,KeyEventArgs e)
		{
			// Alt alone with A; Ctrl or Shift held as well leaves the key unhandled.
			if( !e.Control &&  !e.Shift &&  e.Alt && e.KeyCode == Keys.A )
			{
				this.ActivateDeactivate();
				e.Handled=true;
			}
		}
		
		private void btnActiveDeactive_Click(object sender,System.EventArgs e)
		{
			this.ActivateDeactivate();
		}

		
		/// <summary>
		/// btnCancel carries the "O&amp;pen" caption, so it records Open rather than a cancel.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.select = "Open";
			this.Close();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.select = "Save";
			this.Close();
		}



		/// <summary>
		/// Leaves select as an empty string, which sets it apart from the Open and Save choices and
		/// from a close that never set it.
		/// </summary>
		private void btnReturnBack_Click(object sender, System.EventArgs e)
		{
			this.Close();
			this.select = "";
		}

		#endregion	
	}
}
