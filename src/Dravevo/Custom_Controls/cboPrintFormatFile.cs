/*
 * A combo that lists the print format files registered for a transaction alias and picks the one
 * the transaction prints with. SetDropDown binds the formats and starts TransactionPrintFileName
 * at the first format's name. A PrintFormatFileName report parameter can then override that name.
 * The chosen name is kept in TransactionPrintFileName and, in most cases, also shown as the
 * combo's text.
 */
using System.Data;
using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using VelveMex;
using C1.Win.C1List;

namespace Dravevo.Custom_Controls
{
    public class cboPrintFormatFile : BrironexComboBox
    {
        wsGeneralService objwsGeneral = new wsGeneralService();
        #region "Member Variables"
        /// <summary>
        /// Holds the last format name chosen by SetDropDown; it keeps its earlier value when
        /// SetDropDown is called with a null Transaction.
        /// </summary>
        public string TransactionPrintFileName = "";
        private DataSet dsTransactionFormat = new DataSet();


        #endregion
        #region "Windows Forms Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // 
            // cboPrintFormatFile
            // 
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #region "Constructor"

        public cboPrintFormatFile()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion

        #region Functions

        public void SetDropDown(string TranAlias, string Transaction)
        {
            bool HasPrintFormat = false;
            // Items are cleared first. When Transaction is null nothing is fetched, and the
            // earlier dsTransactionFormat and name are reused for the text and sizing below.
            ClearItems();
            if (Transaction != null)
            {
                dsTransactionFormat = objwsGeneral.wsGetFormatFileByTranAlias(TranAlias, "");
                this.DataSource = dsTransactionFormat.Tables[0];
                this.DisplayMember = "FormatName";
                this.ValueMember = "PKFormatID";


                for (int i = 0; i < Splits[0].DisplayColumns.Count; i++)
                {
                    if (Splits[0].DisplayColumns[i].DataColumn.DataField.ToString() != "FormatName")
                    {
                        Splits[0].DisplayColumns[i].Visible = false;
                    }
                }
                // This sets the default choice: with formats A4 and Half the name starts as A4,
                // and with no rows it is empty.
                if (dsTransactionFormat.Tables[0].Rows.Count > 0)
                {
                    TransactionPrintFileName = SwilConvert.ToString(dsTransactionFormat.Tables[0].Rows[0]["FormatName"]);
                }
                else
                {
                    TransactionPrintFileName = "";
                }

                VelveMex.DataSets.dsParameter dsGetParameter = objwsGeneral.GetRptParameter(Transaction);
                if (dsGetParameter.Tables.Count > 0)
                {
                    if (dsGetParameter.Tables[0].Rows.Count > 0)
                    {
                        // Each row named PrintFormatFileName overwrites the name, so the last such
                        // row wins; for example, a value Thermal replaces A4. The combo text is
                        // set here only while the control is Visible.
                        for (int i = 0; i < dsGetParameter.Tables[0].Rows.Count; i++)
                        {
                            if (dsGetParameter.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintFormatFileName")
                            {
                                TransactionPrintFileName = dsGetParameter.Tables[0].Rows[i]["ParameterValue"].ToString();
                                if (Visible == true)
                                {
                                    this.Text = TransactionPrintFileName;
                                }
                                HasPrintFormat = true;
                            }
                        }
                    }
                }
            }
            // Without a matching parameter, the text shows the default from above whatever the
            // visibility.
            if (HasPrintFormat == false)
            {
                this.Text = TransactionPrintFileName;
            }
            // Sizing is skipped until a table holding a FormatName column has been loaded, for
            // example on a first call with a null Transaction.
            if (dsTransactionFormat.Tables.Count > 0 && dsTransactionFormat.Tables[0].Columns.Contains("FormatName"))
            {
                this.Splits[0].DisplayColumns["FormatName"].AutoSize();
                this.Splits[0].DisplayColumns["FormatName"].ColumnDivider.Style = LineStyleEnum.None;
            }
            AfterSetDropDown();
        }
        #endregion
    }
}
