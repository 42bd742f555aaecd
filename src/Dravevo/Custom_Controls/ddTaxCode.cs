/*
 * Tax-code drop-down that shows the cached sales, purchase or full tax list, depending on
 * TransactonType. SetddProperties binds it to wsTaxMaster. Each SetDropDown asks the service
 * whether the list was refreshed; when it was, or nothing is bound yet, it rebinds a copy of the
 * matching global DataSet with a "--New--" row on top.
 */
using System;
using System.Data;
using System.Text;
using ZenroLor;
using SystemClass;
using GeneralClass;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddTaxCode : SwilDropDown
    {
        private DataSet dsTax;
        /// <summary>
        /// Any value other than 'S' or 'P', including the default 'N', uses the full gbldsTax list.
        /// </summary>
        public char TransactonType = 'N'; // for Sales Tax - S; for Purchase Tax - P

        private IContainer components;

        private wsTrekkerWinServices.wsTaxMaster objwsTax;

        public ddTaxCode()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddTaxCode));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // this
            // 
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public override void SetddProperties()
        {
            base.SetddProperties();

            this.Name = "ddTaxCode";
            this.Size = new System.Drawing.Size(260, 107);

            this.Tag = 208;

            this.FormInfo = "Dravevo.CommonUI.frmTaxMaster";

            this.objwsTax = new wsTrekkerWinServices.wsTaxMaster();
            this.objwsBase = objwsTax;

            this.UniqueColumn = objwsTax.UniqueColumn;
            // Rows are identified by PKTaxID, while both display and value use TaxCode.
            this.IDColumn = "PKTaxID";

            this.DisplayMem = "TaxCode";
            this.ValueMem = "TaxCode";

            this.FillOnKeyPress = false;
        }
        public override void SetDropDown()
        {
            bool IsRefreshed = false;

            // The result tells whether the tax lists were refreshed; false with a bound dsTax
            // leaves the current binding untouched.
            IsRefreshed = objwsTax.wsGetAllTaxForList (SwilConvert.ToChar(this.TransactonType));

            //if Blank
            if (IsRefreshed || dsTax == null || dsTax.Tables.Count == 0)
            {
                if (this.TransactonType == 'S')
                {
                    // A copy, so the "--New--" row added below never reaches the shared global
                    // set.
                    dsTax = General.gbldsSalesTax.Copy();
                }else if(this.TransactonType == 'P')
                {
                    dsTax = General.gbldsPurchaseTax.Copy();
                }else
                {
                    dsTax = General.gbldsTax.Copy(); ;
                }

                // Checked so the row is not added a second time if the source set already holds
                // one.
                if (dsTax.Tables[0].Select("[TaxCode]='--New--'").Length == 0)
                {
                    DataRow dr = dsTax.Tables[0].NewRow();
                    dr["PKTaxID"] = -1;
                    dr["TaxCode"] = "--New--";
                    dr["Code"] = "--New--";

                    // Inserted at index 0 so it is the first row; AcceptChanges then marks it
                    // unchanged rather than added.
                    dsTax.Tables[0].Rows.InsertAt(dr, 0);
                    dsTax.Tables[0].AcceptChanges();
                }


                SetDataBinding(dsTax, dsTax.Tables[0].TableName);
                this.DisplayMember = "TaxCode";
                this.ValueMember = "TaxCode";
                this.DisplayColumns["PKTaxID"].Visible = false;
                try
                {
                    // Not every tax table has a PKID column; the try lets a missing one pass.
                    this.DisplayColumns["PKID"].Visible = false;
                }
                catch { };

                this.ValueTranslate = false;

                // Selects the last row, e.g. row 3 for three sales taxes plus "--New--".
                if (this.RowCount > 0) this.Row = this.RowCount - 1;
                UIGeneral.SetColumnSequence(this);
            }
        }
    }
}
