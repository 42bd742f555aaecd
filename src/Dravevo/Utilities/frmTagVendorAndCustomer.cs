/*
 * Lists every customer or vendor with an editable RG registration number, then saves the numbers
 * in one service call. The Type character picks the list: 'C' loads customers, and any other value
 * loads vendors. On load the grid shows all parties with every column locked except "RGRegNo".
 * Save sends one "Detail" row per party to wsLinkIDAddUpd and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using Dravevo;
using ZenroLor;
using wsTrekkerWinServices;
using VelveMex.DataSets;

namespace Dravevo.Utilities
{
    public partial class frmTagVendorAndCustomer : BrironexForm
    {
        /// <summary>
        /// Defaults to customers; the constructor replaces it with the caller's value.
        /// </summary>
        char Type = 'C';
        wsGeneralService objWsGeneral = new wsGeneralService();
        public frmTagVendorAndCustomer(char type)
        {
            InitializeComponent();
            Type = type;
            this.Text = "Link " + ((type == 'C') ? "Customer" : "Vendor");
        }

        private void frmTagVendorAndCustomer_Load(object sender, EventArgs e)
        {
            if (Type == 'C')
            {
                wsCustomerService objCustomer = new wsCustomerService();
                dsPartyList = objCustomer.wsGetAllCustomer();
            }
            else
            {
                wsVendorServices objVendor = new wsVendorServices();
                dsPartyList = objVendor.wsGetAllVendor();
            }
            // Moves "RGRegNo" to just after "Party". The "Transaction" table must contain both
            // columns.
            dsPartyList.Tables["Transaction"].Columns["RGRegNo"].SetOrdinal(dsPartyList.Tables["Transaction"].Columns.IndexOf("Party") + 1);
            dgList.AllowAddNew = false;
            UIGeneral.LoadLayout(dgList, this.Name);
            dgList.SetBinding(dsPartyList, dsPartyList.Tables[0].TableName, true);
            // Locks every column first; only "RGRegNo" is unlocked afterwards.
            foreach (C1DisplayColumn C1 in dgList.Splits[0].DisplayColumns)
            {
                C1.Locked = true;
            }
            dgList.Columns["Party"].Caption = (Type == 'C') ? "Customer" : "Vendor";
            dgList.Splits[0].DisplayColumns["Party"].Width = 400;
            dgList.Columns["RGRegNo"].Caption = "RG RegNo";
            dgList.Splits[0].DisplayColumns["RGRegNo"].Locked = false;
           
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dsMasterIDs objds = new dsMasterIDs();
            objds.MasterIDs.TableName = "Detail";
            // Every party is sent, including those with a blank "RGRegNo". PartyMasterName is
            // filled only when a number was entered. Each new row is added to the table before its
            // fields are set.
            foreach (DataRow dr in dsPartyList.Tables[0].Rows)
            {
                DataRow drNew = objds.MasterIDs.NewRow();
                objds.MasterIDs.Rows.Add(drNew);
                drNew["MasterType"] = "RGRegNo";
                drNew["PartyMasterID"] = 0;
                drNew["PartyMasterAlias"] = SwilConvert.ToString(dr["RGRegNo"]);
                if (SwilConvert.ToString(dr["RGRegNo"]) != "")
                {
                    drNew["PartyMasterName"] = SwilConvert.ToString(dr["Party"]);
                }
                drNew["FKLinkedID"] = SwilConvert.ToInt64(dr["PKID"]);
                drNew["PKPartyID"] = SwilConvert.ToInt64(dr["PKID"]);
                drNew["PartyType"] = Type;
            }
            objWsGeneral.wsLinkIDAddUpd(objds);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
