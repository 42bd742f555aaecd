using ZenroLor;

namespace Dravevo.Utilities
{
    public class QueryCreate : Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        VelveMex.DataSets.dsQueryStepMas dsQueryList;
        VelveMex.DataSets.dsQueryStepMas dsQuery;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "Query Create";
            this.Name = "QueryCreate";
        }

        public QueryCreate()
        {
            InitializeComponent();
            FormInfo = "Dravevo.Utilities.frmQueryCreate";
            CreateControls();
        }

        public QueryCreate(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.Utilities.frmQueryCreate";
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsQueryDesigner();
            dsBaseList = dsQueryList = ((wsTrekkerWinServices.wsQueryDesigner)objwsBase).dsQueryList;
            dsBase = dsQuery = ((wsTrekkerWinServices.wsQueryDesigner)objwsBase).dsQuery;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsQueryDesigner)objwsBase).UniqueColumn;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
        }
    }
}
