/*
 * Holds and validates one accommodation type, with its generated accommodation rows and its
 * product charge lines. The constructor points the base class's master and list data sets at typed
 * dsAccomType instances and names the stored procedures and key columns. blValidData first
 * rebuilds the Accommodation table from the numbering range. It then checks for an empty
 * description, a duplicate type, accommodation names already on file and repeated products among
 * the charge lines, adding each failure to dsMessages rather than returning at the first one.
 */
using System;
using System.Data;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;
using SystemClass;
using BL.Main;

namespace BL.CommonUI
{
    class blAccomType : blMaster
    {
        public dsAccomType dsAccomTypeList;
        public dsAccomType dsAccomType;
        public blAccomType()
        {
            // The chained assignment makes the base list member and the typed field one object, so
            // data reached through either name is seen by both; the next line does the same for
            // the edited record.
            dsMasterList = dsAccomTypeList = new dsAccomType();
            dsMaster = dsAccomType = new dsAccomType();
            GetDataSP = "uspAccomTypeGetAll";
            GetDataForListSP = "uspAccomTypeGetAll";
            SaveDataSP = "uspAccomTypeAddUpd";
            DeleteDataSP = "uspAccomTypeDelete";
            TranTableName = "tblAccomType_Mas";
            UniqueColumn = "Description";
            PKIDColumn = "PKAccomTypeID";
            CheckRefrencesSP = "uspAccomTypeDeleteChk";
            GetUniqueDataSP = "uspAccomTypeUniqueGet";
        }

        #region Validation
        public override dsMessage blValidData()
        {
            /*Create Accommodation master table*/
            blGenerateAccommodation();

            /* Create new Instance of dsMessage */
            dsMessages = new dsMessage();
            // Only an empty description clears flag; a duplicate type adds an error but leaves
            // flag at 1, so the accommodation and charge checks still run.
            int flag = 1;
            try
            {
                // Reads row 0 of AccomType_Mas, so that row must exist; if it does not, the
                // exception is caught below and its message becomes the validation error.
                if (dsAccomType.AccomType_Mas[0].Description.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Description"), "Accommodation Type");
                    flag = 0;
                }

                if (flag == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Accommodation Type"),
                                        dsAccomType.AccomType_Mas[0].Description);
                }
                if (flag == 1)
                {
                    ValidateChkDuplicateAccommodation();
                }
                if (flag == 1)
                {
                    ValidateAccomChargeDtl();
                }

            }
            catch (System.Exception exc)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "blAccomTypeMaster_ValidData()");
                blSetErrorMessage(dsMessages, exc.Message, "Accommodation Type");
            }
            return dsMessages;
        }

        private void ValidateAccomChargeDtl()
        {
            if (dsAccomType.AccomCharge_Dtl.Rows.Count > 0)
            {
                bool flag = true;
                foreach (drAccomChargeDtl dr in dsAccomType.AccomCharge_Dtl.Rows)
                {
                    // A charge line with no product (FKProdID 0) is set to ModeForm 2, so once set
                    // it is no longer counted by the filter below, which skips ModeForm 2.
                    if (dr.FKProdID == 0 && dr.ModeForm != 2)
                    {
                        dr.ModeForm = 2;
                    }
                    // Counts lines with this product that are not ModeForm 2. More than one match,
                    // for example two lines both with FKProdID 7, means a repeat, and only a
                    // single error is added however many repeats exist.
                    DataRow[] drs = dsAccomType.AccomCharge_Dtl.Select("FKProdID=" + dr.FKProdID + " And ModeForm<>2");
                    if (drs.Length > 1)
                    {
                        flag = false;
                    }
                }
                if (!flag)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AccomProdUnique"), "Accommodation Type");
                }
            }
        }

        public void ValidateChkDuplicateAccommodation()
        {
            string accommodations = "";
            try
            {
                drAccommodation[] drs = dsAccomType.Accommodation.GetSelectedRows("ModeForm <> 2");
                foreach(drAccommodation dr in drs)
                {
                    if (AccomUniqueCheckDuplicate(dr.FKAccomTypeID, dr.Description) >= 1)
                    {
                        // Builds a list with a leading separator, for example ", R1, R2"; the
                        // Substring(2) below removes the first ", " to give "R1, R2".
                        accommodations = accommodations + ", " + dr.Description;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failure ends the scan, but names already collected are still reported below.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message,
                    "blAccommodationtMaster_ChkDuplicateAccommodation()");

            }
            if (accommodations != "")
            {
                accommodations = accommodations.Substring(2);
                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("DupAccommodation"), accommodations);
            }
        }

        public long AccomUniqueCheckDuplicate(long FKAccomTypeID, string Description)
        {
            long lnRowCount = 0;
            try
            {
                DataSet ds = new DataSet();
                ds = SystemClass.GlobalConnection.GetDataSet("uspAccommodationCheckDuplicate",
                    new string[] { "FKAccomTypeID", "Description" }, new object[] { FKAccomTypeID, Description });
                // The result is the number of rows the procedure returns; on an exception it stays
                // 0, which the caller treats as no duplicate.
                lnRowCount = SwilConvert.ToInt64(ds.Tables[0].Rows.Count);
            }
            catch (System.Exception exc)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", exc, true, exc.Message,
                    "blProduct_blProdUniqueCheckDuplicate");
            }
            return lnRowCount;
        }
        #endregion

        public void blGenerateAccommodation()
        {
            dsAccomType.Accommodation.Clear();
            drAccomType dr = dsAccomType.AccomType_Mas[0];
            // A TO of 0 means no range, so the cleared table stays empty. For From 1, TO 3 and
            // Prifix "R", the loop adds R1, R2 and R3, while a From above TO adds nothing.
            if (dr.TO != 0)
            {
                for (int i = dr.From; i <= dr.TO; i++)
                {
                    drAccommodation drCharge = dsAccomType.Accommodation.GetNewRow();
                    drCharge.FKAccomTypeID = dr.PKID;
                    drCharge.Alias = "";
                    drCharge.Description = dr.Prifix + i;
                    drCharge.Status = 'V';
                    drCharge.FKUserID = SystemClass.General.gblstrUserID;
                    dsAccomType.Accommodation.Rows.Add(drCharge);
                }
            }
        }
    }
}
