/*
 * Cheque-picking button. Each click fetches the cheque numbers for the bank account and account
 * IDs held on the button, lets the user filter them through UIGeneral.FilterData, and leaves the
 * chosen rows as XML in strFilterCheque for the owning form to read.
 */
using System;
using ZenroLor;
using System.ComponentModel;
using System.Data;
using Dravevo.Base;

namespace Dravevo.Custom_Controls
{
    public class btnCheque : BrironexButton
    {
        private wsTrekkerWinServices.wsChequeBook objwsChqBook = new wsTrekkerWinServices.wsChequeBook();
        /// <summary>
        /// Null when the last click found no cheques or the filter returned no rows; otherwise it
        /// holds the XML of the filtered DataSet.
        /// </summary>
        public string strFilterCheque=null;

        /// <summary>
        /// Passed by reference to FilterData, so that call decides whether the next click asks the
        /// service for the list again.
        /// </summary>
        private bool IsRefreshList = true;
        public DataSet dsChequeList;
        public System.Data.DataSet dsFilterXml = new System.Data.DataSet();

        public long PKBankAccountID = 0;
        private long PKAccountID = 0;

        public btnCheque()
        {
            InitializeComponent();
        }
        public btnCheque(IContainer container)
        {
            // Registers the button with the container so it is disposed along with it.
            container.Add(this);

            InitializeComponent();
        }
        public btnCheque(IContainer container, int x, int y, int width, int height, int TabIndex, bool TabStop, string Text, string Name)
        {
            InitializeComponent();
            this.SetButtonProperty(container, x, y, width, height, TabIndex,TabStop, Text, Name);
        }

        private void btnCheque_Click(object sender, EventArgs e)
        {
            // Cleared first so an earlier selection never survives a click that ends with an empty
            // list or an empty filter.
            this.strFilterCheque = null;

            this.dsChequeList = objwsChqBook.dsChequeList;
            if (IsRefreshList)
            {
                // The service is queried only while IsRefreshList is true; otherwise no call is
                // made and dsChequeList is filtered as it stands.
                objwsChqBook.wsGetChequeNoList("%",this.PKBankAccountID,this.PKAccountID);
            }

            if (dsChequeList.Tables.Count > 0 && dsChequeList.Tables[0].Rows.Count > 0)
            {
                string[,] aArrColumns = { { "ChequeNo", "ChequeNo", "200" } };
                dsFilterXml = UIGeneral.FilterData(dsChequeList, aArrColumns, ref IsRefreshList, "ChequeNo", "PKID");

                if (dsFilterXml.Tables[0].Rows.Count > 0)
                {
                    this.strFilterCheque = dsFilterXml.GetXml();
                }
            }
            else
            {
                // With no rows to filter, the global error keyed "ChqNtEx" is shown and
                // strFilterCheque stays null.
                SystemClass.GlobalError.Show("ChqNtEx");
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // btnCheque
            // 
            this.Click += new System.EventHandler(this.btnCheque_Click);
            // 
            // btnCheque
            // 
            this.components = new System.ComponentModel.Container();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
