/*
 * Wraps one blFeedback business object for the service layer: the constructor exposes its two
 * feedback datasets and its unique column, and the list request is forwarded to it.
 */
using VelveMex.DataSets;
using System.Data;

namespace wsTrekkerWinServices
{
    class wsFeedback : wsMaster
    {
        public  dsFeedback dsFeedback;
        public  dsFeedback dsFeedbackList;

        BL.Utilities.blFeedback objblFeedback = new BL.Utilities.blFeedback();

        public wsFeedback()
        {
            dsFeedback = objblFeedback.dsFeedback;
            dsFeedbackList = objblFeedback.dsFeedbackList;
            // One blFeedback instance fills both inherited base-class references, so inherited
            // wsMaster code works on this object.
            objblBase = objblMaster = objblFeedback;
            UniqueColumn = ((BL.blBase)objblFeedback).UniqueColumn;
        }

        public DataSet wsGetFeedBackList()
        {
            return objblFeedback.blGetFeedBackList();
        }
    }
}
