/*
 * Holds product category business logic built on the shared master base. The constructor creates
 * the list and edit datasets, seeds several column defaults from global sales and margin settings,
 * and names the procedures and columns the base uses. blValidData checks the first category row:
 * its prompt setup, name, uniqueness, optional alias uniqueness and tax links. Two extra methods
 * call stored procedures directly, one to read a category's tax type for a location and one to
 * import category rows.
 */
using System;
using System.Data;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.Inventory
{
    class blProdCategory:BL.Main.blMaster
    {
        #region Main Declaration
        public long             nUID;
        public dsProdCategory   dsProdCategoryList;
        public dsProdCategory                           dsProdCategory;
        #endregion

        public blProdCategory()
        {
                dsMasterList = dsProdCategoryList = new dsProdCategory();
                dsMaster = dsProdCategory = new dsProdCategory();
                // These defaults are copied from the global settings when the object is built, so
                // new rows added afterwards start with the values current at that moment.
                dsProdCategory.ProdCatg_Mas.SaleRateCalcRoundColumn.DefaultValue = SystemClass.General.gbldecimalRoundOffFactorForSales;
                dsProdCategory.ProdCatg_Mas.MarginOnSalesRateColumn.DefaultValue = SystemClass.General.gblboolMarginOnSellingRate;
                dsProdCategory.ProdCatg_Mas.MarginOnMRPColumn.DefaultValue = SystemClass.General.gblboolMarginOnMRP;
                dsProdCategory.ProdCatg_Mas.MarginOnNetPurRateColumn.DefaultValue = SystemClass.General.gblboolMarginOnNetPurRate;
                dsProdCategory.ProdCatg_Mas.DiscOnSaleColumn.DefaultValue = SystemClass.General.gblboolDiscOnSalesRate;
                dsProdCategory.ProdCatg_Mas.DiscOnSalesDiscColumn.DefaultValue = SystemClass.General.gblboolDiscOnSalesDisc;

                GetDataSP = "uspProdCatgGetAll";
                GetDataForListSP = "uspProdCatgGetAll";
                SaveDataSP = "uspProdCatgAddUpd";
                DeleteDataSP = "uspProdCatgDelete";
                TranTableName = "tblProdCatg_Mas";
                UniqueColumn = "Category";
                PKIDColumn = "PKProdCatgID";
                CheckRefrencesSP = "uspProdCatgDeleteChk";
                GetUniqueDataSP = "uspProdCatgUniqueGet";
        }

        // Validate Product Category Information by entering into Buisness Entity
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage(); // If Transaction Success return no Error else with Error
            // Starts at 1 and is set to 0 by any blocking error. Later steps read it to decide
            // whether the database lookups for duplicates are worth running.
            int iValid = 1;

            try
            {
                // If No of Prompt not 0 then check
                if (dsProdCategory.ProdCatg_Mas[0].NoOfPrompt != 0)
                {
                    // Prompt - 1
                    if (dsProdCategory.ProdCatg_Mas[0].NoOfPrompt == 1)
                    {
                        // Only an exact empty string fails this test. A prompt of spaces passes
                        // because it is not trimmed, unlike the Category check below.
                        if (dsProdCategory.ProdCatg_Mas[0].Prompt1 == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNotEmp", "Prompt1"), "Prompt1");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].WidthPrompt1 == 0)
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNot0", "Prompt1 Width"), "Prompt1");
                            iValid = 0;
                        }
                    }

                    // Prompt - 2
                    if (dsProdCategory.ProdCatg_Mas[0].NoOfPrompt == 2)
                    {
                        if (dsProdCategory.ProdCatg_Mas[0].Prompt1 == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNotEmp", "Prompt1"), "Prompt1");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].Prompt2 == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNotEmp", "Prompt2"), "Prompt2");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].WidthPrompt1 == 0)
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNot0", "Prompt1 Width"), "Prompt1");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].WidthPrompt2 == 0)
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNot0", "Prompt2 Width"), "Prompt2");
                            iValid = 0;
                        }
                    }

                    // Prompt - 3
                    if (dsProdCategory.ProdCatg_Mas[0].NoOfPrompt == 3)
                    {
                        if (dsProdCategory.ProdCatg_Mas[0].Prompt1 == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNotEmp", "Prompt1"), "Prompt1");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].Prompt2 == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNotEmp", "Prompt2"), "Prompt2");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].Prompt3 == "")
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNotEmp", "Prompt3"), "Prompt3");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].WidthPrompt1 == 0)
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNot0", "Prompt1 Width"), "Prompt1");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].WidthPrompt2 == 0)
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNot0", "Prompt2 Width"), "Prompt2");
                            iValid = 0;
                        }

                        if (dsProdCategory.ProdCatg_Mas[0].WidthPrompt3 == 0)
                        {
                            blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("TxtBoxNot0", "Prompt3 Width"), "Prompt3");
                            iValid = 0;
                        }
                    }
                }

                // A null Category throws here and is reported through the catch under "Category
                // Name".
                if (dsProdCategory.ProdCatg_Mas[0].Category.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Category Name"), "Category Name");
                    iValid = 0;
                }

                // Runs only when every earlier check passed, which avoids a database round trip
                // for a row that is already rejected.
                if (iValid == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsProdCategory.ProdCatg_Mas[0].Category);
                }

                // The alias check runs only when the global unique-alias setting is on and the row
                // is still valid. iValid is passed by reference so that check can clear it.
                if (iValid == 1 && SystemClass.General.gblboolUniqueAlias)
                {
                    CheckDuplicateAlias(dsMessages, ref iValid);
                }

                // The tax checks run whatever iValid is, so a row with several faults reports all
                // of them together. A key of 0 or less is treated as no tax selected.
                if (dsProdCategory.ProdCatg_Mas[0].FKSaleTaxID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelSaleTax"), "Sales Tax");
                    iValid = 0;
                }

                if (dsProdCategory.ProdCatg_Mas[0].FKPurchaseTaxID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelPurTax"), "Purchase Tax");
                    iValid = 0;
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blProductCategory_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Category Name");
            }
            return dsMessages;
        }


        /// <summary>
        /// Reads the tax type for one category at one location through uspProdCatgGetTaxType,
        /// passing the two IDs as PkProdCatgID and FKLocationID. This method has no try block, so a
        /// failed call throws to the caller.
        /// </summary>
        public DataSet blGetProdCatgTaxType(long catgID, long LocationID)
        {
            DataSet dsTaxType = new DataSet();
            string[] sParameterName = { "PkProdCatgID", "FKLocationID" };
            System.Object[] oValues = { catgID, LocationID };
            dsTaxType = SystemClass.GlobalConnection.GetDataSet("uspProdCatgGetTaxType", sParameterName, oValues);
            return dsTaxType;
        }


        //Bussiness Logic For importing categories through uspProdCatgImport

        public bool blProdCatgImportRow(DataSet dsProdCatg)
        {
           // The dataset is passed whole to the import procedure. Any exception from this call or
           // the next propagates, since there is no catch here.
           SystemClass.GlobalConnection.SetAddDataXML("uspProdCatgImport", dsProdCatg, 0);
           // Runs only after the import call returns, so the extended property on tblProdCatg_Mas
           // is changed only after a completed import.
           SystemClass.GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty 'tblProdCatg_Mas','LastUpdate'");
            // The method returns true whenever it completes. A failure shows up as an exception,
            // never as false.
            return true;
        }
    }
}
