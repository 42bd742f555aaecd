namespace EDE2.wsUploads {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UploadsSoap", Namespace="http://uploads.example/")]
    public class Uploads : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public Uploads() {
            this.Url = global::EDE2.Properties.Settings.Default.EDE2_wsUploads_Uploads;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://uploads.example/Prices", RequestNamespace="http://uploads.example/", ResponseNamespace="http://uploads.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Prices(string DeveloperID, string UserID, string Password, byte[] AData) {
            this.Invoke("Prices", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        AData});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://uploads.example/SchemeOffers", RequestNamespace="http://uploads.example/", ResponseNamespace="http://uploads.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SchemeOffers(string DeveloperID, string UserID, string Password, byte[] AData) {
            this.Invoke("SchemeOffers", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        AData});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://uploads.example/Stocks", RequestNamespace="http://uploads.example/", ResponseNamespace="http://uploads.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Stocks(string DeveloperID, string UserID, string Password, byte[] AData) {
            this.Invoke("Stocks", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        AData});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://uploads.example/UserCategoryMapping", RequestNamespace="http://uploads.example/", ResponseNamespace="http://uploads.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserCategoryMapping(string DeveloperID, string UserID, string Password, byte[] AData) {
            this.Invoke("UserCategoryMapping", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        AData});
        }
    }
}
