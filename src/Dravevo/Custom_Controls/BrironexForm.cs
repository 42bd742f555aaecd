/*
 * Remembers each form's window position and size through a general web service. The form's numeric
 * Tag is used as the key. On Load, the stored position is fetched into dsFormPostion, and its
 * first row is applied to Location and Size when the form is not modal. SetFormPosition later
 * writes the current bounds back into that same dataset and sends it to the service. SaveLayout
 * chains the base layout save, grid column saving and this position save, then shows a
 * confirmation message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public partial class BrironexForm : ZenroLor.BrironexForm
    {
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Starts with zero tables and is only replaced when Load runs with a Tag above 0. Until
        /// then, the Tables.Count check in SetFormPosition stops any save.
        /// </summary>
        DataSet dsFormPostion = new DataSet();

        public BrironexForm()
        {
            InitializeComponent();
        }

        private void BrironexForm_KeyUp(object sender, KeyEventArgs e)
        {
            UIGeneral.SetKeyUp(sender, e);
        }

        void BrironexForm_Load(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToInt64(Tag) > 0)
            {
                dsFormPostion = objwsGeneral.wsFormPositionGet(GeneralClass.SwilConvert.ToInt64(Tag));
                // Modal forms keep their default placement even when a stored row exists. The
                // fetched dataset is still kept, so saving it later works for them too.
                if (dsFormPostion != null && dsFormPostion.Tables.Count > 0 && dsFormPostion.Tables[0].Rows.Count > 0 && !Modal)
                {
                    DataRow dr = dsFormPostion.Tables[0].Rows[0];
                    Location = new Point(GeneralClass.SwilConvert.ToInt32(dr["LocationX"]), GeneralClass.SwilConvert.ToInt32(dr["LocationY"]));
                    Size = new Size(GeneralClass.SwilConvert.ToInt32(dr["Width"]), GeneralClass.SwilConvert.ToInt32(dr["Height"]));
                }
            }
        }

        public void SetFormPosition()
        {
            if (GeneralClass.SwilConvert.ToInt64(Tag) > 0 && dsFormPostion != null && dsFormPostion.Tables.Count > 0)
            {
                DataRow dr;
                // Reuses the stored row when one exists. Otherwise a row is added, so a form with
                // no saved position gets one on its first save.
                if (dsFormPostion.Tables[0].Rows.Count > 0)
                {
                    dr = dsFormPostion.Tables[0].Rows[0];
                }
                else
                {
                    dsFormPostion.Tables[0].Clear();
                    dr = dsFormPostion.Tables[0].NewRow();
                    dsFormPostion.Tables[0].Rows.Add(dr);
                }
                dr["FKFormID"] = Tag;
                dr["LocationX"] = Location.X;
                dr["LocationY"] = Location.Y;
                dr["Height"] = Size.Height;
                dr["Width"] = Size.Width;
                // The row also carries the form key and the current user ID, so the service can
                // tell which form and user the position belongs to.
                dr["FKUserID"] = SystemClass.General.gblstrUserID;
                dsFormPostion.AcceptChanges();
                objwsGeneral.wsFormPositionSet(dsFormPostion);
            }
        }

        public override void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dg)
        {
            base.SetGridLayout(dg);
            UIGeneral.SetGridLayout(dg, this, Name);
        }

        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            base.SaveLayout(conCollection);
            frmBaseMaster.SaveGridColProperties(Controls);
            SetFormPosition();
            SwilMessageBox smt = new SwilMessageBox();
            smt.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }
    }
}
