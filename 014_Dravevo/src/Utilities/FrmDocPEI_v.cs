using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Dravevo.Class_Library;
using ZenroLor;
using VelveMex;
using FolderBrowserDll;

namespace Dravevo.Utilities
{
    public  partial class FrmDocPEI : SwilUserControl
    {
        /// <summary>
        /// Container for non-control components; it is released in Dispose rather than by the
        /// parent control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.SwilDateTimePicker dtpDate;
        private ZenroLor.SwilLabel lblDate;
        private Dravevo.Custom_Controls.cboSeries cboSeries;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private ZenroLor.SwilLabel lblTax;
        private ZenroLor.SwilComboBox cboTaxType;
        private ZenroLor.SwilLabel lblVendor;
        private System.Windows.Forms.GroupBox gbImport;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        private ZenroLor.SwilToolTip ttPrintInput;
        private ZenroLor.SwilTextBox txtfrmNo;
        private ZenroLor.SwilTextBox txttoNo;
        private ZenroLor.SwilLabel lblTo;
        private ZenroLor.SwilLabel lblFr;
        private ZenroLor.SwilGroupBox gbRange;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ZenroLor.SwilLabel lblCustomer;
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private ZenroLor.SwilCheckBox chkUpdateMaster;
        private ZenroLor.SwilCheckBox chkExpAllProduct;
        private ZenroLor.SwilGroupBox gbTransaction;
        private ZenroLor.SwilLabel lblTransaction;
        private ZenroLor.SwilComboBox cboTransaction;
        private ZenroLor.SwilCheckBox chkOnWeb;
        private ZenroLor.SwilComboBox cboBranch;
        private ZenroLor.SwilLabel lblBranch;
        private ZenroLor.SwilCheckBox chkIsImportIDByAlias;
        private ZenroLor.SwilButton btnOk;
        private ZenroLor.SwilGroupBox gbFileFormatAs;
        private ZenroLor.SwilRadioButton optFileFormatXML;
        private ZenroLor.SwilRadioButton optFileFormatSamarth;
        private ZenroLor.SwilRadioButton swilRadioButton3;
        private ZenroLor.SwilRadioButton optFileFormatCSVDocS1;
        private ZenroLor.SwilRadioButton optFileFormatCSVDocA1;
        private ZenroLor.SwilGroupBox gbDateRange;
        private ZenroLor.SwilLabel lblToDate;
        private ZenroLor.SwilLabel lblFromDate;
        private ZenroLor.SwilDateTimePicker dtpToDate;
        private ZenroLor.SwilDateTimePicker dtpFromDate;
        private ZenroLor.SwilGroupBox gbExportImport;
        private ZenroLor.SwilRadioButton optImport;
        private ZenroLor.SwilRadioButton optExport;
        private ZenroLor.SwilButton btnEmail;
        private ZenroLor.SwilButton btnEntryList;
        private ZenroLor.SwilLabel lblExciseType;
        private Dravevo.Custom_Controls.cboExciseType cboExciseType;
        private ZenroLor.SwilCheckBox chkImportBarcode;
        private ZenroLor.SwilButton btnRole;
        private ZenroLor.SwilButton btnBranch;

        /// <summary>
        /// These data sets start out null, so any code that reads them before they are filled must
        /// handle null.
        /// </summary>
        DataSet dsImportIDs = null;
        DataSet dsSelectedId = null;
        DataSet dsExport = null;
        /// <summary>
        /// An empty filter is the starting state until a value is assigned.
        /// </summary>
        string strFilter = "";
        /// <summary>
        /// Starts false; nothing here sets it.
        /// </summary>
        bool IsEmail = false;        
        bool lAMCFlag = false;
        bool IsSameTransaction = false;
        bool ForBranch = false;
        string Transaction;
        /// <summary>
        /// These start at zero until assigned, so zero cannot be told apart from a value that was
        /// never set.
        /// </summary>
        long frmNo, toNo, SeriesID;
        /// <summary>
        /// Public, so code outside this control can set the party before an import or export runs.
        /// </summary>
        public long PartyID;
        int tag;
        long intSerLocID;
        long VendorPostingID, CustomerPostingID,BranchID,BranchNo;

        /// <summary>
        /// Follows the standard dispose pattern: owned components are released only when disposing
        /// is true, because on the finalizer path they may already be collected. base.Dispose runs
        /// last so the control itself is torn down after what it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the form has no container-held components, hence the
            // check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
