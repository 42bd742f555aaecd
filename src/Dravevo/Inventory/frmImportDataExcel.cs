/*
 * Lets the user pick default manufacturing group, marketing group, category and two units for an
 * import, and hands the chosen keys back through a public array. Load fills each combo box from a
 * key/name list fetched through the general web service. Ok copies the selected keys into the
 * array and hides the form, so the owner can still read the array from the same instance.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Inventory
{
    public partial class frmImportDataExcel : Dravevo.Custom_Controls.BrironexForm
    {
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        DataTable dtCategoryList = new DataTable();
        DataTable dtUnit1List = new DataTable();
        DataTable dtUnit2List = new DataTable();
        DataTable dtUnit3List = new DataTable();
        DataTable dtMktGroupList = new DataTable();
        DataTable dtMfgGroupList = new DataTable();
        /// <summary>
        /// Slots hold selected keys in a fixed order: 0 Mfg group, 1 Mkt group, 2 category, 3
        /// Unit1, 4 Unit2. They stay 0 until Ok is clicked.
        /// </summary>
        public long[] strDefaultValue = new long[5];
        public frmImportDataExcel()
        {
            InitializeComponent();
        }

        private void frmImportDataExcel_Load(object sender, EventArgs e)
        {
            // Each wsGetList call takes a table name, its key column and its display column. The
            // first table of the result is bound, so the combo shows the name while SelectedValue
            // yields the key.
            dtCategoryList = objwsGeneral.wsGetList("tblProdCatg_Mas", "PKProdCatgID", "Category").Tables[0];
            cboCategoryName.DataSource = dtCategoryList;
            cboCategoryName.DisplayMember = "Category";
            cboCategoryName.ValueMember = "PKProdCatgID";

            dtUnit1List = objwsGeneral.wsGetList("tblUnit_Mas", "PKUnitID", "UnitName").Tables[0];
            cboUnit1.DataSource = dtUnit1List;
            cboUnit1.DisplayMember = "UnitName";
            cboUnit1.ValueMember = "PKUnitID";

            // Unit2 binds to a separately fetched table rather than dtUnit1List, so the two combos
            // do not share one binding position and can hold different units.
            dtUnit2List = objwsGeneral.wsGetList("tblUnit_Mas", "PKUnitID", "UnitName").Tables[0];
            cboUnit2.DataSource = dtUnit2List;
            cboUnit2.DisplayMember = "UnitName";
            cboUnit2.ValueMember = "PKUnitID";

            dtMktGroupList = objwsGeneral.wsGetList("tblMktGroup_Mas", "PKMktGroupID", "GroupName").Tables[0];
            cboMkgName.DataSource = dtMktGroupList;
            cboMkgName.DisplayMember = "GroupName";
            cboMkgName.ValueMember = "PKMktGroupID";

            dtMfgGroupList = objwsGeneral.wsGetList("tblMfgGroup_Mas", "PKMfgGroupID", "MfgGroupName").Tables[0];
            cboMfgName.DataSource = dtMfgGroupList;
            cboMfgName.DisplayMember = "MfgGroupName";
            cboMfgName.ValueMember = "PKMfgGroupID";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SwilConvert.ToInt64 turns each SelectedValue key into a long. The order of these
            // assignments defines what each array slot means.
            strDefaultValue[0] = GeneralClass.SwilConvert.ToInt64(cboMfgName.SelectedValue);
            strDefaultValue[1] = GeneralClass.SwilConvert.ToInt64(cboMkgName.SelectedValue);
            strDefaultValue[2] = GeneralClass.SwilConvert.ToInt64(cboCategoryName.SelectedValue);
            strDefaultValue[3] = GeneralClass.SwilConvert.ToInt64(cboUnit1.SelectedValue);
            strDefaultValue[4] = GeneralClass.SwilConvert.ToInt64(cboUnit2.SelectedValue);
            // Hiding instead of closing keeps the instance and its array alive for the owner. With
            // the control box off, Ok is the button that dismisses the form.
            this.Hide();
            this.Owner.Focus();
        }
    }
}
