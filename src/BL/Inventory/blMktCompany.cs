/*
 * Provides the master-data object for marketing companies. The constructor aliases the base
 * class's list and record datasets to typed company datasets and names the stored procedures,
 * table and columns the base uses. Validation checks the first MktCompany_Mas row for a name, then
 * for a duplicate name, then for a duplicate alias when the global alias setting is on.
 */
using System;
using BL.Main;
using VelveMex.DataSets;
using VelveMex;
using SystemClass;

namespace BL.Inventory
{
    class blMktCompany : blMaster
    {
        public Int64 nUID;
        public dsMktCompany dsMktCompanyList, dsMktCompany;
        
        public blMktCompany()
        {
            dsMasterList = dsMktCompanyList = new dsMktCompany();
            dsMaster = dsMktCompany = new dsMktCompany();

            GetDataSP = "uspMktCompanyGetAll";
            GetDataForListSP = "uspMktCompanyGetAll";
            SaveDataSP = "uspMktCompanyAddUpD";
            DeleteDataSP = "uspMktCompanyDelete";
            TranTableName = "tblMktCompany_Mas";
            UniqueColumn = "CompanyName";
            PKIDColumn = "PKMktCompanyID";
            CheckRefrencesSP = "uspMktCompanyDeleteCheck";
            GetUniqueDataSP = "uspMktCompanyUniqueGet";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int boolVal = 1;
            try
            {
                if (dsMktCompany.MktCompany_Mas[0].CompanyName.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Company Name"), "Company Name");
                    boolVal = 0;
                }

                // A duplicate name adds a message but leaves boolVal at 1, so the alias check
                // below still runs after it.
                if (boolVal == 1 && CheckDuplicate().Length > 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Name"), dsMktCompany.MktCompany_Mas[0].CompanyName);
                }



                // CheckDuplicateAlias receives boolVal by ref and can change it. Nothing after
                // this point reads boolVal again.
                if (boolVal == 1 && General.gblboolUniqueAlias)
                    CheckDuplicateAlias(dsMessages, ref boolVal);

            }
            catch (Exception e)
            {
                // Exceptions are logged and also returned as a message against Company Name.
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blMktCompany_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Company Name");
            }
            return dsMessages;
        }
    }
}
