namespace EDE2.wsInvoices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InvoicesSoap", Namespace="http://invoices.example/")]
    public class Invoices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InvoicesFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesFromUser1OperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesFromUserBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesToUserBySupplierIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesToUserByBatchIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesPaymentDetailsforBuyerOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentConfirmDownloadforBuyerOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesPaymentDetailsforSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentConfirmDownloadforSupplierOperationCompleted;

        private System.Threading.SendOrPostCallback InvoiceEnquiryToBuyerOperationCompleted;

        private System.Threading.SendOrPostCallback PaymentInitiationStatusforPayeeOperationCompleted;

        private System.Threading.SendOrPostCallback PaymentInitiationStatusforPayerOperationCompleted;

        private System.Threading.SendOrPostCallback PaymentDebitStatusforPayeeOperationCompleted;

        private System.Threading.SendOrPostCallback PaymentDebitStatusforPayerOperationCompleted;

        private System.Threading.SendOrPostCallback PaymentCreditStatusforPayeeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event InvoicesFromUserCompletedEventHandler InvoicesFromUserCompleted;
        
        public event InvoicesFromUser1CompletedEventHandler InvoicesFromUser1Completed;
        
        public event InvoicesFromUserBulkCompletedEventHandler InvoicesFromUserBulkCompleted;
        
        public event InvoicesToUserCompletedEventHandler InvoicesToUserCompleted;
        
        public event InvoicesToUserBySupplierIDCompletedEventHandler InvoicesToUserBySupplierIDCompleted;
        
        public event InvoicesToUserByBatchIDCompletedEventHandler InvoicesToUserByBatchIDCompleted;
        
        public event ConfirmDownloadCompletedEventHandler ConfirmDownloadCompleted;
        
        public event InvoicesPaymentDetailsforBuyerCompletedEventHandler InvoicesPaymentDetailsforBuyerCompleted;
        
        public event PaymentConfirmDownloadforBuyerCompletedEventHandler PaymentConfirmDownloadforBuyerCompleted;
        
        public event InvoicesPaymentDetailsforSupplierCompletedEventHandler InvoicesPaymentDetailsforSupplierCompleted;
        
        public event PaymentConfirmDownloadforSupplierCompletedEventHandler PaymentConfirmDownloadforSupplierCompleted;

        public event InvoiceEnquiryToBuyerCompletedEventHandler InvoiceEnquiryToBuyerCompleted;

        public event PaymentInitiationStatusforPayeeCompletedEventHandler PaymentInitiationStatusforPayeeCompleted;

        public event PaymentInitiationStatusforPayerCompletedEventHandler PaymentInitiationStatusforPayerCompleted;

        public event PaymentDebitStatusforPayeeCompletedEventHandler PaymentDebitStatusforPayeeCompleted;

        public event PaymentDebitStatusforPayerCompletedEventHandler PaymentDebitStatusforPayerCompleted;

        public event PaymentCreditStatusforPayeeCompletedEventHandler PaymentCreditStatusforPayeeCompleted;

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)base.GetWebRequest(uri);
            request.Headers.Add("Accept-Encoding", "gzip");
            return request;
        }

        public Invoices() {
            this.Url = global::EDE2.Properties.Settings.Default.EDE2_invoices_Invoices;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesFromUser", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InvoicesFromUser(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> PaymentDueDate, string Remarks) {
            object[] results = this.Invoke("InvoicesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BillNumber,
                        BillDate,
                        ChallanNumber,
                        ChallanDate,
                        BuyerID,
                        Reason,
                        BuyerProductCode,
                        UPC,
                        SupplierProductCode,
                        SupplierProductName,
                        SupplierProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        Quantity,
                        FreeQuantity,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        DeductableBeforeDiscount,
                        MRPInclusiveTax,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        BaseSchemeQuantity,
                        BaseSchemeFreeQuantity,
                        PaymentDueDate,
                        Remarks});
        }
        
        public void InvoicesFromUserAsync(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.Nullable<System.DateTime> Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.Nullable<System.DateTime> PaymentDueDate, string Remarks) {
            this.InvoicesFromUserAsync(DeveloperID, UserID, Password, BillNumber, BillDate, ChallanNumber, ChallanDate, BuyerID, Reason, BuyerProductCode, UPC, SupplierProductCode, SupplierProductName, SupplierProductPack, MRP, Batch, Expiry, Quantity, FreeQuantity, Rate, Amount, Discount, DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount, AddlDiscountAmount, DeductableBeforeDiscount, MRPInclusiveTax, VATApplication, VAT, AddlTax, CST, SGST, CGST, IGST, BaseSchemeQuantity, BaseSchemeFreeQuantity, PaymentDueDate, Remarks, null);
        }
        
        public void InvoicesFromUserAsync(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.Nullable<System.DateTime> Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.Nullable<System.DateTime> PaymentDueDate, string Remarks, object userState) {
            if ((this.InvoicesFromUserOperationCompleted == null)) {
                this.InvoicesFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesFromUserOperationCompleted);
            }
            this.InvokeAsync("InvoicesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BillNumber,
                        BillDate,
                        ChallanNumber,
                        ChallanDate,
                        BuyerID,
                        Reason,
                        BuyerProductCode,
                        UPC,
                        SupplierProductCode,
                        SupplierProductName,
                        SupplierProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        Quantity,
                        FreeQuantity,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        DeductableBeforeDiscount,
                        MRPInclusiveTax,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        BaseSchemeQuantity,
                        BaseSchemeFreeQuantity,
                        PaymentDueDate,
                        Remarks}, this.InvoicesFromUserOperationCompleted, userState);
        }
        
        private void OnInvoicesFromUserOperationCompleted(object arg) {
            if ((this.InvoicesFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesFromUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="InvoicesFromUser1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesFromUserWithCompany", RequestElementName="InvoicesFromUserWithCompany", RequestNamespace="http://invoices.example/", ResponseElementName="InvoicesFromUserWithCompanyResponse", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InvoicesFromUser(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> PaymentDueDate, string Remarks, string CompanyName, double NetInvoiceAmount) {
            object[] results = this.Invoke("InvoicesFromUser1", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BillNumber,
                        BillDate,
                        ChallanNumber,
                        ChallanDate,
                        BuyerID,
                        Reason,
                        BuyerProductCode,
                        UPC,
                        SupplierProductCode,
                        SupplierProductName,
                        SupplierProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        Quantity,
                        FreeQuantity,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        DeductableBeforeDiscount,
                        MRPInclusiveTax,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        BaseSchemeQuantity,
                        BaseSchemeFreeQuantity,
                        PaymentDueDate,
                        Remarks,
                        CompanyName,
                        NetInvoiceAmount});
        }
        
        public void InvoicesFromUser1Async(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.Nullable<System.DateTime> Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.Nullable<System.DateTime> PaymentDueDate, string Remarks, string CompanyName, double NetInvoiceAmount) {
            this.InvoicesFromUser1Async(DeveloperID, UserID, Password, BillNumber, BillDate, ChallanNumber, ChallanDate, BuyerID, Reason, BuyerProductCode, UPC, SupplierProductCode, SupplierProductName, SupplierProductPack, MRP, Batch, Expiry, Quantity, FreeQuantity, Rate, Amount, Discount, DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount, AddlDiscountAmount, DeductableBeforeDiscount, MRPInclusiveTax, VATApplication, VAT, AddlTax, CST, SGST, CGST, IGST, BaseSchemeQuantity, BaseSchemeFreeQuantity, PaymentDueDate, Remarks, CompanyName, NetInvoiceAmount, null);
        }
        
        public void InvoicesFromUser1Async(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.Nullable<System.DateTime> Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.Nullable<System.DateTime> PaymentDueDate, string Remarks, string CompanyName, double NetInvoiceAmount, object userState) {
            if ((this.InvoicesFromUser1OperationCompleted == null)) {
                this.InvoicesFromUser1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesFromUser1OperationCompleted);
            }
            this.InvokeAsync("InvoicesFromUser1", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BillNumber,
                        BillDate,
                        ChallanNumber,
                        ChallanDate,
                        BuyerID,
                        Reason,
                        BuyerProductCode,
                        UPC,
                        SupplierProductCode,
                        SupplierProductName,
                        SupplierProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        Quantity,
                        FreeQuantity,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        DeductableBeforeDiscount,
                        MRPInclusiveTax,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        BaseSchemeQuantity,
                        BaseSchemeFreeQuantity,
                        PaymentDueDate,
                        Remarks,
                        CompanyName,
                        NetInvoiceAmount}, this.InvoicesFromUser1OperationCompleted, userState);
        }
        
        private void OnInvoicesFromUser1OperationCompleted(object arg) {
            if ((this.InvoicesFromUser1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesFromUser1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesFromUserBulk", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InvoicesFromUserBulk(string DeveloperID, string UserID, string Password, System.Data.DataTable dtInvoices) {
            object[] results = this.Invoke("InvoicesFromUserBulk", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        dtInvoices});
        }
        
        public void InvoicesFromUserBulkAsync(string DeveloperID, string UserID, string Password, System.Data.DataTable dtInvoices) {
            this.InvoicesFromUserBulkAsync(DeveloperID, UserID, Password, dtInvoices, null);
        }
        
        public void InvoicesFromUserBulkAsync(string DeveloperID, string UserID, string Password, System.Data.DataTable dtInvoices, object userState) {
            if ((this.InvoicesFromUserBulkOperationCompleted == null)) {
                this.InvoicesFromUserBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesFromUserBulkOperationCompleted);
            }
            this.InvokeAsync("InvoicesFromUserBulk", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        dtInvoices}, this.InvoicesFromUserBulkOperationCompleted, userState);
        }
        
        private void OnInvoicesFromUserBulkOperationCompleted(object arg) {
            if ((this.InvoicesFromUserBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesFromUserBulkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesToUser", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesToUser(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("InvoicesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void InvoicesToUserAsync(string DeveloperID, string UserID, string Password) {
            this.InvoicesToUserAsync(DeveloperID, UserID, Password, null);
        }
        
        public void InvoicesToUserAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.InvoicesToUserOperationCompleted == null)) {
                this.InvoicesToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesToUserOperationCompleted);
            }
            this.InvokeAsync("InvoicesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.InvoicesToUserOperationCompleted, userState);
        }
        
        private void OnInvoicesToUserOperationCompleted(object arg) {
            if ((this.InvoicesToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesToUserCompleted(this, new InvoicesToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesToUserBySupplierID", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesToUserBySupplierID(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber) {
            object[] results = this.Invoke("InvoicesToUserBySupplierID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        SupplierID,
                        BillNumber});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void InvoicesToUserBySupplierIDAsync(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber) {
            this.InvoicesToUserBySupplierIDAsync(DeveloperID, UserID, Password, SupplierID, BillNumber, null);
        }
        
        public void InvoicesToUserBySupplierIDAsync(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber, object userState) {
            if ((this.InvoicesToUserBySupplierIDOperationCompleted == null)) {
                this.InvoicesToUserBySupplierIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesToUserBySupplierIDOperationCompleted);
            }
            this.InvokeAsync("InvoicesToUserBySupplierID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        SupplierID,
                        BillNumber}, this.InvoicesToUserBySupplierIDOperationCompleted, userState);
        }
        
        private void OnInvoicesToUserBySupplierIDOperationCompleted(object arg) {
            if ((this.InvoicesToUserBySupplierIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesToUserBySupplierIDCompleted(this, new InvoicesToUserBySupplierIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesToUserByBatchID", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            object[] results = this.Invoke("InvoicesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void InvoicesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            this.InvoicesToUserByBatchIDAsync(DeveloperID, UserID, Password, BatchID, null);
        }
        
        public void InvoicesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID, object userState) {
            if ((this.InvoicesToUserByBatchIDOperationCompleted == null)) {
                this.InvoicesToUserByBatchIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesToUserByBatchIDOperationCompleted);
            }
            this.InvokeAsync("InvoicesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.InvoicesToUserByBatchIDOperationCompleted, userState);
        }
        
        private void OnInvoicesToUserByBatchIDOperationCompleted(object arg) {
            if ((this.InvoicesToUserByBatchIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesToUserByBatchIDCompleted(this, new InvoicesToUserByBatchIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/ConfirmDownload", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(System.Guid BatchID) {
            object[] results = this.Invoke("ConfirmDownload", new object[] {
                        BatchID});
        }
        
        public void ConfirmDownloadAsync(System.Guid BatchID) {
            this.ConfirmDownloadAsync(BatchID, null);
        }
        
        public void ConfirmDownloadAsync(System.Guid BatchID, object userState) {
            if ((this.ConfirmDownloadOperationCompleted == null)) {
                this.ConfirmDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmDownloadOperationCompleted);
            }
            this.InvokeAsync("ConfirmDownload", new object[] {
                        BatchID}, this.ConfirmDownloadOperationCompleted, userState);
        }
        
        private void OnConfirmDownloadOperationCompleted(object arg) {
            if ((this.ConfirmDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmDownloadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesPaymentDetailsforBuyer", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesPaymentDetailsforBuyer(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("InvoicesPaymentDetailsforBuyer", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void InvoicesPaymentDetailsforBuyerAsync(string DeveloperID, string UserID, string Password) {
            this.InvoicesPaymentDetailsforBuyerAsync(DeveloperID, UserID, Password, null);
        }
        
        public void InvoicesPaymentDetailsforBuyerAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.InvoicesPaymentDetailsforBuyerOperationCompleted == null)) {
                this.InvoicesPaymentDetailsforBuyerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesPaymentDetailsforBuyerOperationCompleted);
            }
            this.InvokeAsync("InvoicesPaymentDetailsforBuyer", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.InvoicesPaymentDetailsforBuyerOperationCompleted, userState);
        }
        
        private void OnInvoicesPaymentDetailsforBuyerOperationCompleted(object arg) {
            if ((this.InvoicesPaymentDetailsforBuyerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesPaymentDetailsforBuyerCompleted(this, new InvoicesPaymentDetailsforBuyerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentConfirmDownloadforBuyer", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PaymentConfirmDownloadforBuyer(System.Guid BatchID) {
            object[] results = this.Invoke("PaymentConfirmDownloadforBuyer", new object[] {
                        BatchID});
        }
        
        public void PaymentConfirmDownloadforBuyerAsync(System.Guid BatchID) {
            this.PaymentConfirmDownloadforBuyerAsync(BatchID, null);
        }
        
        public void PaymentConfirmDownloadforBuyerAsync(System.Guid BatchID, object userState) {
            if ((this.PaymentConfirmDownloadforBuyerOperationCompleted == null)) {
                this.PaymentConfirmDownloadforBuyerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentConfirmDownloadforBuyerOperationCompleted);
            }
            this.InvokeAsync("PaymentConfirmDownloadforBuyer", new object[] {
                        BatchID}, this.PaymentConfirmDownloadforBuyerOperationCompleted, userState);
        }
        
        private void OnPaymentConfirmDownloadforBuyerOperationCompleted(object arg) {
            if ((this.PaymentConfirmDownloadforBuyerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentConfirmDownloadforBuyerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoicesPaymentDetailsforSupplier", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesPaymentDetailsforSupplier(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("InvoicesPaymentDetailsforSupplier", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void InvoicesPaymentDetailsforSupplierAsync(string DeveloperID, string UserID, string Password) {
            this.InvoicesPaymentDetailsforSupplierAsync(DeveloperID, UserID, Password, null);
        }
        
        public void InvoicesPaymentDetailsforSupplierAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.InvoicesPaymentDetailsforSupplierOperationCompleted == null)) {
                this.InvoicesPaymentDetailsforSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoicesPaymentDetailsforSupplierOperationCompleted);
            }
            this.InvokeAsync("InvoicesPaymentDetailsforSupplier", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.InvoicesPaymentDetailsforSupplierOperationCompleted, userState);
        }
        
        private void OnInvoicesPaymentDetailsforSupplierOperationCompleted(object arg) {
            if ((this.InvoicesPaymentDetailsforSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoicesPaymentDetailsforSupplierCompleted(this, new InvoicesPaymentDetailsforSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentConfirmDownloadforSupplier", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PaymentConfirmDownloadforSupplier(System.Guid BatchID) {
            object[] results = this.Invoke("PaymentConfirmDownloadforSupplier", new object[] {
                        BatchID});
        }
        
        public void PaymentConfirmDownloadforSupplierAsync(System.Guid BatchID) {
            this.PaymentConfirmDownloadforSupplierAsync(BatchID, null);
        }
        
        public void PaymentConfirmDownloadforSupplierAsync(System.Guid BatchID, object userState) {
            if ((this.PaymentConfirmDownloadforSupplierOperationCompleted == null)) {
                this.PaymentConfirmDownloadforSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentConfirmDownloadforSupplierOperationCompleted);
            }
            this.InvokeAsync("PaymentConfirmDownloadforSupplier", new object[] {
                        BatchID}, this.PaymentConfirmDownloadforSupplierOperationCompleted, userState);
        }
        
        private void OnPaymentConfirmDownloadforSupplierOperationCompleted(object arg) {
            if ((this.PaymentConfirmDownloadforSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentConfirmDownloadforSupplierCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/InvoiceEnquiryToUser", RequestElementName="InvoiceEnquiryToUser", RequestNamespace="http://invoices.example/", ResponseElementName="InvoiceEnquiryToUserResponse", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InvoiceEnquiryToUserResult")]
        public System.Data.DataTable InvoiceEnquiryToBuyer(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("InvoiceEnquiryToBuyer", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }

        public void InvoiceEnquiryToBuyerAsync(string DeveloperID, string UserID, string Password) {
            this.InvoiceEnquiryToBuyerAsync(DeveloperID, UserID, Password, null);
        }

        public void InvoiceEnquiryToBuyerAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.InvoiceEnquiryToBuyerOperationCompleted == null)) {
                this.InvoiceEnquiryToBuyerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceEnquiryToBuyerOperationCompleted);
            }
            this.InvokeAsync("InvoiceEnquiryToBuyer", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.InvoiceEnquiryToBuyerOperationCompleted, userState);
        }

        private void OnInvoiceEnquiryToBuyerOperationCompleted(object arg) {
            if ((this.InvoiceEnquiryToBuyerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceEnquiryToBuyerCompleted(this, new InvoiceEnquiryToBuyerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentInitiationStatusforPayee", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PaymentInitiationStatusforPayee(string DeveloperID, string UserID, string Password, string BatchID) {
            object[] results = this.Invoke("PaymentInitiationStatusforPayee", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void PaymentInitiationStatusforPayeeAsync(string DeveloperID, string UserID, string Password, string BatchID) {
            this.PaymentInitiationStatusforPayeeAsync(DeveloperID, UserID, Password, BatchID, null);
        }

        public void PaymentInitiationStatusforPayeeAsync(string DeveloperID, string UserID, string Password, string BatchID, object userState) {
            if ((this.PaymentInitiationStatusforPayeeOperationCompleted == null)) {
                this.PaymentInitiationStatusforPayeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentInitiationStatusforPayeeOperationCompleted);
            }
            this.InvokeAsync("PaymentInitiationStatusforPayee", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.PaymentInitiationStatusforPayeeOperationCompleted, userState);
        }

        private void OnPaymentInitiationStatusforPayeeOperationCompleted(object arg) {
            if ((this.PaymentInitiationStatusforPayeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentInitiationStatusforPayeeCompleted(this, new PaymentInitiationStatusforPayeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentInitiationStatusforPayer", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PaymentInitiationStatusforPayer(string DeveloperID, string UserID, string Password, string BatchID) {
            object[] results = this.Invoke("PaymentInitiationStatusforPayer", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void PaymentInitiationStatusforPayerAsync(string DeveloperID, string UserID, string Password, string BatchID) {
            this.PaymentInitiationStatusforPayerAsync(DeveloperID, UserID, Password, BatchID, null);
        }

        public void PaymentInitiationStatusforPayerAsync(string DeveloperID, string UserID, string Password, string BatchID, object userState) {
            if ((this.PaymentInitiationStatusforPayerOperationCompleted == null)) {
                this.PaymentInitiationStatusforPayerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentInitiationStatusforPayerOperationCompleted);
            }
            this.InvokeAsync("PaymentInitiationStatusforPayer", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.PaymentInitiationStatusforPayerOperationCompleted, userState);
        }

        private void OnPaymentInitiationStatusforPayerOperationCompleted(object arg) {
            if ((this.PaymentInitiationStatusforPayerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentInitiationStatusforPayerCompleted(this, new PaymentInitiationStatusforPayerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentDebitStatusforPayee", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PaymentDebitStatusforPayee(string DeveloperID, string UserID, string Password, string BatchID) {
            object[] results = this.Invoke("PaymentDebitStatusforPayee", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void PaymentDebitStatusforPayeeAsync(string DeveloperID, string UserID, string Password, string BatchID) {
            this.PaymentDebitStatusforPayeeAsync(DeveloperID, UserID, Password, BatchID, null);
        }

        public void PaymentDebitStatusforPayeeAsync(string DeveloperID, string UserID, string Password, string BatchID, object userState) {
            if ((this.PaymentDebitStatusforPayeeOperationCompleted == null)) {
                this.PaymentDebitStatusforPayeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentDebitStatusforPayeeOperationCompleted);
            }
            this.InvokeAsync("PaymentDebitStatusforPayee", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.PaymentDebitStatusforPayeeOperationCompleted, userState);
        }

        private void OnPaymentDebitStatusforPayeeOperationCompleted(object arg) {
            if ((this.PaymentDebitStatusforPayeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentDebitStatusforPayeeCompleted(this, new PaymentDebitStatusforPayeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentDebitStatusforPayer", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PaymentDebitStatusforPayer(string DeveloperID, string UserID, string Password, string BatchID) {
            object[] results = this.Invoke("PaymentDebitStatusforPayer", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void PaymentDebitStatusforPayerAsync(string DeveloperID, string UserID, string Password, string BatchID) {
            this.PaymentDebitStatusforPayerAsync(DeveloperID, UserID, Password, BatchID, null);
        }

        public void PaymentDebitStatusforPayerAsync(string DeveloperID, string UserID, string Password, string BatchID, object userState) {
            if ((this.PaymentDebitStatusforPayerOperationCompleted == null)) {
                this.PaymentDebitStatusforPayerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentDebitStatusforPayerOperationCompleted);
            }
            this.InvokeAsync("PaymentDebitStatusforPayer", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.PaymentDebitStatusforPayerOperationCompleted, userState);
        }

        private void OnPaymentDebitStatusforPayerOperationCompleted(object arg) {
            if ((this.PaymentDebitStatusforPayerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentDebitStatusforPayerCompleted(this, new PaymentDebitStatusforPayerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://invoices.example/PaymentCreditStatusforPayee", RequestNamespace="http://invoices.example/", ResponseNamespace="http://invoices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PaymentCreditStatusforPayee(string DeveloperID, string UserID, string Password, string BatchID) {
            object[] results = this.Invoke("PaymentCreditStatusforPayee", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }

        public void PaymentCreditStatusforPayeeAsync(string DeveloperID, string UserID, string Password, string BatchID) {
            this.PaymentCreditStatusforPayeeAsync(DeveloperID, UserID, Password, BatchID, null);
        }

        public void PaymentCreditStatusforPayeeAsync(string DeveloperID, string UserID, string Password, string BatchID, object userState) {
            if ((this.PaymentCreditStatusforPayeeOperationCompleted == null)) {
                this.PaymentCreditStatusforPayeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentCreditStatusforPayeeOperationCompleted);
            }
            this.InvokeAsync("PaymentCreditStatusforPayee", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.PaymentCreditStatusforPayeeOperationCompleted, userState);
        }

        private void OnPaymentCreditStatusforPayeeOperationCompleted(object arg) {
            if ((this.PaymentCreditStatusforPayeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentCreditStatusforPayeeCompleted(this, new PaymentCreditStatusforPayeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
