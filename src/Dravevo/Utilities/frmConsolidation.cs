/*
 * Edits the consolidation settings, which are eight pairs of a check box flag and a masked
 * connection text. Load refreshes the shared defaults and copies the SystemClass.General values
 * into the controls. Save encrypts the same sixteen values and writes them one per line to
 * dbConsolidation.sys in the executable directory, then closes the form. Load and save walk the
 * pairs in the same order.
 */
#region Default Using
using System;
using SystemClass;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
#endregion

namespace Dravevo.Utilities
{
	public partial class frmConsolidation : Custom_Controls.BrironexForm
	{
		#region Default constructor
		public frmConsolidation()
		{
			InitializeComponent();
		}
		#endregion

		#region Load Event
		private void frmConsolidation_Load(object sender, EventArgs e)
		{
			// Runs before the copies below, so they read the SystemClass.General fields after this
			// refresh from the startup path.
			SystemClass.General.GetSystemDefault(Application.StartupPath);
			chkUploadOnline.Checked = SystemClass.General.gblboolUploadOnline;
			txtUploadOnline.Text = SystemClass.General.gblstrUploadOnlineConn;

			chkUploadOffline.Checked = SystemClass.General.gblboolUploadOffline;
			txtUploadOffline.Text = SystemClass.General.gblstrUploadOfflineConn;

			chkUploadAllVouchers.Checked = SystemClass.General.gblboolUploadAllVouchers;
			txtUploadAllVouchers.Text = SystemClass.General.gblstrUploadAllVouchersConn;

			chkUploadMVouchers.Checked = SystemClass.General.gblboolUploadMvouchers;
			txtUploadMVouchers.Text = SystemClass.General.gblstrUploadMvouchersConn;

			chkDownloadMasters.Checked = SystemClass.General.gblboolDownloadMasters;
			txtDownloadMasters.Text = SystemClass.General.gblstrDownloadMastersConn;

			chkDownloadOffline.Checked = SystemClass.General.gblboolDownloadOffline;
			txtDownloadOffline.Text = SystemClass.General.gblstrDownloadOfflineConn;

			chkDownlaodAllVouchers.Checked = SystemClass.General.gblboolDownloadAllVouchers;
			txtDownlaodAllVouchers.Text = SystemClass.General.gblstrDownloadAllVouchersConn;

			chkDownloadMVouchers.Checked = SystemClass.General.gblboolDownloadMVouchers;
			txtDownloadMVouchers.Text = SystemClass.General.gblstrDownloadMVouchersConn;
		}
		#endregion

		#region Save Button
		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveForm();
			// Close runs even when SaveForm caught an error and showed it, so a failed save still
			// dismisses the form.
			this.Close();
		}
		#endregion

		#region Save the Form
		private void SaveForm()
		{
			try
			{
				String strFilePath, strDir;

				// The directory is created if it is missing, so File.CreateText does not throw
				// DirectoryNotFoundException.
				strDir = SystemClass.General.gblstrExecutableDir;
				strFilePath = SystemClass.General.gblstrExecutableDir + "\\" + "dbConsolidation.sys";

				if (!Directory.Exists(strDir))
				{
					Directory.CreateDirectory(strDir);
				}

				// CreateText replaces any existing file, so every save rewrites all the settings
				// rather than appending.
				StreamWriter stwrtr = File.CreateText(strFilePath);

				// Each setting takes two lines, the flag converted to text and then its connection
				// text, both passed through Encrypt. Eight settings give sixteen lines.
				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkUploadOnline.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtUploadOnline.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkUploadOffline.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtUploadOffline.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkUploadAllVouchers.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtUploadAllVouchers.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkUploadMVouchers.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtUploadMVouchers.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkDownloadMasters.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtDownloadMasters.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkDownloadOffline.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtDownloadOffline.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkDownlaodAllVouchers.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtDownlaodAllVouchers.Text));

				stwrtr.WriteLine(SystemClass.General.Encrypt(GeneralClass.SwilConvert.ToString(chkDownloadMVouchers.Checked)));
				stwrtr.WriteLine(SystemClass.General.Encrypt(txtDownloadMVouchers.Text));

				stwrtr.Close();
			}
			catch (Exception ex)
			{
				// Any failure, such as a locked file or an unwritable directory, only shows its
				// message. The values in SystemClass.General are not changed by this method.
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Exit Button
		private void btnExit_Click(object sender, EventArgs e)
		{
			// Closes without writing, so the file and the global settings stay as they were.
			this.Close();
		}
		#endregion
	}
}
