namespace RetailGraph.CreateXML.Download {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CrDrNotesSoap", Namespace="http://zallatro.in/")]
    public class CrDrNotes : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DebitNotesFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditNotesFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditNotesToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditNotesToUserByBatchIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DebitNotesToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DebitNotesToUserByBatchIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDownloadOperationCompleted;
        
        public CrDrNotes() {
            this.Url = "http://testede2service.aiocdawacs.com/services/crdrnotes.asmx";
        }
        
        public CrDrNotes(string mLive) {
            if (mLive.ToString().ToUpper() == "TRUE") {
                this.Url = "http://service.zallatro.in/services/crdrnotes.asmx";
                return;
            }
            this.Url = "http://testede2service.aiocdawacs.com/services/crdrnotes.asmx";
        }
        
        public event DebitNotesFromUserCompletedEventHandler DebitNotesFromUserCompleted;
        
        public event CreditNotesFromUserCompletedEventHandler CreditNotesFromUserCompleted;
        
        public event CreditNotesToUserCompletedEventHandler CreditNotesToUserCompleted;
        
        public event CreditNotesToUserByBatchIDCompletedEventHandler CreditNotesToUserByBatchIDCompleted;
        
        public event DebitNotesToUserCompletedEventHandler DebitNotesToUserCompleted;
        
        public event DebitNotesToUserByBatchIDCompletedEventHandler DebitNotesToUserByBatchIDCompleted;
        
