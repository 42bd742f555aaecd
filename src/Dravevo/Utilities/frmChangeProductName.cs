/*
 * Rebuilds product names in one of two field orders and records the chosen order as a system
 * default. Change maps the checked radio button to a flag and a format string, then asks the
 * product master service to update the names using that flag. It stores the format in a global
 * setting and in the in-memory system-default table. If no row has the key, a row is added. The
 * whole DataSet is then sent back through wsSetSystemDefault. The update result only chooses which
 * message is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;

using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;

namespace Dravevo.Utilities
{
    public partial class frmChangeProductName : BrironexForm
    {
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsProductMaster objChangeProdName = new wsTrekkerWinServices.wsProductMaster();
        SwilMessageBox MsgBox = new SwilMessageBox();
        string prodNameFormat = "";
        /// <summary>
        /// Key under which the format is saved. The Select filter in btnChange_Click spells the
        /// same text out literally, so both must change together.
        /// </summary>
        string defProdNameFormat = "ChangeProdName";
        /// <summary>
        /// 0 selects the brand-first order and 1 the product-first order. The value is passed to
        /// wsUpdateProdName.
        /// </summary>
        int typeFlag;
        #region Constructor

        public frmChangeProductName()
        {
            InitializeComponent();
            this.Text = "Change Product Name";
        }
        public frmChangeProductName(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
              this.Text = "Change Product Name";
        }
       
        #endregion

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Both radio buttons sit in one group box, so at most one is checked. If neither is
            // checked, nothing is updated and ChkOneOpt is shown.
            if (chkProdNameOpt1.Checked || chkProdNameOpt2.Checked)
            {
                if (GeneralClass.SwilConvert.ToBoolean(chkProdNameOpt1.Checked))
                {
                    prodNameFormat = "Brand + Product + Strength + Unit";
                    typeFlag = 0;
                }
                if (GeneralClass.SwilConvert.ToBoolean(chkProdNameOpt2.Checked))
                {
                    prodNameFormat = "Product + Brand + Strength + Unit";
                    typeFlag = 1;
                }
                // The format is saved whatever ret is. ret only decides between the ProdNameUpd
                // and ProdNameNtUpd messages.
                bool ret = objChangeProdName.wsUpdateProdName(typeFlag);

                SystemClass.General.gblstrChangeProdName = prodNameFormat;
                DataTable dtSysDef = SystemClass.General.dsSysDefault.Tables[0];
                DataRow[] drSysDef = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'ChangeProdName'");
                DataRow drRow;
                // With no matching row, a new one gets PKSysDefID 0, the key, the format and the
                // current user ID. Otherwise only column index 2 of the first match is
                // overwritten.
                if (drSysDef.Length.Equals(0))
                {
                    drRow = dtSysDef.NewRow();
                    drRow["PKSysDefID"] = 0;
                    drRow["SysDefKey"] = defProdNameFormat;
                    drRow["SysDefValue"] = prodNameFormat;
                    drRow["FKUserID"] = SystemClass.General.gblstrUserID;
                    dtSysDef.Rows.Add(drRow);
                }
                else
                {
                    drSysDef[0][2] = prodNameFormat;
                }
                // AcceptChanges marks all rows unchanged before the full DataSet is passed to
                // wsSetSystemDefault with false as its second argument.
                SystemClass.General.dsSysDefault.AcceptChanges();
                objwsGeneral.wsSetSystemDefault(SystemClass.General.dsSysDefault, false);
                if (ret)
                {
                    SystemClass.GlobalError.Show("ProdNameUpd", this.Text);
                }
                else
                {
                    SystemClass.GlobalError.Show("ProdNameNtUpd", this.Text);
                }
                // Both options are cleared, so the next Change needs a fresh choice.
                chkProdNameOpt1.Checked = false;
                chkProdNameOpt2.Checked = false;
            }
            else
            {
                SystemClass.GlobalError.Show("ChkOneOpt",this.Text);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
