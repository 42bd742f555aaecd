/*
 * Declares the child controls and working state of a user control for importing and exporting
 * documents, with choices for series, tax type, vendor, customer, branch, transaction, file
 * format, direction, and date and number ranges. Lookup results are kept in three DataSet fields
 * that start out null. Several flags start out false. Dispose releases the component container
 * before the base control's cleanup runs.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZenroLor;
using VelveMex;
using FolderBrowserDll;

namespace Dravevo.Utilities
{
    public  partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Container for non-visual components; nothing here assigns it, so it can stay null, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexLabel lblDate;
        private Dravevo.Custom_Controls.cboSeries cboSeries;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private ZenroLor.BrironexLabel lblTax;
        private ZenroLor.BrironexComboBox cboTaxType;
        private ZenroLor.BrironexLabel lblVendor;
        private System.Windows.Forms.GroupBox gbImport;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        private ZenroLor.BrironexToolTip ttPrintInput;
        private ZenroLor.BrironexTextBox txtfrmNo;
        private ZenroLor.BrironexTextBox txttoNo;
        private ZenroLor.BrironexLabel lblTo;
        private ZenroLor.BrironexLabel lblFr;
        private ZenroLor.BrironexGroupBox gbRange;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ZenroLor.BrironexLabel lblCustomer;
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private ZenroLor.BrironexCheckBox chkUpdateMaster;
        private ZenroLor.BrironexCheckBox chkExpAllProduct;
        private ZenroLor.BrironexGroupBox gbTransaction;
        private ZenroLor.BrironexLabel lblTransaction;
        private ZenroLor.BrironexComboBox cboTransaction;
        private ZenroLor.BrironexCheckBox chkOnWeb;
        private ZenroLor.BrironexComboBox cboBranch;
        private ZenroLor.BrironexLabel lblBranch;
        private ZenroLor.BrironexCheckBox chkIsImportIDByAlias;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexGroupBox gbFileFormatAs;
        private ZenroLor.BrironexRadioButton optFileFormatXML;
        private ZenroLor.BrironexRadioButton optFileFormatSamarth;
        private ZenroLor.BrironexRadioButton swilRadioButton3;
        private ZenroLor.BrironexRadioButton optFileFormatCSVDocS1;
        private ZenroLor.BrironexRadioButton optFileFormatCSVDocA1;
        private ZenroLor.BrironexGroupBox gbDateRange;
        private ZenroLor.BrironexLabel lblToDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexGroupBox gbExportImport;
        private ZenroLor.BrironexRadioButton optImport;
        private ZenroLor.BrironexRadioButton optExport;
        private ZenroLor.BrironexButton btnEmail;
        private ZenroLor.BrironexButton btnEntryList;
        private ZenroLor.BrironexLabel lblExciseType;
        private Dravevo.Custom_Controls.cboExciseType cboExciseType;
        private ZenroLor.BrironexCheckBox chkImportBarcode;
        private ZenroLor.BrironexButton btnRole;
        private ZenroLor.BrironexButton btnBranch;

        /// <summary>
        /// Each DataSet starts as null, so any reader must check for null before use.
        /// </summary>
        DataSet dsImportIDs = null;
        DataSet dsSelectedId = null;
        DataSet dsExport = null;
        string strFilter = "";
        /// <summary>
        /// These flags all start false and keep their values between calls, so each run sees what
        /// the last one left.
        /// </summary>
        bool IsEmail = false;        
        bool lAMCFlag = false;
        bool IsSameTransaction = false;
        bool ForBranch = false;
        string Transaction;
        long frmNo, toNo, SeriesID;
        /// <summary>
        /// The only public field, so code outside the control can read or set the party directly.
        /// </summary>
        public long PartyID;
        int tag;
        long intSerLocID;
        long VendorPostingID, CustomerPostingID,BranchID,BranchNo;

        /// <summary>
        /// A true disposing flag means an explicit Dispose call, so managed components may be
        /// released; a false flag comes from finalization, and then only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check stops a NullReferenceException when no container was ever created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whatever the flag is, so the control's own resources and child controls are
            // always released.
            base.Dispose(disposing);
        }
    }
}
