/*
 * Shows a modal print-options dialog and hands the chosen settings back through public fields. A
 * caller either passes printer type, page length and copy count directly, or passes a report name;
 * in that case Load fills the controls first from global defaults and then from parameters stored
 * for that report by the web service, and OK writes them back. ShowOption displays the form and,
 * once it closes, reads page length, copies, thermal flag and cut command from the controls,
 * returning whether dot matrix is selected. Cancel clears IsOK so that reading is skipped.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;

namespace Dravevo {
	public partial class frmPrintoptions : BrironexForm {

		/// <summary>
		/// Key under which report parameters are fetched and saved; it stays empty with the first
		/// two constructors.
		/// </summary>
		String RptName = "";
		public int NoOfCols = 80;
		public short NoOfCopies = 1;
		public Boolean PrintHeader = true;
		public String CutCommand = "";
		public bool PrintDate = true;
		public bool PrintPageNo = true;
		/// <summary>
		/// Starts true and only Cancel clears it, so closing the window any other way still lets
		/// ShowOption read the control values.
		/// </summary>
		Boolean IsOK = true;
		wsGeneralService objwsGeneral = new wsGeneralService();


		public frmPrintoptions() {
			InitializeComponent();
		}

		/// <summary>
		/// Pre-fills the controls for a non-report caller; IsDotMatrix is kept as the value
		/// ShowOption returns after a cancel.
		/// </summary>
		public frmPrintoptions(bool IsDotMatrix, short PageLength, Int32 NoOfCopies, Boolean IsThermal) {
			InitializeComponent();
			rbDotMatrix.Checked = IsDotMatrix;
			rbThermalPrinter.Checked = IsThermal;
			txtPageLength.Text = PageLength.ToString();
			txtCopyNo.Text = NoOfCopies.ToString();
			this.IsDotMatrix = IsDotMatrix;
		}

		/// <summary>
		/// Report mode: IsFromRpt makes Load show the report-only controls and load the saved
		/// parameters for RptName.
		/// </summary>
		public frmPrintoptions(bool IsFromRpt, string RptName, bool IsReqGroupWs, bool IsPrintGroupWs) {
			InitializeComponent();
			this.RptName = RptName;
			this.IsFromRpt = IsFromRpt;
			this.IsReqGroupWs = IsReqGroupWs;
			this.IsPrintGroupWs = IsPrintGroupWs;
		}

		/// <summary>
		/// Load runs after the constructor, so the global printer flags below override the printer
		/// type passed in, and saved report parameters override both.
		/// </summary>
		private void frmPrintoptions_Load(object sender, EventArgs e) {

			txtNoOfCols.Enabled = IsFromRpt;
			chkIsPrintHeader.Visible = IsFromRpt;
			chkIsPrintHeader.Checked = PrintHeader;
			txtCopyNo.Visible = !IsFromRpt;
			LblCopies.Visible = !IsFromRpt;
			chkPrintGroupWise.Visible = IsReqGroupWs;
			chkPrintGroupWise.Checked = IsPrintGroupWs;
			gbCompress.Visible = IsFromRpt;
			gbMargin.Enabled = IsFromRpt;
			chkPrintTime.Visible = IsFromRpt;
			UIGeneral.SetLangCaptions(this);
			// Laser wins over dot matrix, which wins over thermal; if no flag is set, the radio
			// state from the constructor remains.
			if (General.gblboolLaserPrinter) {
				rbLaser.Checked = true;
			} else if (General.gblboolDotMatrixPrinter) {
				rbDotMatrix.Checked = true;
			} else if (General.gblboolThermalPrinter) {
				rbThermalPrinter.Checked = true;
			}
			txtNoOfCols.Text = SwilConvert.ToString(General.gblintNoofColumns);
			txtCutComm.Text = General.gblstrCutCommand;

			txtRightMargin.Text = SwilConvert.ToString(General.gblintRightMargin);
			txtLeftMargin.Text = SwilConvert.ToString(General.gblintLeftMargin);
			chkPrintDate.Checked = General.gblboolPrintDate;
			chkPrintPageNo.Checked = General.gblboolPrintPageNo;

			// Matching rows replace the global values. Unknown names are ignored, and if a name
			// occurs twice the later row wins. An IsDotMatrix value of false checks Laser, which a
			// later IsThermal row of true can still switch to Thermal.
			if (IsFromRpt) {
				dsParameter dt = objwsGeneral.GetRptParameter(RptName);
				if (dt.Tables[0].Rows.Count > 0) {
					for (Int32 i = 0; i < dt.Tables[0].Rows.Count; i++) {
						if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "OnColumn") {
							txtNoOfCols.Text = dt.Tables[0].Rows[i]["ParameterValue"].ToString();
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PrinterName") {
							// An empty stored name leaves dlgPrint on its default printer; the
							// setup button stores an empty name exactly when the default printer
							// was chosen.
							if (SwilConvert.ToString(dt.Tables[0].Rows[i]["ParameterValue"]) != "") {
								dlgPrint.PrinterSettings.PrinterName = SwilConvert.ToString(dt.Tables[0].Rows[i]["ParameterValue"]);
							}
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "IsDotMatrix") {
							if (SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString())) {
								rbDotMatrix.Checked = true;
							} else {
								rbLaser.Checked = true;
							}
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintHeader") {
							chkIsPrintHeader.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString());
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PageLength") {
							txtPageLength.Text = dt.Tables[0].Rows[i]["ParameterValue"].ToString();
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "IsPrintGroupWs") {
							chkPrintGroupWise.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString());
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintCompress") {
							// Both radios are set explicitly so the stored value decides between
							// Compress and Normal.
							optCompress.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"]);
							optNormal.Checked = !SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"]);
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "LeftMargin") {
							txtLeftMargin.Text = dt.Tables[0].Rows[i]["ParameterValue"].ToString();
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "RightMargin") {
							txtRightMargin.Text = dt.Tables[0].Rows[i]["ParameterValue"].ToString();
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "CutCommand") {
							txtCutComm.Text = dt.Tables[0].Rows[i]["ParameterValue"].ToString();
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "IsThermal") {
							rbThermalPrinter.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString());
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintDate") {
							chkPrintDate.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString());
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintPageNo") {
							chkPrintPageNo.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString());
						} else if (dt.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintTime") {
							chkPrintTime.Checked = SwilConvert.ToBoolean(dt.Tables[0].Rows[i]["ParameterValue"].ToString());
						}
					}
				}
			}
		}
		/// <summary>
		/// ShowDialog blocks until the form closes. The form is hidden rather than disposed, so its
		/// controls can still be read afterwards.
		/// </summary>
		public bool ShowOption() {
			this.ShowDialog();
			if (IsOK) {
				PageLength = SwilConvert.ToInt16(txtPageLength.Text);
				NoOfCopies = SwilConvert.ToInt16(txtCopyNo.Text);
				IsThermal = SwilConvert.ToBoolean(rbThermalPrinter.Checked);
				CutCommand = txtCutComm.Text;
				return rbDotMatrix.Checked;
			} else
				return IsDotMatrix;
		}

		/// <summary>
		/// Set only by the report constructor; btnOk_Click persists settings only when it is true.
		/// </summary>
		Boolean IsFromRpt = false;
		public short PageLength;
		public Boolean IsPrintGroupWs = false;
		public Boolean PrintCompress = false;
		private Boolean IsReqGroupWs = false;
		public int LeftMargin = 0;
		public int RightMargin = 0;
		public Boolean IsThermal=false;
		Boolean IsDotMatrix;
		public bool PrintTime = true;

		/// <summary>
		/// Outside report mode, OK only closes the form and ShowOption then reads the controls.
		/// </summary>
		private void btnOk_Click(System.Object sender, System.EventArgs e) {
			if (IsFromRpt) {

				NoOfCols = SwilConvert.ToInt32(txtNoOfCols.Text);
				PrintHeader = chkIsPrintHeader.Checked;
				IsPrintGroupWs = chkPrintGroupWise.Checked;
				PrintCompress = optCompress.Checked;
				LeftMargin = SwilConvert.ToInt32(txtLeftMargin.Text);
				RightMargin = SwilConvert.ToInt32(txtRightMargin.Text);
				PrintDate = chkPrintDate.Checked;
				PrintPageNo = chkPrintPageNo.Checked;
				PrintTime = chkPrintTime.Checked;
				string[] Name;
				string[] value;
				// Only the dot-matrix set saves PageLength and PrintCompress, the two settings
				// whose controls are enabled just for dot matrix. That branch saves the parsed
				// NoOfCols, while the other branch saves the raw column text.
				if (rbDotMatrix.Checked) {
					Name = new string[] { "OnColumn", "IsDotMatrix", "PrintHeader", "PageLength", "IsPrintGroupWs", "PrintCompress", "LeftMargin", "RightMargin", "IsThermal", "CutCommand", "PrintDate", "PrintPageNo", "PrintTime" };
					value = new string[] { NoOfCols.ToString(), rbDotMatrix.Checked.ToString(), chkIsPrintHeader.Checked.ToString(), txtPageLength.Text, chkPrintGroupWise.Checked.ToString(), SwilConvert.ToString(optCompress.Checked), txtLeftMargin.Text, txtRightMargin.Text, SwilConvert.ToString(rbThermalPrinter.Checked), txtCutComm.Text, SwilConvert.ToString(PrintDate), SwilConvert.ToString(PrintPageNo), SwilConvert.ToString(PrintTime) };
				} else {
					Name = new string[] { "IsDotMatrix", "PrintHeader", "IsPrintGroupWs", "OnColumn", "LeftMargin", "RightMargin", "IsThermal", "CutCommand", "PrintDate", "PrintPageNo", "PrintTime" };
					value = new string[] { rbDotMatrix.Checked.ToString(), chkIsPrintHeader.Checked.ToString(), chkPrintGroupWise.Checked.ToString(), txtNoOfCols.Text, txtLeftMargin.Text, txtRightMargin.Text, SwilConvert.ToString(rbThermalPrinter.Checked), txtCutComm.Text, SwilConvert.ToString(PrintDate), SwilConvert.ToString(PrintPageNo), SwilConvert.ToString(PrintTime) };
				}
				// The boolean values are sent as bool.ToString() text, which Load reads back
				// through SwilConvert.ToBoolean.
				objwsGeneral.wsSetRptParameter(Name, value, RptName, false);
			}
			this.Close();
		}

		/// <summary>
		/// Both handlers test rbDotMatrix, so page length and compression stay enabled only while
		/// dot matrix is checked. Thermal has no handler, but checking it unchecks Laser or Dot
		/// Matrix, and that button's handler fires.
		/// </summary>
		private void rbDotMatrix_CheckedChanged(object sender, EventArgs e) {
			txtPageLength.Enabled = rbDotMatrix.Checked;
			gbCompress.Enabled = rbDotMatrix.Checked;
		}

		private void rbLaser_CheckedChanged(object sender, EventArgs e) {
			txtPageLength.Enabled = rbDotMatrix.Checked;
			gbCompress.Enabled = rbDotMatrix.Checked;
		}

		private void btnCancel_Click(System.Object sender, System.EventArgs e) {
			// Close on a modal form only marks it to close once this handler returns, so IsOK is
			// false before ShowDialog returns to ShowOption.
			this.Close();
			IsOK = false;
		}

		/// <summary>
		/// The dialog's result is not checked; orientation and printer are saved for RptName
		/// whether the user confirms or cancels.
		/// </summary>
		private void btnPrintSetUp_Click(System.Object sender, System.EventArgs e) {
			dlgPrint.AllowCurrentPage = false;
			dlgPrint.AllowPrintToFile = true;
			dlgPrint.AllowSelection = false;
			dlgPrint.AllowSomePages = true;
			dlgPrint.ShowDialog();

			bool IsPortrait = !dlgPrint.PrinterSettings.DefaultPageSettings.Landscape;

			string[] Name = { "IsPortrait", "PrinterName" };
			string[] value = {
			IsPortrait.ToString(),
			dlgPrint.PrinterSettings.IsDefaultPrinter?"":dlgPrint.PrinterSettings.PrinterName
			};
			objwsGeneral.wsSetRptParameter(Name, value, RptName, false);
		}

	}
}
