/*
 * Region picker dropdown. SetddProperties wires it to the region web service with the unique
 * column as both display and value member. SetDropDown reloads the list with only those regions of
 * FKZoneID that match Prefix.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Region DropDown
    /// </summary>
    public partial class ddRegion : SwilDropDown
    {
        #region Private Variable

        private wsTrekkerWinServices.wsRegion objwsRegion;

        #endregion
        #region Public Variable
        public long FKZoneID;
        #endregion 

        #region Constructor

        public ddRegion()
        {
            InitializeComponent();

            this.Name = "ddRegion";
            this.Size = new Size(124, 118);
        }

        #endregion Constructor
        #region Events

        /// <summary>
        /// Set_DropDown Properties
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 103;
            FormInfo = "Dravevo.CommonUI.RegionMaster";
            objwsRegion = new wsTrekkerWinServices.wsRegion();
            objwsBase = objwsRegion;
            dtList = objwsRegion.dsRegionList.Region_Mas;
            UniqueColumn = objwsRegion.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }

       

        /// <summary>
        /// Needs SetddProperties to run first, since objwsRegion is created there; the first table
        /// of the returned set becomes the list and is bound directly as DataSource.
        /// </summary>
        public override void SetDropDown()
        {
            DataSet ds = new DataSet();
            ds = objwsRegion.wsGetDataForZone(Prefix, FKZoneID);
            dtList = ds.Tables[0];
            this.DataSource = dtList;
            UniqueColumn = objwsRegion.UniqueColumn;
            DisplayMem = UniqueColumn;
            // Unlike SetddProperties, the value here is the PKID key while the display text stays
            // the unique column.
            ValueMem = "PKID";
            this.GetddList();
        }
        #endregion


    }
}
