/*
 * Reposts vouchers over a date range: it picks one stored procedure by the transaction alias and
 * returns that procedure's boolean result. The same three parameters, from date, to date and
 * alias, go to every procedure. An alias that matches no branch runs nothing and returns false.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using BL;
using BL.Main;
using ErrorClass;
using SystemClass;

namespace BL.Main
{
    class blRepostVoucher : blBase
    {
        /// <summary>
        /// Reposting of All vouchers...
        /// </summary>
        /// <returns></returns>
        public Boolean blReposting(DateTime FromDate,DateTime ToDate, string TranAlias)
        {
            // Stays false when the alias matches none of the branches below.
            Boolean Ret = false;
            // Aliases are compared by exact, case-sensitive string equality, so "pinv" matches no
            // branch.
            if (TranAlias == "PINV")
            {
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostPurchaseInvoice", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "SINV")
            {
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostSalesInvoice", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "SCRN" || TranAlias=="SDRN")
            {
                // Credit and debit notes share one procedure. The alias is passed along so the
                // procedure receives which of the two it is.
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostSalesCrDrNote", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "PCRN" || TranAlias == "PDRN")
            {
                // The purchase note aliases likewise share one procedure, which receives the
                // alias.
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostPurchaseCrDrNote", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "RCPT")
            {
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostReceipt", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "PYMT")
            {
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostPayment", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "CHDH")
            {
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostChqDishonoured", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            else if (TranAlias == "RCPH")
            {
                Ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspRepostReceiptHdr", new string[] { "FromDate", "ToDate", "TranAlias" },
                                                   new object[] { FromDate, ToDate, TranAlias });
            }
            return Ret;
        }
    }
}
