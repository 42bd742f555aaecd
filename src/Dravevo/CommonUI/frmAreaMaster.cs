/*
 * Area master form whose grid dgName lists areas. CreateControls points the base form at a wsArea
 * object's list and edit datasets. SetFormLoad attaches the hidden ddRegion drop-down to the
 * grid's Region column. When a Region cell is edited, the region's name and key are copied from
 * the chosen drop-down row into the area row.
 */
using System.Windows.Forms;
using System.Data;

using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;

using ZenroLor;


using GeneralClass;

using wsTrekkerWinServices;
using VelveMex.DataSets;



namespace Dravevo.CommonUI
{
    public partial class frmAreaMaster : Base.frmBaseFormView
    {
        private dsArea dsAreaList;
        private dsArea dsArea;
    
        public frmAreaMaster()
        {
            this.InitializeComponent();
            
            // With no Tag passed in, the form uses the Area master identifier.
            this.Tag = SystemClass.General.Master.Area;
            
            this.CreateControls();
        }
        public frmAreaMaster(object Tag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.AreaMaster";
            
            this.CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsArea();
            // The base form's list dataset and edit dataset both come from the same wsArea object.
            this.dsBaseList = this.dsAreaList = ((wsArea)this.objwsBase).dsAreaList;
            this.dsBase = this.dsArea = ((wsArea)this.objwsBase).dsArea;
            this.UniqueColumn = ((wsMaster)this.objwsBase).UniqueColumn;
        }

        public override void SetFormLoad()
        {
            // The base load runs first, and then the region drop-down is filled.
            base.SetFormLoad();
            SetDropDown();
        }
        private void SetDropDown()
        {
            FillRegionDropDown();
        }
        private void FillRegionDropDown()
        {
            // Attaches ddRegion as the editor for the grid's Region column, then fills it.
            this.dgName.SetDropDown( this.ddRegion, "Region");
            this.ddRegion.SetDropDown();
        }

        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            // The grid's current row is a DataRowView, and its underlying row is cast to the typed
            // area row.
            drArea Currentrow = (drArea)(((DataRowView)this.dgName[this.dgName.Row]).Row);
            if (e.Column.DataColumn.DataField == "Region")
            {
                // ddRegion.Row indexes the first table of the drop-down's DataSet, so the
                // highlighted region's name and PKID both end up in this row, in Region and
                // FKRegionID.
                Currentrow.Region = SwilConvert.ToString(((DataSet)this.ddRegion.DataSource).Tables[0].Rows[this.ddRegion.Row]["Region"]);
                Currentrow.FKRegionID = SwilConvert.ToInt64(((DataSet)this.ddRegion.DataSource).Tables[0].Rows[this.ddRegion.Row]["PKID"]);
            }            

        }



    }
}
