using System.IO.Ports;
namespace wsTrekkerWinServices
{
    public class wsBase : System.ServiceProcess.ServiceBase
    {
        public BL.blBase objblBase;
        public VelveMex.BrironexDataSet dsMain;
        public wsBase() { }

        /// <summary>
        /// The remark of one record (series or form, record id, form), as the master screens read
        /// it through their own service; it is kept by the remarks business class.
        /// </summary>
        public string wsGetRemark(long FKSeriesID, long FKID, long FKFormID)
        {
            return new BL.CommonUI.blRemarks().blGetRemark(FKSeriesID, FKID, FKFormID);
        }

        /// <summary>
        /// objblBase is not assigned in this class. Until a subclass constructor or GetSerialPort
        /// sets it, calling this throws NullReferenceException.
        /// </summary>
        public void wsSetErrorMessage(VelveMex.DataSets.dsMessage dsMessages, string errMess, string MessageCenter)
        {
            objblBase.blSetErrorMessage(dsMessages, errMess, MessageCenter);
        }

        public SerialPort GetSerialPort()
        {
            // This replaces any business object a subclass stored in objblBase, so later
            // wsSetErrorMessage calls go to this new blBase.
            objblBase = new BL.blBase();

            return objblBase.GetSerialPort();
        }

        /// <summary>
        /// These hooks do nothing by default. Subclasses override only the ones they need.
        /// </summary>
        public virtual void wsDetailColumnChanging(VelveMex.DataSets.drDetail drInvoice, string ColumnName, object ColumnValue, bool IsReturn, ref bool RemainSameCol) { }
        public virtual void wsDetailColumnChanged(VelveMex.DataSets.drDetail drInvoice, string ColumnName, object ColumnValue, bool IsReturn) { }
        public virtual void wsTranColumnChanged(string ColumnName, object ColumnValue) { }
    }
}
