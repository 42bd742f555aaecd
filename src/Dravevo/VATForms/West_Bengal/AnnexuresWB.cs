/*
 * Declares the per-instance state and designer controls of one part of a partial form class
 * derived from BaseVATForm, and frees its component container on disposal. The fields are only
 * declared here, so they keep their defaults (zero, false or null) until other members of the
 * class assign them.
 */
using System.Windows.Forms;
using System.ComponentModel;
using C1.Win.C1Input;
using C1.Win.Olap;
using ZenroLor;

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : BaseVATForm
    {
        // Private Variables
        // ------------------
        int TotInvCount;
        /// <summary>
        /// The three counters and three flags are separate fields, so each starts at zero or false
        /// on its own for every new form instance.
        /// </summary>
        int Sno;
        int SnoII;
        int SnoIII;
        bool lPrintNil;
        bool lPrintNilII;
        bool lPrintNilIII;

        /// <summary>
        /// Turnover and tax figures are held as strings, so any arithmetic on them needs parsing
        /// first, unlike the decimal amounts below.
        /// </summary>
        string SM0Turnover;
        string SM1Turnover;
        string SM4Turnover;
        string SM125Turnover;
        string SMOtherTurnover;
        string SM1Tax;
        string SM4Tax;
        string SM125Tax;
        string SMOtherTax;

        string PartyName;
        string Tin;
        string Amount;
        string InvCount;
        string Tax;
        string Commodity;
        long PrevPartyID;
        long PartyID;
        string AddStr;

        decimal ExemptSales;
        decimal ExemptSalesReturn;
        decimal OnePerSales;
        decimal OnePerSalesReturn;
        decimal FourPerSales;
        decimal FourPerSalesReturn;
        decimal TwelvePerSales;
        decimal TwelvePerSalesReturn;
        decimal MRPSales;
        decimal MRPSalesReturn;

        decimal NetExemptSales;
        decimal NetOnePerSales;
        decimal NetFourPerSales;
        decimal NetTwelvePerSales;
        decimal NetMRPSales;
        decimal TotSales;
        decimal TotSalesReturn;
        decimal TotNetSales;

        // ------------------

        // Design Code
        // ------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These control fields start null, and any use before designer code creates them throws a
        /// NullReferenceException.
        /// </summary>
        private ZenroLor.BrironexRadioButton optAnnA;
        private ZenroLor.BrironexRadioButton optAnnF;
        private ZenroLor.BrironexRadioButton optAnnD;
        private ZenroLor.BrironexRadioButton optAnnB;
        private ZenroLor.BrironexRadioButton optSalesReturn;
        private ZenroLor.BrironexRadioButton optTDS;
        private ZenroLor.BrironexRadioButton optNotes;
        private C1.C1Preview.RenderText rtxtVat;
        private C1.C1Preview.RenderText rtxtHead;
        // ------------------

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when no container-owned components exist, so the check avoids
            // a NullReferenceException; when disposing is false (the finalizer path), managed
            // objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs even when components is null, so the base form still releases its own controls
            // and window handle.
            base.Dispose(disposing);
        }
    }
}
