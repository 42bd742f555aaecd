using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Category groups of one level (GroupLevel), read through the category group service; the
    /// value is the group's PKID. "--New--" opens the category group master.
    /// </summary>
    public class cboCategoryGroupLevel : BrironexComboBox
    {
        public int GroupLevel = 0;
        private wsCategoryGroupLevel objwsCatgGroup;
        private System.ComponentModel.IContainer components;

        public cboCategoryGroupLevel()
        {
            InitializeComponent();
            SetWs();
        }

        public cboCategoryGroupLevel(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        private void SetWs()
        {
            this.FormTag = 333;
            this.FormInfo = "Dravevo.Inventory.CategoryGroupLevelMaster";
            objwsCatgGroup = new wsCategoryGroupLevel();
            this.objwsBase = objwsCatgGroup;
            this.dtList = objwsCatgGroup.dsCategoryGroupLevelList.CatgGroup_Mas;
            this.UniqueColumn = objwsCatgGroup.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
        }

        /// <summary>
        /// Reads the groups of GroupLevel that start with Prefix.
        /// </summary>
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            objwsCatgGroup.wsGetDataForList(Prefix, GroupLevel);
            GetddList();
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
