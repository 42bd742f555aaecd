/*
 * Forwards transaction master work to one blTranMaster. This covers lookup by alias, alias lookup
 * by ID, fetching all, saving a DataSet that returns an Int64, and deleting by primary key with a
 * bool result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsTranMaster:wsBase 
    {
        blTranMaster objTMas;

        public wsTranMaster()
        {
          objTMas=new blTranMaster();
        }

        public DataSet wsTranMasGetID(string TranAlias)  {  return objTMas.blGetUniqueTranMas(TranAlias); }

        public DataSet wsAllTranMas()  {  return objTMas.blGetAllTranMas();  }

        public Int64 wsSetAddUpdTranMas(System.Data.DataSet dsTranMas)  {  return objTMas.blTranMasAddUpd(dsTranMas); }

        public Boolean wsDeleteTranMas(Int64 PKTranId)   {  return objTMas.blDeleteTranMas(PKTranId); }

        public String wsGetTranAlias(Int64 TranID)   {  return objTMas.blGetTranAlias(TranID);  }
    }
}
