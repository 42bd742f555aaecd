/*
 * Binds the combo to the recipe service. SetWs builds one wsRecipe and hands the base class that
 * service, its Recipe_Mas table as the list, and its unique column, which is also shown; PKID is
 * the value. Both constructors run InitializeComponent first and SetWs last, so the positioned
 * form sets placement before the service is attached.
 */
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Recipes (job descriptions), read page by page through the recipe service; the value is the recipe's PKID.
    /// </summary>
    public class cboRecipe : BrironexComboBox
    {
        private wsRecipe objws;
        private System.ComponentModel.IContainer components;

        public cboRecipe()
        {
            InitializeComponent();
            SetWs();
        }

        public cboRecipe(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            objws = new wsRecipe();
            // objwsBase, dtList and UniqueColumn all come from this one instance, so the list
            // table is the service's own Recipe_Mas object rather than a separate table.
            this.objwsBase = objws;
            this.dtList = objws.dsRecipeList.Recipe_Mas;
            this.UniqueColumn = objws.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
        }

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
        }
    }
}
