namespace EDE2.wsEDEInvoices {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InvoicesSoap", Namespace="http://edeinvoices.example/")]
    public class Invoices : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public Invoices() {
            this.Url = global::EDE2.Properties.Settings.Default.EDE2_wsEDEInvoices_Invoices;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edeinvoices.example/DownloadInvoices", RequestNamespace="http://edeinvoices.example/", ResponseNamespace="http://edeinvoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DownloadInvoices(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("DownloadInvoices", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edeinvoices.example/ConfirmDownload", RequestNamespace="http://edeinvoices.example/", ResponseNamespace="http://edeinvoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(System.Guid BatchID) {
            this.Invoke("ConfirmDownload", new object[] {
                        BatchID});
        }
    }
}
