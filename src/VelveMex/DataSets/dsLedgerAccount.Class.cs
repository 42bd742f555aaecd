/*
 * Typed dataset grouping three ledger tables, dtAccountMas, dtAccountDtl and dtLedgerLic, exposed
 * as AccountMas, AccountDtl and LicDetail. InitClass creates and adds all three and turns off
 * constraint checking for the set. InitVars looks each one up again by name and, when initTable is
 * true, refreshes its column fields and expressions.
 */
using VelveMex;

namespace VelveMex.DataSets
{
    public class dsLedgerAccount : BrironexDataSet
    {
        private dtAccountMas dtAccountMas;
        private dtAccountDtl dtAccountDtl;
        private dtLedgerLic dtLedgerLic;
        public dtAccountMas AccountMas { get { return dtAccountMas; } }
        public dtAccountDtl AccountDtl { get { return dtAccountDtl; } }
        public dtLedgerLic LicDetail { get { return dtLedgerLic; } }

          [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsLedgerAccount()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The master table is looked up under the name Transaction, not AccountMas, so its
            // TableName must match that string; otherwise the field and the AccountMas property
            // become null.
            this.dtAccountMas = ((dtAccountMas)(this.Tables["Transaction"]));
            if ((initTable == true))
            {
                if ((this.dtAccountMas != null))
                {
                    this.dtAccountMas.InitVars();
                    this.dtAccountMas.InitExpressions();
                }
            }

            this.dtAccountDtl = ((dtAccountDtl)(this.Tables["Account_Dtl"]));
            if ((initTable == true))
            {
                if ((this.dtAccountDtl != null))
                {
                    this.dtAccountDtl.InitVars();
                    this.dtAccountDtl.InitExpressions();
                }
            }
            // Each lookup is independent: a missing table leaves only its own field null while the
            // others stay bound.
            this.dtLedgerLic = ((dtLedgerLic)(this.Tables["LicDetail"]));
            if ((initTable == true))
            {
                if ((this.dtLedgerLic != null))
                {
                    this.dtLedgerLic.InitVars();
                    this.dtLedgerLic.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtAccountMas = new dtAccountMas();
            this.Tables.Add(this.dtAccountMas);

            this.dtAccountDtl = new dtAccountDtl();
            this.Tables.Add(this.dtAccountDtl);
            this.dtLedgerLic = new dtLedgerLic();
            this.Tables.Add(this.dtLedgerLic);

            // We need to Turn off relations between fields in all the table of dataset
            this.EnforceConstraints = false;
        }
    }
}
