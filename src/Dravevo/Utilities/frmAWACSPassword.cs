/*
 * Decides on load whether the user may go straight to the export form or must register first. A
 * six-line file saved by a previous registration is read, and its values are sent to the
 * registration service to rebuild the expected password. If the passwords match and today is not
 * past the end of the expiry window, the export form opens and this form closes. Otherwise the
 * user types an alias and password, the register button checks them the same way, and on a match
 * it rewrites the file. Both password checks use cExtraFlags, which is built only in Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices;
using System.IO;
using ZenroLor;

namespace Dravevo.Utilities
{
	/// <summary>
	/// Gate form for stockist sales export: a stored, still-valid password skips straight to the
	/// export form, otherwise the user registers one here.
	/// </summary>
	public class frmAWACSPassword : BrironexForm
	{
		string Stockist;
		string Alias; 
		/// <summary>
		/// Kept as the text read from the file and converted to a date at each use: once for
		/// password generation and once for each window bound.
		/// </summary>
		string ValidTill;
		string Station;
		
		string mPassword = "";
		string cPassword = "";
		/// <summary>
		/// Defaults to "S" and is replaced by the file's fourth line when the file exists. Both
		/// password-generation calls put it into the second argument.
		/// </summary>
		string StockistFlag = "S";
		/// <summary>
		/// Starts empty and is appended to only in Load, so it holds twenty characters from then
		/// on.
		/// </summary>
		string cExtraFlags = "";
		
		wsRegistration objRegistration = new wsRegistration();
		
		DateTime mFromDate;
		DateTime mToDate;
		
		/// <summary>
		/// Starts false and becomes true only when the stored password matches and today is not
		/// past mToDate.
		/// </summary>
		bool lShow;
		
		private System.ComponentModel.IContainer components;
		
		//Start Constructor
		public frmAWACSPassword()
		{
			InitializeComponent();
		}
		
		void frmAWACSPassword_Load(System.Object sender, System.EventArgs e)
		{
			// Each module flag adds one T/F character in a fixed order; the server-generated
			// password depends on this string, so order and count must match the server.
			cExtraFlags += (General.gblboolIsWebConfig ? "T" : "F");
			cExtraFlags += (General.gblboolIsRetail ? "T" : "F");
			cExtraFlags += (General.gblboolIsDistribution ? "T" : "F");
			cExtraFlags += (General.gblboolIsManufacturing ? "T" : "F");
			cExtraFlags += (General.gblboolIsPayRoll ? "T" : "F");
			cExtraFlags += (General.gblboolIsServInv ? "T" : "F"); //General Service Invoice
			cExtraFlags += (General.gblboolIsCounterMgmt ? "T" : "F"); //Openening and Closing Flag
			cExtraFlags += (General.gblboolIsAccounts ? "T" : "F");
			// Padded to 20 characters, so with the eight flags above the tail is twelve 'F's.
			cExtraFlags =  cExtraFlags.PadRight(20, 'F');

			dtpValidTill.CustomFormat = General.gblstrDateFormat;

			// The file holds six lines in the order written by btnRegister_Click: stockist, alias,
			// station, flag, encrypted password, valid-till date.
			if (File.Exists(General.gblstrExecutableDir + "\\AWACSPAS.TXT"))
			{
				FileStream fsA= File.Open(General.gblstrExecutableDir + "\\AWACSPAS.TXT", FileMode.Open, FileAccess.Read);
				StreamReader strFReadA = new StreamReader(fsA);
				Stockist = strFReadA.ReadLine();
				Alias = strFReadA.ReadLine();
				Station = strFReadA.ReadLine();
				StockistFlag = strFReadA.ReadLine();
				// The entered password is stored encrypted, so it is compared in encrypted form.
				cPassword = General.Encrypt(strFReadA.ReadLine());
				ValidTill = strFReadA.ReadLine();
				strFReadA.Close();
				
				// The expected password is rebuilt from the stored alias, station and date with
				// the current registration values, so a change in any of these invalidates the
				// saved file.
				mPassword = objRegistration.wsGeneratePassword("AWACS", "AWACS" + StockistFlag + Alias , Station, SystemClass.General.gblstrRegAddress , SystemClass.General.gblstrRegKey, SystemClass.General.gblstrRegUsers, SystemClass.General.gblstrVersionNo, cExtraFlags,SwilConvert.ToDateTime(ValidTill), SystemClass.General.gblstrRegLocations, SwilConvert.ToDateTime(General.gbldtAscDueDate));
				
				// Window of 30 days either side of the expiry date: for a 31-Mar date, warnings
				// run from 1-Mar to 30-Apr, and access is refused after that.
				mFromDate = SwilConvert.ToDateTime(ValidTill).AddDays(-30);
				mToDate = SwilConvert.ToDateTime(ValidTill).AddDays(30);
								
				// On a mismatch lShow stays false and the form falls through to registration.
				if (cPassword.Trim()  == mPassword.Trim()) 
				{
					// With a 31-Mar expiry: on 15-Mar a warning shows and access continues; on
					// 1-May an error shows and registration follows. On 1-Feb the final else
					// branch lets the user through without any message.
					if (DateTime.Today >= mFromDate && DateTime.Today <= mToDate) 
					{
						GlobalError.Show("AskNwPas","Warrning",MessageBoxButtons.OK);
						lShow = true;
					}
					else if (DateTime.Today > mToDate) 
					{
						GlobalError.Show("AskNwPas","Error",MessageBoxButtons.OK);
						lShow = false;
					}
					else 
					{
						lShow = true;
					}
				}
			}
			// Closing inside Load is only reached after the export form has been shown, so the
			// user lands there directly.
			if (lShow) 
			{
				frmAWACSExport objAWACSExport = new frmAWACSExport();
				objAWACSExport.Show();
				this.Close();
				return ;
			}
			// This is reached when the file is missing, the password does not match, or the window
			// has passed. The read-only fields are filled from the current globals, so a new
			// registration uses the present company name and station.
			txtStockist.Text = General.gblstrCompanyName;
			txtStation.Text = General.gblstrStation;
		}
		
		void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		void btnRegister_Click(System.Object sender, System.EventArgs e)
		{
			// Both checks run before the result is tested, so empty alias and empty password
			// errors can show together.
			int lvalid = 1;
			errRemark.Clear();
			if (txtAlias.Text.Length == 0) 
			{
				errRemark.SetError(txtAlias, "Empty Alias");
				lvalid = 0;
			}

			if (txtPassword.Text.Length == 0) 
			{
				errRemark.SetError(txtPassword, "Empty Password");
				lvalid = 0;
			}
			//End Validation
			
			if (lvalid != 0) 
			{
				// Uses the typed alias, the station and the picker date, so the password is tied
				// to that expiry date.
				mPassword = objRegistration.wsGeneratePassword("AWACS", "AWACS" + StockistFlag + txtAlias.Text, txtStation.Text, SystemClass.General.gblstrRegAddress , SystemClass.General.gblstrRegKey, SystemClass.General.gblstrRegUsers, SystemClass.General.gblstrVersionNo , cExtraFlags,SwilConvert.ToDateTime(dtpValidTill.Value), SystemClass.General.gblstrRegLocations, SwilConvert.ToDateTime(General.gbldtAscDueDate)); 
				// Compared exactly as typed, with no trimming, unlike the check in Load.
				if (txtPassword.Text != mPassword) 
				{
					GlobalError.Show("AWACSStkLstPass", txtStockist.Text, txtAlias.Text, "AWACS Stockiest Password");
					return ;
				}
			
				// File.Create replaces any existing file, so a new registration overwrites the
				// previous one completely.
				FileStream fsA= File.Create(General.gblstrExecutableDir + "\\AWACSPAS.TXT");
				StreamWriter strRead = new StreamWriter(fsA);
				strRead.WriteLine(txtStockist.Text);
				strRead.WriteLine(txtAlias.Text);
				strRead.WriteLine(txtStation.Text);
				// The flag written is always 'S', whatever value was read on load.
				strRead.WriteLine('S');
				strRead.WriteLine(General.Encrypt(txtPassword.Text));
				// Written with the default DateTime formatting; Load parses it back with
				// SwilConvert.ToDateTime, so the two must agree on format.
				strRead.WriteLine(dtpValidTill.Value);
				strRead.Close();

				// Same hand-off as in Load: the export form is shown first and then this form
				// closes.
				frmAWACSExport objAWACSExport = new frmAWACSExport();
				objAWACSExport.Show();
				this.Close();
			}
		}//End Sub
		
	#region "Windows Form Designer generated code "
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (! (components == null) )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		//Required by the Windows Form Designer

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblStockistName = new ZenroLor.BrironexLabel(components);
			this.txtStockist = new ZenroLor.BrironexTextBox();
			this.lblStation = new ZenroLor.BrironexLabel(components);
			this.txtAlias = new ZenroLor.BrironexTextBox();
			this.lblAlias = new ZenroLor.BrironexLabel(components);
			this.txtPassword = new ZenroLor.BrironexTextBox();
			this.lblPassword = new ZenroLor.BrironexLabel(components);
			this.lblValidTill = new ZenroLor.BrironexLabel(components);
			this.dtpValidTill = new ZenroLor.BrironexDateTimePicker();
			this.btnCancel = new ZenroLor.BrironexButton(components);
			this.btnRegister = new ZenroLor.BrironexButton(components);
			this.txtStation = new ZenroLor.BrironexTextBox();
			this.errRemark = new ZenroLor.BrironexErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)this.dtpValidTill).BeginInit();
			this.SuspendLayout();
			//
			//lblStockistName
			//
			this.lblStockistName.AutoSize = true;
			this.lblStockistName.Location = new System.Drawing.Point(5, 11);
			this.lblStockistName.Name = "lblStockistName";
			this.lblStockistName.Size = new System.Drawing.Size(48, 13);
			this.lblStockistName.TabIndex = 0;
			this.lblStockistName.Text = "Stockist ";
			//
			//txtStockist
			//
			this.txtStockist.DecimalPlace = 2;
			this.txtStockist.Enabled = false;
			this.txtStockist.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.txtStockist.IsInteger = false;
			this.txtStockist.IsMandatory = false;
			this.txtStockist.IsNegative = true;
			this.txtStockist.IsNumeric = false;
			this.txtStockist.IsPercentage = false;
			this.txtStockist.Location = new System.Drawing.Point(66, 8);
			this.txtStockist.Name = "txtStockist";
			this.txtStockist.ReadOnly = true;
			this.txtStockist.Size = new System.Drawing.Size(341, 20);
			this.txtStockist.TabIndex = 8;
			//
			//lblStation
			//
			this.lblStation.AutoSize = true;
			this.lblStation.Location = new System.Drawing.Point(5, 37);
			this.lblStation.Name = "lblStation";
			this.lblStation.Size = new System.Drawing.Size(40, 13);
			this.lblStation.TabIndex = 2;
			this.lblStation.Text = "Station";
			//
			//txtAlias
			//
			this.txtAlias.DecimalPlace = 2;
			this.txtAlias.IsInteger = false;
			this.txtAlias.IsMandatory = false;
			this.txtAlias.IsNegative = true;
			this.txtAlias.IsNumeric = false;
			this.txtAlias.IsPercentage = false;
			this.txtAlias.Location = new System.Drawing.Point(290, 34);
			this.txtAlias.Name = "txtAlias";
			this.txtAlias.Size = new System.Drawing.Size(117, 20);
			this.txtAlias.TabIndex = 0;
			//
			//lblAlias
			//
			this.lblAlias.AutoSize = true;
			this.lblAlias.Location = new System.Drawing.Point(224, 38);
			this.lblAlias.Name = "lblAlias";
			this.lblAlias.Size = new System.Drawing.Size(29, 13);
			this.lblAlias.TabIndex = 6;
			this.lblAlias.Text = "Alias";
			//
			//txtPassword
			//
			this.txtPassword.DecimalPlace = 2;
			this.txtPassword.IsInteger = false;
			this.txtPassword.IsMandatory = false;
			this.txtPassword.IsNegative = true;
			this.txtPassword.IsNumeric = false;
			this.txtPassword.IsPercentage = false;
			this.txtPassword.Location = new System.Drawing.Point(290, 60);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(117, 20);
			this.txtPassword.TabIndex = 2;
			//
			//lblPassword
			//
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(224, 63);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(53, 13);
			this.lblPassword.TabIndex = 8;
			this.lblPassword.Text = "Password";
			//
			//lblValidTill
			//
			this.lblValidTill.AutoSize = true;
			this.lblValidTill.Location = new System.Drawing.Point(5, 64);
			this.lblValidTill.Name = "lblValidTill";
			this.lblValidTill.Size = new System.Drawing.Size(46, 13);
			this.lblValidTill.TabIndex = 10;
			this.lblValidTill.Text = "Valid Till";
			//
			//dtpValidTill
			//
			//
			//dtpValidTill.Calendar
			//
			this.dtpValidTill.Calendar.BackColor = System.Drawing.SystemColors.Window;
			this.dtpValidTill.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8);
			this.dtpValidTill.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
			this.dtpValidTill.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dtpValidTill.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8);
			//
			//
			//
			this.dtpValidTill.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.dtpValidTill.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.Compatible));
			this.dtpValidTill.EmptyAsNull = true;
			this.dtpValidTill.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.dtpValidTill.Location = new System.Drawing.Point(66, 60);
			this.dtpValidTill.Name = "dtpValidTill";
			this.dtpValidTill.Size = new System.Drawing.Size(111, 20);
			this.dtpValidTill.TabIndex = 1;
			this.dtpValidTill.Tag = null;
			this.dtpValidTill.Value = new System.DateTime(2010, 6, 18, 16, 36, 57, 247);
			this.dtpValidTill.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			//
			//btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point(334, 90);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(73, 26);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			//
			//btnRegister
			//
			this.btnRegister.Location = new System.Drawing.Point(256, 90);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(73, 26);
			this.btnRegister.TabIndex = 3;
			this.btnRegister.Text = "Register";
			this.btnRegister.UseVisualStyleBackColor = true;
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			//
			//txtStation
			//
			this.txtStation.DecimalPlace = 2;
			this.txtStation.Enabled = false;
			this.txtStation.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.txtStation.IsInteger = false;
			this.txtStation.IsMandatory = false;
			this.txtStation.IsNegative = true;
			this.txtStation.IsNumeric = false;
			this.txtStation.IsPercentage = false;
			this.txtStation.Location = new System.Drawing.Point(66, 34);
			this.txtStation.Name = "txtStation";
			this.txtStation.ReadOnly = true;
			this.txtStation.Size = new System.Drawing.Size(149, 20);
			this.txtStation.TabIndex = 9;
			//
			//errRemark
			//
			this.errRemark.BlinkRate = 1000;
			this.errRemark.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errRemark.ContainerControl = this;
			this.errRemark.RightToLeft = true;
			//
			//frmAWACSPassword
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(414, 123);
			this.Controls.Add(this.txtStation);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnRegister);
			this.Controls.Add(this.dtpValidTill);
			this.Controls.Add(this.lblValidTill);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtAlias);
			this.Controls.Add(this.lblAlias);
			this.Controls.Add(this.lblStation);
			this.Controls.Add(this.txtStockist);
			this.Controls.Add(this.lblStockistName);
			this.Name = "frmAWACSPassword";
			this.Text = "Stockist Selection Window For Sale Data Transfer";
			this.Load += new System.EventHandler(this.frmAWACSPassword_Load);
			((System.ComponentModel.ISupportInitialize)this.dtpValidTill).EndInit();
			((System.ComponentModel.ISupportInitialize)this.errRemark).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Only txtAlias, txtPassword and dtpValidTill accept input. txtStockist and txtStation are
		/// disabled and read-only, and their values are set in Load.
		/// </summary>
		private ZenroLor.BrironexLabel lblStockistName;
		private ZenroLor.BrironexTextBox txtStockist;
		private ZenroLor.BrironexLabel lblStation;
		private ZenroLor.BrironexTextBox txtAlias;
		private ZenroLor.BrironexLabel lblAlias;
		private ZenroLor.BrironexTextBox txtPassword;
		private ZenroLor.BrironexLabel lblPassword;
		private ZenroLor.BrironexLabel lblValidTill;
		private ZenroLor.BrironexDateTimePicker dtpValidTill;
		private ZenroLor.BrironexButton btnCancel;
		private ZenroLor.BrironexButton btnRegister;
		private ZenroLor.BrironexTextBox txtStation;
		public ZenroLor.BrironexErrorProvider errRemark;
		#endregion	     	
	}
}
