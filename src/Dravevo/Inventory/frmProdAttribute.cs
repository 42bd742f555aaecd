/*
 * Wires the form to a product attribute web service: each constructor lays out the designer
 * controls, sets Tag, then CreateControls hands the service, its datasets and unique column to the
 * base view.
 */
namespace Dravevo.Inventory {
    public partial class frmProdAttribute : Dravevo.Base.frmBaseFormView {
        private SwilMessageBox objMsgbox = new SwilMessageBox();

        public frmProdAttribute() {
            InitializeComponent();
            // Replaces the Tag value set in InitializeComponent.
            this.Tag = SystemClass.General.Master.ProductAttribute;
            CreateControls();
        }

        public frmProdAttribute(object Tag) {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            // Only this constructor sets FormInfo.
            FormInfo = "Dravevo.Inventory.ProdAttributeMaster";
        }

        public override void CreateControls() {
            wsTrekkerWinServices.wsProdAttributeServices objwsProdAttribute = new wsTrekkerWinServices.wsProdAttributeServices();
            objwsBase = objwsProdAttribute;
            // The chained assignment gives the base list and the local field the same dataset.
            dsBaseList = dsProdAttributeList = objwsProdAttribute.dsProdAttributeList;
            dsBase = dsProdAttribute = objwsProdAttribute.dsProdAttribute;
            UniqueColumn = objwsProdAttribute.UniqueColumn;
        }
    }
}
