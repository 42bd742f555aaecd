/*
 * Lets non-.NET callers create a VAT report window through COM, using the ProgId on
 * GenerateVatForm. ShowVatForm takes the report options, with dates passed as strings, converts
 * them and builds a VatFrom form, then shows it either modally or modelessly. The dual interfaces
 * fix the COM layout callers bind to.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace VatForms
{

	#region .Net Infrastructure

	[
	ComVisible(true),
	ProgId("VatForms.VatForm"),
	Guid("4B72FC46-C543-4101-80DC-7777848d1357"),
	ComSourceInterfaces(typeof(IGenerateVatForm)),
	ClassInterface(ClassInterfaceType.AutoDual)
	]
	public class GenerateVatForm :IGenerateVatForm, IDisposable
	{
		public GenerateVatForm() {}

		public void ShowVatForm(string pComp,string ReportName,bool InclTax,bool InclFreeTax,string TinFlag,string DateFrom ,string DateUpto,string Path,string FYFromDate , string FYToDate,bool ShowDialog,string ReportTitle)
		{
			VatFrom ofrmReport;
			// Convert.ToDateTime parses with the current culture, so a malformed date string
			// throws FormatException before any form is created.
			ofrmReport =new VatFrom(pComp,ReportName,InclTax,InclFreeTax,TinFlag,Convert.ToDateTime(DateFrom),Convert.ToDateTime(DateUpto),Path,Convert.ToDateTime(FYFromDate),Convert.ToDateTime(FYToDate),ReportTitle);
			// ShowDialog blocks the caller until the window closes, while Show returns at once and
			// leaves the form open.
			if(ShowDialog)
			{
				ofrmReport.ShowDialog();
			}
			else
			{
				ofrmReport.Show();
			}
		}
		public void Dispose()
		{
		}
	}
	#endregion

	[ComVisible(true), GuidAttribute("CBA85B94-9C11-43ac-84D6-30B90145FD3E"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IAnalysis
	{
		string GetData();
	}

    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual), GuidAttribute("CBA85B94-9C11-43ac-84F6-30B90145FD3E")]
    public interface IGenerateVatForm
    {
        /// <summary>
        /// DispId 0 makes ShowVatForm the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        void ShowVatForm(string pComp, string ReportName, bool InclTax, bool InclFreeTax, string TinFlag, string DateFrom, string DateUpto, string Path,string FYFromDate, string FYToDate, bool ShowDialog, string ReportTitle);
    }
}
