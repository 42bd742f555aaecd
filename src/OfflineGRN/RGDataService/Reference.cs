namespace OfflineGRN.RGDataService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InvoicesSoap", Namespace="http://zallatro.in/")]
    public class Invoices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InvoicesFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesToUserBySupplierIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoicesToUserByBatchIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDownloadOperationCompleted;

        public Invoices() {
            this.Url = "http://testede2service.aiocdawacs.com/services/invoices.asmx";
        }

        public Invoices(string mLive) {
            
            if ((mLive.ToString().ToUpper() == "TRUE")) {
                this.Url = "http://service.zallatro.in/services/invoices.asmx";
            }
            else
            {
                this.Url = "http://testede2service.aiocdawacs.com/services/invoices.asmx";
            }
        }
        
        public event InvoicesFromUserCompletedEventHandler InvoicesFromUserCompleted;

        public event InvoicesToUserCompletedEventHandler InvoicesToUserCompleted;
        
        public event InvoicesToUserBySupplierIDCompletedEventHandler InvoicesToUserBySupplierIDCompleted;
        
        public event InvoicesToUserByBatchIDCompletedEventHandler InvoicesToUserByBatchIDCompleted;
        
        public event ConfirmDownloadCompletedEventHandler ConfirmDownloadCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/InvoicesFromUser", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InvoicesFromUser(
                    string DeveloperID, 
                    string UserID, 
                    string Password, 
                    string BillNumber, 
                    System.DateTime BillDate, 
                    string ChallanNumber, 
                    System.DateTime ChallanDate, 
                    string BuyerID, 
                    string Reason, 
                    string BuyerProductCode, 
                    string UPC, 
                    string SupplierProductCode, 
                    string SupplierProductName, 
                    string SupplierProductPack, 
                    double MRP, 
                    string Batch, 
                    System.DateTime Expiry, 
                    double Quantity, 
                    double FreeQuantity, 
                    double Rate, 
                    double Amount, 
                    float Discount, 
                    double DiscountAmount, 
                    float AddlScheme, 
                    double AddlSchemeAmount, 
                    float AddlDiscount, 
                    double AddlDiscountAmount, 
                    double DeductableBeforeDiscount, 
                    bool MRPInclusiveTax, 
                    string VATApplication, 
                    float VAT, 
                    float AddlTax, 
                    float CST, 
                    float SGST, 
                    float CGST, 
                    float IGST, 
                    double BaseSchemeQuantity, 
                    double BaseSchemeFreeQuantity, 
                    System.DateTime PaymentDueDate, 
                    string Remarks) {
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
        
        /// <remarks/>
        public System.IAsyncResult BeginInvoicesFromUser(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.DateTime PaymentDueDate, string Remarks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvoicesFromUser", new object[] {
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
                        Remarks}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndInvoicesFromUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void InvoicesFromUserAsync(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.DateTime PaymentDueDate, string Remarks) {
            this.InvoicesFromUserAsync(DeveloperID, UserID, Password, BillNumber, BillDate, ChallanNumber, ChallanDate, BuyerID, Reason, BuyerProductCode, UPC, SupplierProductCode, SupplierProductName, SupplierProductPack, MRP, Batch, Expiry, Quantity, FreeQuantity, Rate, Amount, Discount, DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount, AddlDiscountAmount, DeductableBeforeDiscount, MRPInclusiveTax, VATApplication, VAT, AddlTax, CST, SGST, CGST, IGST, BaseSchemeQuantity, BaseSchemeFreeQuantity, PaymentDueDate, Remarks, null);
        }
        
        /// <remarks/>
        public void InvoicesFromUserAsync(string DeveloperID, string UserID, string Password, string BillNumber, System.DateTime BillDate, string ChallanNumber, System.DateTime ChallanDate, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, double Quantity, double FreeQuantity, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, double DeductableBeforeDiscount, bool MRPInclusiveTax, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, double BaseSchemeQuantity, double BaseSchemeFreeQuantity, System.DateTime PaymentDueDate, string Remarks, object userState) {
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/InvoicesToUser", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesToUser(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("InvoicesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInvoicesToUser(string DeveloperID, string UserID, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvoicesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndInvoicesToUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void InvoicesToUserAsync(string DeveloperID, string UserID, string Password) {
            this.InvoicesToUserAsync(DeveloperID, UserID, Password, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/InvoicesToUserBySupplierID", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesToUserBySupplierID(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber) {
            object[] results = this.Invoke("InvoicesToUserBySupplierID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        SupplierID,
                        BillNumber});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInvoicesToUserBySupplierID(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvoicesToUserBySupplierID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        SupplierID,
                        BillNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndInvoicesToUserBySupplierID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void InvoicesToUserBySupplierIDAsync(string DeveloperID, string UserID, string Password, string SupplierID, string BillNumber) {
            this.InvoicesToUserBySupplierIDAsync(DeveloperID, UserID, Password, SupplierID, BillNumber, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/InvoicesToUserByBatchID", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable InvoicesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            object[] results = this.Invoke("InvoicesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInvoicesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InvoicesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndInvoicesToUserByBatchID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void InvoicesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            this.InvoicesToUserByBatchIDAsync(DeveloperID, UserID, Password, BatchID, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/ConfirmDownload", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(System.Guid BatchID) {
            this.Invoke("ConfirmDownload", new object[] {
                        BatchID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginConfirmDownload(System.Guid BatchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfirmDownload", new object[] {
                        BatchID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndConfirmDownload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ConfirmDownloadAsync(System.Guid BatchID) {
            this.ConfirmDownloadAsync(BatchID, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvoicesToUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InvoicesToUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvoicesToUserBySupplierIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InvoicesToUserBySupplierIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvoicesToUserByBatchIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InvoicesToUserByBatchIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
