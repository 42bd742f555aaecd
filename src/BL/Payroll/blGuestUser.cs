/*
 * Sets up the guest user master by giving the inherited blMaster members the stored procedure
 * names, table name, unique column and key column. It also checks the guest row before it is
 * saved. blValidData reads only the first GuestUser_Mas row of dsGuestUser. It gathers one message
 * per failed check into a new dsMessage, which it returns.
 */
using System;
using VelveMex.DataSets;
using SystemClass;

namespace BL.Payroll
{
    #region BL for GuestUser Master
    /// <summary>
    /// Guest user master; no reference check procedure is set, so deleting does not look for rows
    /// that use it.
    /// </summary>
    internal class blGuestUser : BL.Main.blMaster
    {
        #region Date Declaration

        public dsGuestUser dsGuestUserList;
        public dsGuestUser dsGuestUser; 
        #endregion

        #region Constructor
        public blGuestUser()
        {
            // The chained assignments make each typed field and its inherited counterpart point to
            // the same dataset, so rows filled through one are seen through the other.
            dsMasterList = dsGuestUserList = new dsGuestUser();
            dsMaster = dsGuestUser = new dsGuestUser();

            GetDataSP = "uspGuestUserGetAll";
            GetDataForListSP = "uspGuestUserGetAll";
            SaveDataSP = "uspGuestUserAddUpd";
            DeleteDataSP = "uspGuestUserDelete";
            TranTableName = "tblGuestUser_Mas";
            UniqueColumn = "GuestUser";
            PKIDColumn = "PKGuestUserId";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspGuestUserUniqueGet";
           
        }
        #endregion

        #region Function for Validating Data
        /// <summary>
        /// Every empty field adds its own message; this class runs no duplicate check here.
        /// </summary>
        public override dsMessage blValidData()
        {
            try
            {
                // A new message set is made on each call, so messages from an earlier validation
                // are not carried over.
                dsMessages = new dsMessage();
                // Only row 0 is checked. If the table has no rows, this index throws and the catch
                // below reports it.
                if (dsGuestUser.GuestUser_Mas[0].Prifix.Trim().Length == 0)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Prefix Name"), "Prefix Name");
                }
                if (dsGuestUser.GuestUser_Mas[0].FName.Trim().Length == 0)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "First Name"), "First Name");
                }
                // A company key of 0 or below counts as no company selected.
                if (dsGuestUser.GuestUser_Mas[0].FKCompanyID <= 0)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Company Name"), "Company Name");
                }
                if (dsGuestUser.GuestUser_Mas[0].DOJ.ToString() == string.Empty)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Joining Date"), "Joining Date");
                }
                // Flags an address that already holds the station text, since the station is kept
                // in a field of its own.
                if (dsGuestUser.GuestUser_Mas[0].Address.Length > 0 && dsGuestUser.GuestUser_Mas[0].Station.Length > 0 && dsGuestUser.GuestUser_Mas[0].Address.Contains(dsGuestUser.GuestUser_Mas[0].Station))
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("StationInAddPart"), "Address");
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception",ex, true, ex.Message, "FrmAreaMaster_ValidData()");
                // The exception text is recorded against the Prefix Name field, whatever step
                // failed.
                this.blSetErrorMessage(dsMessages, ex.Message, "Prefix Name");
            }
            return dsMessages;
        }
       
        #endregion

      
    }
    #endregion
}
