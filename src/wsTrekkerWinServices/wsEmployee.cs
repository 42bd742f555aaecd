/*
 * Binds a blEmployeeMaster to the wsMaster base and adds a list call. The constructor exposes the
 * employee datasets and unique column, and wsEmployeeGetList forwards the IsServiced flag without
 * returning anything.
 */
using BL.Payroll;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsEmployee:wsMaster
    {
        public dsEmployeeMas dsEmployeesList;
        public dsEmployeeMas dsEmployee;

         blEmployeeMaster objEmployeeMas = new blEmployeeMaster();

        public wsEmployee()
        {
            dsEmployeesList = objEmployeeMas.dsEmployeeList;
            dsEmployee = objEmployeeMas.dsEmployee;
            UniqueColumn=((BL.blBase)objEmployeeMas).UniqueColumn;
            objblBase = objblMaster = objEmployeeMas;
            dsMain = objEmployeeMas.dsEmployee;
       }

       public void wsEmployeeGetList(bool IsServiced)
       {  objEmployeeMas.blEmployeeGetList(IsServiced); }
    }

}