        public event ConfirmDownloadCompletedEventHandler ConfirmDownloadCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/DebitNotesFromUser", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DebitNotesFromUser(string DeveloperID, string UserID, string Password, string DebitNoteNumber, System.DateTime Date, string SupplierID, string Reason, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks) {
            this.Invoke("DebitNotesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        DebitNoteNumber,
                        Date,
                        SupplierID,
                        Reason,
                        SupplierProductCode,
                        UPC,
                        BuyerProductCode,
                        BuyerProductName,
                        BuyerProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        PackConversionRatio,
                        QuantityLoose,
                        FreeQuantityLoose,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        Remarks});
        }
        
        public System.IAsyncResult BeginDebitNotesFromUser(string DeveloperID, string UserID, string Password, string DebitNoteNumber, System.DateTime Date, string SupplierID, string Reason, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DebitNotesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        DebitNoteNumber,
                        Date,
                        SupplierID,
                        Reason,
                        SupplierProductCode,
                        UPC,
                        BuyerProductCode,
                        BuyerProductName,
                        BuyerProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        PackConversionRatio,
                        QuantityLoose,
                        FreeQuantityLoose,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        Remarks}, callback, asyncState);
        }
        
        public void EndDebitNotesFromUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DebitNotesFromUserAsync(string DeveloperID, string UserID, string Password, string DebitNoteNumber, System.DateTime Date, string SupplierID, string Reason, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks) {
            this.DebitNotesFromUserAsync(DeveloperID, UserID, Password, DebitNoteNumber, Date, SupplierID, Reason, SupplierProductCode, UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, MRP, Batch, Expiry, PackConversionRatio, QuantityLoose, FreeQuantityLoose, Rate, Amount, Discount, DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount, AddlDiscountAmount, VATApplication, VAT, AddlTax, CST, SGST, CGST, IGST, Remarks, null);
        }
        
        public void DebitNotesFromUserAsync(string DeveloperID, string UserID, string Password, string DebitNoteNumber, System.DateTime Date, string SupplierID, string Reason, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks, object userState) {
            if ((this.DebitNotesFromUserOperationCompleted == null)) {
                this.DebitNotesFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDebitNotesFromUserOperationCompleted);
            }
            this.InvokeAsync("DebitNotesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        DebitNoteNumber,
                        Date,
                        SupplierID,
                        Reason,
                        SupplierProductCode,
                        UPC,
                        BuyerProductCode,
                        BuyerProductName,
                        BuyerProductPack,
                        MRP,
                        Batch,
                        Expiry,
                        PackConversionRatio,
                        QuantityLoose,
                        FreeQuantityLoose,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        Remarks}, this.DebitNotesFromUserOperationCompleted, userState);
        }
        
        private void OnDebitNotesFromUserOperationCompleted(object arg) {
            if ((this.DebitNotesFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DebitNotesFromUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/CreditNotesFromUser", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreditNotesFromUser(string DeveloperID, string UserID, string Password, string CreditNoteNumber, System.DateTime Date, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks) {
            this.Invoke("CreditNotesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        CreditNoteNumber,
                        Date,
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
                        PackConversionRatio,
                        QuantityLoose,
                        FreeQuantityLoose,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        Remarks});
        }
        
        public System.IAsyncResult BeginCreditNotesFromUser(string DeveloperID, string UserID, string Password, string CreditNoteNumber, System.DateTime Date, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreditNotesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        CreditNoteNumber,
                        Date,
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
                        PackConversionRatio,
                        QuantityLoose,
                        FreeQuantityLoose,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        Remarks}, callback, asyncState);
        }
        
        public void EndCreditNotesFromUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CreditNotesFromUserAsync(string DeveloperID, string UserID, string Password, string CreditNoteNumber, System.DateTime Date, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks) {
            this.CreditNotesFromUserAsync(DeveloperID, UserID, Password, CreditNoteNumber, Date, BuyerID, Reason, BuyerProductCode, UPC, SupplierProductCode, SupplierProductName, SupplierProductPack, MRP, Batch, Expiry, PackConversionRatio, QuantityLoose, FreeQuantityLoose, Rate, Amount, Discount, DiscountAmount, AddlScheme, AddlSchemeAmount, AddlDiscount, AddlDiscountAmount, VATApplication, VAT, AddlTax, CST, SGST, CGST, IGST, Remarks, null);
        }
        
        public void CreditNotesFromUserAsync(string DeveloperID, string UserID, string Password, string CreditNoteNumber, System.DateTime Date, string BuyerID, string Reason, string BuyerProductCode, string UPC, string SupplierProductCode, string SupplierProductName, string SupplierProductPack, double MRP, string Batch, System.DateTime Expiry, int PackConversionRatio, double QuantityLoose, double FreeQuantityLoose, double Rate, double Amount, float Discount, double DiscountAmount, float AddlScheme, double AddlSchemeAmount, float AddlDiscount, double AddlDiscountAmount, string VATApplication, float VAT, float AddlTax, float CST, float SGST, float CGST, float IGST, string Remarks, object userState) {
            if ((this.CreditNotesFromUserOperationCompleted == null)) {
                this.CreditNotesFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreditNotesFromUserOperationCompleted);
            }
            this.InvokeAsync("CreditNotesFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        CreditNoteNumber,
                        Date,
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
                        PackConversionRatio,
                        QuantityLoose,
                        FreeQuantityLoose,
                        Rate,
                        Amount,
                        Discount,
                        DiscountAmount,
                        AddlScheme,
                        AddlSchemeAmount,
                        AddlDiscount,
                        AddlDiscountAmount,
                        VATApplication,
                        VAT,
                        AddlTax,
                        CST,
                        SGST,
                        CGST,
                        IGST,
                        Remarks}, this.CreditNotesFromUserOperationCompleted, userState);
        }
        
        private void OnCreditNotesFromUserOperationCompleted(object arg) {
            if ((this.CreditNotesFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreditNotesFromUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/CreditNotesToUser", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CreditNotesToUser(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("CreditNotesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public System.IAsyncResult BeginCreditNotesToUser(string DeveloperID, string UserID, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreditNotesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, callback, asyncState);
        }
        
        public System.Data.DataTable EndCreditNotesToUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void CreditNotesToUserAsync(string DeveloperID, string UserID, string Password) {
            this.CreditNotesToUserAsync(DeveloperID, UserID, Password, null);
        }
        
        public void CreditNotesToUserAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.CreditNotesToUserOperationCompleted == null)) {
                this.CreditNotesToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreditNotesToUserOperationCompleted);
            }
            this.InvokeAsync("CreditNotesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.CreditNotesToUserOperationCompleted, userState);
        }
        
        private void OnCreditNotesToUserOperationCompleted(object arg) {
            if ((this.CreditNotesToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreditNotesToUserCompleted(this, new CreditNotesToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/CreditNotesToUserByBatchID", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CreditNotesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            object[] results = this.Invoke("CreditNotesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public System.IAsyncResult BeginCreditNotesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreditNotesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, callback, asyncState);
        }
        
        public System.Data.DataTable EndCreditNotesToUserByBatchID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void CreditNotesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            this.CreditNotesToUserByBatchIDAsync(DeveloperID, UserID, Password, BatchID, null);
        }
        
        public void CreditNotesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID, object userState) {
            if ((this.CreditNotesToUserByBatchIDOperationCompleted == null)) {
                this.CreditNotesToUserByBatchIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreditNotesToUserByBatchIDOperationCompleted);
            }
            this.InvokeAsync("CreditNotesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.CreditNotesToUserByBatchIDOperationCompleted, userState);
        }
        
        private void OnCreditNotesToUserByBatchIDOperationCompleted(object arg) {
            if ((this.CreditNotesToUserByBatchIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreditNotesToUserByBatchIDCompleted(this, new CreditNotesToUserByBatchIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/DebitNotesToUser", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DebitNotesToUser(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("DebitNotesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public System.IAsyncResult BeginDebitNotesToUser(string DeveloperID, string UserID, string Password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DebitNotesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, callback, asyncState);
        }
        
        public System.Data.DataTable EndDebitNotesToUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void DebitNotesToUserAsync(string DeveloperID, string UserID, string Password) {
            this.DebitNotesToUserAsync(DeveloperID, UserID, Password, null);
        }
        
        public void DebitNotesToUserAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.DebitNotesToUserOperationCompleted == null)) {
                this.DebitNotesToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDebitNotesToUserOperationCompleted);
            }
            this.InvokeAsync("DebitNotesToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.DebitNotesToUserOperationCompleted, userState);
        }
        
        private void OnDebitNotesToUserOperationCompleted(object arg) {
            if ((this.DebitNotesToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DebitNotesToUserCompleted(this, new DebitNotesToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/DebitNotesToUserByBatchID", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable DebitNotesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            object[] results = this.Invoke("DebitNotesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public System.IAsyncResult BeginDebitNotesToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DebitNotesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, callback, asyncState);
        }
        
        public System.Data.DataTable EndDebitNotesToUserByBatchID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void DebitNotesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            this.DebitNotesToUserByBatchIDAsync(DeveloperID, UserID, Password, BatchID, null);
        }
        
        public void DebitNotesToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID, object userState) {
            if ((this.DebitNotesToUserByBatchIDOperationCompleted == null)) {
                this.DebitNotesToUserByBatchIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDebitNotesToUserByBatchIDOperationCompleted);
            }
            this.InvokeAsync("DebitNotesToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.DebitNotesToUserByBatchIDOperationCompleted, userState);
        }
        
        private void OnDebitNotesToUserByBatchIDOperationCompleted(object arg) {
            if ((this.DebitNotesToUserByBatchIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DebitNotesToUserByBatchIDCompleted(this, new DebitNotesToUserByBatchIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zallatro.in/ConfirmDownload", RequestNamespace="http://zallatro.in/", ResponseNamespace="http://zallatro.in/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(System.Guid BatchID) {
            this.Invoke("ConfirmDownload", new object[] {
                        BatchID});
        }
        
        public System.IAsyncResult BeginConfirmDownload(System.Guid BatchID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfirmDownload", new object[] {
                        BatchID}, callback, asyncState);
        }
        
        public void EndConfirmDownload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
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
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
