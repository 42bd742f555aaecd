/*
 * Data set holding a single dtFeedback table. InitClass creates and adds it with constraint
 * checking off, and InitVars rebinds the field to the table named Feedback, also rebinding its
 * columns when initTable is true.
 */
using System.Diagnostics;
using VelveMex;

namespace VelveMex.DataSets
{
    public class dsFeedback : BrironexDataSet
    {

        private dtFeedback dtFeedback;

        public dtFeedback Feedback
        {
            get
            {
                return this.dtFeedback;
            }
        }

    	[DebuggerNonUserCode()]
        public dsFeedback()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // A missing Feedback table leaves the field and the Feedback property null; the null
            // check then skips column rebinding.
            this.dtFeedback = ((dtFeedback)(this.Tables["Feedback"]));
            if ((initTable == true))
            {
                if ((this.dtFeedback != null))
                {
                    this.dtFeedback.InitVars();
                    this.dtFeedback.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtFeedback = new dtFeedback();
            this.Tables.Add(this.dtFeedback);
            this.EnforceConstraints = false;
        }
    }
}
