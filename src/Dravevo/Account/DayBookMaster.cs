/*
 * Builds a day book master form view on top of frmBaseFormView. Each constructor runs the designer
 * setup, sets FormInfo and calls CreateControls. CreateControls creates a wsDayBookMaster service
 * and points the base class's list dataset, edit dataset and UniqueColumn at what that service
 * exposes.
 */
using SystemClass;
using System.Windows.Forms;
using GeneralClass;
using Dravevo.Base;
using VelveMex.DataSets;
using wsTrekkerWinServices;

namespace Dravevo.Account
{
    public partial class DayBookMaster : frmBaseFormView
    {
        private dsDayBookMas dsDayBookMasList;
        private dsDayBookMas dsDayBookMas;

        public DayBookMaster()
        {
            InitializeComponent();
            FormInfo = "Dravevo.Account.frmDayBookMaster";
            CreateControls();
        }

        public DayBookMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.Account.frmDayBookMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            this.objwsBase = new wsDayBookMaster();
            // The chained assignment makes the base field and the typed field refer to the same
            // dataset object.
            this.dsBaseList = this.dsDayBookMasList = ((wsDayBookMaster)this.objwsBase).dsDayBookMasList;
            this.dsBase = this.dsDayBookMas = ((wsDayBookMaster)this.objwsBase).dsDayBookMas;
            this.UniqueColumn = ((wsMaster)((wsDayBookMaster)this.objwsBase)).UniqueColumn;
        }




    }
}
