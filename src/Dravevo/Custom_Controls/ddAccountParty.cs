/*
 * Asks the customer service for the parties of AccountID and binds the first table it leaves in
 * dsPartyList. Party is both display and value, and the ID and flag columns are hidden.
 */
using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Parties (customers and vendors) posted to the ledger account AccountID, read through the
    /// customer service; rows carry PKID, Party and Partyflag.
    /// </summary>
    public class ddAccountParty : SwilDropDown
    {
        /// <summary>
        /// Read only in SetDropDown; set it before each refresh.
        /// </summary>
        public long AccountID = 0;

        wsTrekkerWinServices.wsCustomerService objwsCustomer = new wsTrekkerWinServices.wsCustomerService();

        public ddAccountParty()
        {
            this.Name = "ddAccountParty";
            this.Size = new System.Drawing.Size(250, 118);
            this.IsNewRequired = false;
        }

        public override void SetDropDown()
        {
            // The call's return value is unused; the result is read from dsPartyList on the next
            // line.
            this.objwsCustomer.wsGetAccountPartyList(this.AccountID);
            DataSet dsParty = this.objwsCustomer.dsPartyList;
            // With no tables, the previous binding stays.
            if (dsParty.Tables.Count == 0) return;
            this.SetDataBinding(dsParty, dsParty.Tables[0].TableName, true);
            this.DisplayMember = "Party";
            this.ValueMember = "Party";
            for (int i = 0; i < this.DisplayColumns.Count; i++)
            {
                // The match is case-sensitive, so PKID is hidden by Contains("ID") and Partyflag
                // needs its own test.
                if (this.DisplayColumns[i].DataColumn.DataField.Contains("ID") || this.DisplayColumns[i].DataColumn.DataField == "Partyflag") this.DisplayColumns[i].Visible = false;
            }
        }
    }
}
