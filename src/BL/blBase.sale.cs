namespace BL
{
    public partial class blBase
    {
        /// <summary>
        /// The service tax, education cess and higher education cess accounts of the system
        /// defaults, copied when the business object is made, as the constructor copies the other
        /// posting accounts (blSalesInvOld posts a service invoice's taxes to them).
        /// </summary>
        public long gblstrAccServTaxin = SystemClass.General.gblstrAccServTaxin;
        public long gblstrAccEduTaxin = SystemClass.General.gblstrAccEduTaxin;
        public long gblstrAccHigherEduTaxin = SystemClass.General.gblstrAccHigherEduTaxin;
    }
}
