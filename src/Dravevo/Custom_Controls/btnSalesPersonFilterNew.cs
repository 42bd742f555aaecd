/*
 * A button that, on each click, fetches either the user list or the employee list from
 * wsGeneralService. It passes that list to UIGeneral.FilterData with one visible name column and
 * the key column. The result is kept both as a DataSet in dsFilterXml and as XML in
 * strFilterSalesMan. IsUser chooses the table, key column and caption. IsRefreshList is handed to
 * FilterData by reference and decides whether the next click calls the service again or reuses the
 * list cached in dsFilterSalesMan. Callers set IsUser before a click and read strFilterSalesMan
 * afterwards.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Dravevo.Custom_Controls
{
    public class btnSalesPersonFilterNew : ZenroLor.BrironexButtonHost
    {


        #region Declaration

        /// <summary>
        /// XML of the last filter result; it stays null until a click produces a result table with
        /// at least one row.
        /// </summary>
        public string strFilterSalesMan = null;
        /// <summary>
        /// True reads tblEmpUser_Mas keyed by PKUserId; false, the default, reads tblEmp_Mas keyed
        /// by PKEmpID.
        /// </summary>
        public bool IsUser = false;
        
        DataSet dsFilterSalesMan;
        
        #endregion

        #region LOCAL EVENTS
        #endregion




        #region helpers
        #endregion

        #region  events
        #endregion

        #region LOCAL METHODS

        public btnSalesPersonFilterNew()
        {
            InitializeComponent();
            this.Click += new System.EventHandler(btnSalesPersonFilterNew_Click);
        }

        /// <summary>
        /// Starts true so the first click fetches; because FilterData receives it by ref, its value
        /// after that call decides whether the next click refetches or reuses dsFilterSalesMan.
        /// </summary>
        bool IsRefreshList = true;
        
        public DataSet dsFilterXml = new DataSet();
        public btnSalesPersonFilterNew(string Name, string Text, bool Visible)
        {
            InitializeComponent();
            this.SetProperties(Name, Text, Visible);
            this.Click += new System.EventHandler(btnSalesPersonFilterNew_Click);
        }

        void btnSalesPersonFilterNew_Click(object sender, System.EventArgs e)
        {
            SetFilter();
        }

        public void SetFilter()
        {
            // Cleared first so an earlier selection is not reported when the list is empty or
            // nothing comes back.
            strFilterSalesMan = null;
            wsTrekkerWinServices.wsGeneralService ws = new wsTrekkerWinServices.wsGeneralService();
            if (IsRefreshList == true)
            {
                if (IsUser == true)
                {
                    dsFilterSalesMan = ws.wsGetList("tblEmpUser_Mas", "PKUserId", "UserName", false);
                }
                else
                {
                    dsFilterSalesMan = ws.wsGetList("tblEmp_Mas", "PKEmpID", "Employee", false);
                }
            }

            if (dsFilterSalesMan.Tables.Count > 0 && dsFilterSalesMan.Tables[0].Rows.Count > 0)
            {
                string[,] arrCol;

                if (IsUser == true)
                {
                    // Only the name column is listed for display; the key column is passed
                    // separately as FilterData's last argument.
                    arrCol = new string[,]{   {"UserName", "UserName", "200"}
                    };
                    dsFilterXml = UIGeneral.FilterData(dsFilterSalesMan, arrCol, ref IsRefreshList, "User", "PKUserId");
                }
                else
                {
                    arrCol = new string[,]{   {"Employee", "Employee", "200"}
                    };
                    dsFilterXml = UIGeneral.FilterData(dsFilterSalesMan, arrCol, ref IsRefreshList, "Sales Person", "PKEmpID");
                }
                // An empty result table leaves strFilterSalesMan null.
                if (dsFilterXml.Tables[0].Rows.Count > 0)
                {
                    strFilterSalesMan = dsFilterXml.GetXml();
                }
            }
            else
            {
                // No rows to filter: shows the message keyed SalePerNtEx and leaves
                // strFilterSalesMan null.
                SystemClass.GlobalError.Show("SalePerNtEx");
            }
           
        }

        #endregion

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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
        #region Control Variables
        private System.ComponentModel.IContainer components;
        #endregion

    }
}
