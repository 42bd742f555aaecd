/*
 * A drop-down with three fixed criteria, CTC, the home currency name and Gross, coded 0, 1 and 2.
 * Each time SetDropDown runs, AddItems builds a new one-table dataset, which SetDropDown then
 * binds. The list shows the text and maps it to the hidden numeric code.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ZenroLor;
using SystemClass;
using VelveMex;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class ddCriteria : SwilDropDown
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private BrironexDataSet dsCriteria;

        #endregion

        #region Standard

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
            components = new System.ComponentModel.Container();
        }

        #endregion

        #region Construtors

        public ddCriteria()
        {
            InitializeComponent();

            this.Name = "dddsCriteria";
            this.Size = new System.Drawing.Size(124, 118);
        }

        #endregion

        #region ForDropDown

        private void AddItems()
        {
            dsCriteria = new BrironexDataSet();

            BrironexDataTable dtCriteria = new BrironexDataTable();
            dtCriteria.TableName = "Criteria";
            dtCriteria.Columns.Add("CriteriaDef");
            dtCriteria.Columns.Add("Criteria");

            DataRow drCriteria = dtCriteria.NewRow();
            drCriteria = dtCriteria.NewRow();
            drCriteria["CriteriaDef"] = "CTC";
            drCriteria["Criteria"] = 0;
            dtCriteria.Rows.Add(drCriteria);

            drCriteria = dtCriteria.NewRow();
            // The caption is read from a global setting when the list is built, so it follows the
            // home currency in effect at that moment; the code stays 1.
            drCriteria["CriteriaDef"] = SystemClass.General.gblstrHomeCurrencyName;
            drCriteria["Criteria"] = 1;
            dtCriteria.Rows.Add(drCriteria);

            drCriteria = dtCriteria.NewRow();
            drCriteria["CriteriaDef"] = "Gross";
            drCriteria["Criteria"] = 2;
            dtCriteria.Rows.Add(drCriteria);

            dsCriteria.Tables.Add(dtCriteria);
        }

        public override void SetDropDown()
        {
            AddItems();

            // Tables[0] is the Criteria table just added, because AddItems creates a new dataset
            // on each call.
            DataSource = dsCriteria.Tables[0];
            ColumnCaptionHeight = -1;
            DisplayColumns["Criteria"].Visible = false;
            DisplayMember = "CriteriaDef";
            ValueMember = "Criteria";
            // With ValueTranslate on, a cell holding 0, 1 or 2 shows its CriteriaDef text; for
            // example, 2 shows Gross.
            ValueTranslate = true;

            FillOnKeyPress = false;
        }

        #endregion
    }
}
