/*
 * Locality combo box bound to the wsLocality service and its Locality_Mas table, with 108 and the
 * LocalityMaster form name recorded for the base class. When FKAreaID is positive, the drop-down
 * asks the service for that area's localities only; otherwise the base class's own lookup runs.
 */
using ZenroLor;
using wsTrekkerWinServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class cboLocality : BrironexComboBox
    {
        private wsLocality objwsLocality;
        /// <summary>
        /// Zero or below means no area filter.
        /// </summary>
        public long FKAreaID = 0;

        private System.ComponentModel.IContainer components;

        public cboLocality()
        {
            InitializeComponent();
            SetWS();
        }

        public cboLocality(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            // Runs after SetProperties and creates objwsLocality, which SetDropDown needs whenever
            // FKAreaID is set.
            SetWS();
        }

        void SetWS()
        {
            this.FormTag = 108;
            this.FormInfo = "Dravevo.CommonUI.LocalityMaster";
            objwsLocality = new wsLocality();
            this.objwsBase = objwsLocality;
            this.dtList = objwsLocality.dsLocalityList.Locality_Mas;
            this.UniqueColumn = objwsLocality.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            // Rows are shown by the service's unique column and valued by PKID.
            this.ValueMem = "PKID";
        }

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            if (this.FKAreaID > 0)
            {
                // With Prefix "Ra" and FKAreaID 7, the service gets ("Ra", RecordCount, 7), and
                // GetddList is then called to refresh the list.
                objwsLocality.wsGetLocalityData(Prefix, RecordCount, this.FKAreaID);
                this.GetddList();
            }else
            {
                base.SetDropDown(Prefix, RecordCount);
            }
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            // 
            // cboLocality
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #endregion

    }
}
