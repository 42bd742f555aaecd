/*
 * Area picker dropdown. Once SetddProperties has wired it to the area web service and its Area_Mas
 * table, it fetches pages of areas by prefix. When FKRegionID is positive it asks only for areas
 * of that region; otherwise it asks for all areas.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Area DropDown
    /// </summary>
    public partial class ddArea : SwilDropDown
    {
        #region Private Variable

        private wsTrekkerWinServices.wsArea objwsArea;

        #endregion

        #region Public Variable
        /// <summary>
        /// Region filter read by SetData; 0 or a negative value means no filter is applied.
        /// </summary>
        public long FKRegionID;
        #endregion 

        #region Constructor

        public ddArea()
        {
            InitializeComponent();
            this.Name = "ddArea";
            this.Size = new Size(124, 118);
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Set_DropDown Properties
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 106;
            FormInfo = "Dravevo.CommonUI.AreaMaster";
            objwsArea = new wsTrekkerWinServices.wsArea();
            objwsBase = objwsArea;
            dtList = objwsArea.dsAreaList.Area_Mas;
            UniqueColumn = objwsArea.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }
        /// <summary>
        /// Overridden SetData Method
        /// To Call wsGetAreaData() method passing FKRegionID
        /// Because new area table added FKRegionID
        /// </summary>
        public override void SetData()
        {
            // RecordCount either restarts at Count or grows by it, so with Count 20 a second call
            // without reset asks for 40 records.
            if (ResetRecordCount) { RecordCount = Count; }
            else { RecordCount = RecordCount + Count; }

            // objwsBase and objwsArea are both assigned in SetddProperties, so nothing is fetched
            // until that has run.
            if (objwsBase != null)
            {
                if (FKRegionID > 0)
                {
                    objwsArea.wsGetAreaData(Prefix, RecordCount, FKRegionID); 
                }
                else
                {
                    objwsArea.wsGetData(Prefix, RecordCount);
                }
            }
        }
        #endregion;
    }
}
