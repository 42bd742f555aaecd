namespace EDE2.wsUPCMapping {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UPCMappingSoap", Namespace="http://upcmapping.example/")]
    public class UPCMapping : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public UPCMapping() {
            this.Url = global::EDE2.Properties.Settings.Default.EDE2_wsUPCMapping_UPCMapping;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/UPCMappingWithProductName", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable UPCMappingWithProductName(string UserID, string Password, string Productname) {
            object[] results = this.Invoke("UPCMappingWithProductName", new object[] {
                        UserID,
                        Password,
                        Productname});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/DownloadProductsWithUPC", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DownloadProductsWithUPC(string UserID, string Password) {
            object[] results = this.Invoke("DownloadProductsWithUPC", new object[] {
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/ConfirmDownload", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(System.Guid BatchID) {
            this.Invoke("ConfirmDownload", new object[] {
                        BatchID});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/GetMyPartners", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMyPartners(string UserID, string Password) {
            object[] results = this.Invoke("GetMyPartners", new object[] {
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/GetMyPartnerByDrugLic", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMyPartnerByDrugLic(string UserID, string Password, string DrugLic1, string DrugLic2) {
            object[] results = this.Invoke("GetMyPartnerByDrugLic", new object[] {
                        UserID,
                        Password,
                        DrugLic1,
                        DrugLic2});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/UploadsforUPCMapping", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadsforUPCMapping(string DeveloperID, string UserID, string Password, byte[] AData) {
            this.Invoke("UploadsforUPCMapping", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        AData});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/DownloadPartnersWithID", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DownloadPartnersWithID(string UserID, string Password) {
            object[] results = this.Invoke("DownloadPartnersWithID", new object[] {
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/ConfirmDownloadforPartnersMapping", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownloadforPartnersMapping(System.Guid BatchID) {
            this.Invoke("ConfirmDownloadforPartnersMapping", new object[] {
                        BatchID});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://upcmapping.example/UploadsforPartnerMapping", RequestNamespace="http://upcmapping.example/", ResponseNamespace="http://upcmapping.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadsforPartnerMapping(string DeveloperID, string UserID, string Password, byte[] AData) {
            this.Invoke("UploadsforPartnerMapping", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        AData});
        }
    }
}
