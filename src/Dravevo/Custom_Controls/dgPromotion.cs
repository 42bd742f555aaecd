/*
 * Grid that lists sales promotions for a party, transaction type and invoice date.
 * SetPromotionsGrid asks the promotion web service to fill the caller's DataSet, then binds to its
 * first table and formats the Apply and date columns. Leaving the grid calls UpdateData, so edits
 * such as Apply ticks are committed before focus moves away.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using SystemClass;
using System.Data;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public partial class dgPromotion : BrironexTrueDbGrid
    {
        wsTrekkerWinServices.wsSalesPromotion objWsPromotion = new wsTrekkerWinServices.wsSalesPromotion();

        public dgPromotion()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public void SetPromotionsGrid(ref DataSet dsPromotions, DataSet dsDetail, long PartyID, char TranType, DateTime InvDate)
        {
            try
            {
                this.AllowColMove = true;
                this.AllowDelete = false;
                this.AllowAddNew = false;

                // Clears the existing rows before the new data is bound.
                this.Splits[0].Rows.Clear();

                objWsPromotion.wsGetDistPromotions(dsPromotions, dsDetail,PartyID, TranType,InvDate);
                // Binds to Tables[0], so the DataSet must hold at least one table after the
                // service call.
                this.SetDataBinding(dsPromotions, dsPromotions.Tables[0].TableName, true);
                
                // If any named column is missing, the exception is swallowed and the remaining
                // formatting steps are skipped.
                try
                {
                    this.Columns["Apply"].ValueItems.Presentation = PresentationEnum.CheckBox;
                    this.Columns["PromotionFromDt"].NumberFormat = SystemClass.General.gblstrDateFormat;
                    this.Columns["PromotionToDt"].NumberFormat = SystemClass.General.gblstrDateFormat;
                }
                catch
                {
                }
            }
            catch
            {
                throw;
            }
        }

        private void dgPromotion_Leave(object sender, EventArgs e)
        {
            this.UpdateData();
        }
    }
}
