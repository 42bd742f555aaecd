namespace EDE2.wsOrders {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrdersSoap", Namespace="http://ordersexchange.example/")]
    public class Orders : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback OrdersFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersFromUserBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersToUserByBuyerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersToUserByBatchIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback PricesFromSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback PricesFromSupplierByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchemesFromSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchemesFromSupplierByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback StocksFromSupplierOperationCompleted;
        
        private System.Threading.SendOrPostCallback StocksFromSupplierByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderEnquiryToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareSuppliersRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareSuppliersResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LastUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseFromUserBulkOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Orders() {
            this.Url = global::EDE2.Properties.Settings.Default.EDE2_Orders_Orders;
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
        
        public event OrdersFromUserCompletedEventHandler OrdersFromUserCompleted;
        
        public event OrdersFromUserBulkCompletedEventHandler OrdersFromUserBulkCompleted;
        
        public event OrdersToUserCompletedEventHandler OrdersToUserCompleted;
        
        public event OrdersToUserByBuyerIDCompletedEventHandler OrdersToUserByBuyerIDCompleted;
        
        public event OrdersToUserByBatchIDCompletedEventHandler OrdersToUserByBatchIDCompleted;
        
        public event ConfirmDownloadCompletedEventHandler ConfirmDownloadCompleted;
        
        public event PricesFromSupplierCompletedEventHandler PricesFromSupplierCompleted;
        
        public event PricesFromSupplierByIDCompletedEventHandler PricesFromSupplierByIDCompleted;
        
        public event SchemesFromSupplierCompletedEventHandler SchemesFromSupplierCompleted;
        
        public event SchemesFromSupplierByIDCompletedEventHandler SchemesFromSupplierByIDCompleted;
        
        public event StocksFromSupplierCompletedEventHandler StocksFromSupplierCompleted;
        
        public event StocksFromSupplierByIDCompletedEventHandler StocksFromSupplierByIDCompleted;
        
        public event CompareSuppliersCompletedEventHandler CompareSuppliersCompleted;
        
        public event OrderEnquiryToUserCompletedEventHandler OrderEnquiryToUserCompleted;
        
        public event CompareSuppliersRequestCompletedEventHandler CompareSuppliersRequestCompleted;
        
        public event CompareSuppliersResponseCompletedEventHandler CompareSuppliersResponseCompleted;
        
        public event LastUpdatesCompletedEventHandler LastUpdatesCompleted;
        
        public event PurchaseFromUserBulkCompletedEventHandler PurchaseFromUserBulkCompleted;

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            // Gzipping
            System.Net.HttpWebRequest req = ((System.Net.HttpWebRequest)(base.GetWebRequest(uri)));
            req.Headers.Add("Accept-Encoding","gzip");
            return req;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/OrdersFromUser", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OrdersFromUser(string DeveloperID, string UserID, string Password, string OrderNumber, System.DateTime Date, string SupplierID, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double Quantity, double FreeQuantity, string Remarks) {
            this.Invoke("OrdersFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        OrderNumber,
                        Date,
                        SupplierID,
                        SupplierProductCode,
                        UPC,
                        BuyerProductCode,
                        BuyerProductName,
                        BuyerProductPack,
                        Quantity,
                        FreeQuantity,
                        Remarks});
        }
        
        public void OrdersFromUserAsync(string DeveloperID, string UserID, string Password, string OrderNumber, System.DateTime Date, string SupplierID, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double Quantity, double FreeQuantity, string Remarks) {
            this.OrdersFromUserAsync(DeveloperID, UserID, Password, OrderNumber, Date, SupplierID, SupplierProductCode, UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, Quantity, FreeQuantity, Remarks, null);
        }
        
        public void OrdersFromUserAsync(string DeveloperID, string UserID, string Password, string OrderNumber, System.DateTime Date, string SupplierID, string SupplierProductCode, string UPC, string BuyerProductCode, string BuyerProductName, string BuyerProductPack, double Quantity, double FreeQuantity, string Remarks, object userState) {
            if ((this.OrdersFromUserOperationCompleted == null)) {
                this.OrdersFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrdersFromUserOperationCompleted);
            }
            this.InvokeAsync("OrdersFromUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        OrderNumber,
                        Date,
                        SupplierID,
                        SupplierProductCode,
                        UPC,
                        BuyerProductCode,
                        BuyerProductName,
                        BuyerProductPack,
                        Quantity,
                        FreeQuantity,
                        Remarks}, this.OrdersFromUserOperationCompleted, userState);
        }
        
        private void OnOrdersFromUserOperationCompleted(object arg) {
            if ((this.OrdersFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrdersFromUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/OrdersFromUserBulk", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OrdersFromUserBulk(string DeveloperID, string UserID, string Password, System.Data.DataTable dtOrders) {
            this.Invoke("OrdersFromUserBulk", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        dtOrders});
        }
        
        public void OrdersFromUserBulkAsync(string DeveloperID, string UserID, string Password, System.Data.DataTable dtOrders) {
            this.OrdersFromUserBulkAsync(DeveloperID, UserID, Password, dtOrders, null);
        }
        
        public void OrdersFromUserBulkAsync(string DeveloperID, string UserID, string Password, System.Data.DataTable dtOrders, object userState) {
            if ((this.OrdersFromUserBulkOperationCompleted == null)) {
                this.OrdersFromUserBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrdersFromUserBulkOperationCompleted);
            }
            this.InvokeAsync("OrdersFromUserBulk", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        dtOrders}, this.OrdersFromUserBulkOperationCompleted, userState);
        }
        
        private void OnOrdersFromUserBulkOperationCompleted(object arg) {
            if ((this.OrdersFromUserBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrdersFromUserBulkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/OrdersToUser", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable OrdersToUser(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("OrdersToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void OrdersToUserAsync(string DeveloperID, string UserID, string Password) {
            this.OrdersToUserAsync(DeveloperID, UserID, Password, null);
        }
        
        public void OrdersToUserAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.OrdersToUserOperationCompleted == null)) {
                this.OrdersToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrdersToUserOperationCompleted);
            }
            this.InvokeAsync("OrdersToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.OrdersToUserOperationCompleted, userState);
        }
        
        private void OnOrdersToUserOperationCompleted(object arg) {
            if ((this.OrdersToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrdersToUserCompleted(this, new OrdersToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/OrdersToUserByBuyerID", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable OrdersToUserByBuyerID(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber) {
            object[] results = this.Invoke("OrdersToUserByBuyerID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BuyerID,
                        OrderNumber});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void OrdersToUserByBuyerIDAsync(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber) {
            this.OrdersToUserByBuyerIDAsync(DeveloperID, UserID, Password, BuyerID, OrderNumber, null);
        }
        
        public void OrdersToUserByBuyerIDAsync(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber, object userState) {
            if ((this.OrdersToUserByBuyerIDOperationCompleted == null)) {
                this.OrdersToUserByBuyerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrdersToUserByBuyerIDOperationCompleted);
            }
            this.InvokeAsync("OrdersToUserByBuyerID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BuyerID,
                        OrderNumber}, this.OrdersToUserByBuyerIDOperationCompleted, userState);
        }
        
        private void OnOrdersToUserByBuyerIDOperationCompleted(object arg) {
            if ((this.OrdersToUserByBuyerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrdersToUserByBuyerIDCompleted(this, new OrdersToUserByBuyerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/OrdersToUserByBatchID", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable OrdersToUserByBatchID(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            object[] results = this.Invoke("OrdersToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void OrdersToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID) {
            this.OrdersToUserByBatchIDAsync(DeveloperID, UserID, Password, BatchID, null);
        }
        
        public void OrdersToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, System.Guid BatchID, object userState) {
            if ((this.OrdersToUserByBatchIDOperationCompleted == null)) {
                this.OrdersToUserByBatchIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrdersToUserByBatchIDOperationCompleted);
            }
            this.InvokeAsync("OrdersToUserByBatchID", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        BatchID}, this.OrdersToUserByBatchIDOperationCompleted, userState);
        }
        
        private void OnOrdersToUserByBatchIDOperationCompleted(object arg) {
            if ((this.OrdersToUserByBatchIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrdersToUserByBatchIDCompleted(this, new OrdersToUserByBatchIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/ConfirmDownload", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(System.Guid BatchID) {
            this.Invoke("ConfirmDownload", new object[] {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/PricesFromSupplier-UPC-PipeSeparatorString", RequestElementName="PricesFromSupplier-UPC-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="PricesFromSupplier-UPC-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PricesFromSupplier-UPC-PipeSeparatorStringResult")]
        public System.Data.DataTable PricesFromSupplier(string UserID, string Password, string Products) {
            object[] results = this.Invoke("PricesFromSupplier", new object[] {
                        UserID,
                        Password,
                        Products});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void PricesFromSupplierAsync(string UserID, string Password, string Products) {
            this.PricesFromSupplierAsync(UserID, Password, Products, null);
        }
        
        public void PricesFromSupplierAsync(string UserID, string Password, string Products, object userState) {
            if ((this.PricesFromSupplierOperationCompleted == null)) {
                this.PricesFromSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPricesFromSupplierOperationCompleted);
            }
            this.InvokeAsync("PricesFromSupplier", new object[] {
                        UserID,
                        Password,
                        Products}, this.PricesFromSupplierOperationCompleted, userState);
        }
        
        private void OnPricesFromSupplierOperationCompleted(object arg) {
            if ((this.PricesFromSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PricesFromSupplierCompleted(this, new PricesFromSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorString" +
            "", RequestElementName="PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorStringResult")]
        public System.Data.DataTable PricesFromSupplierByID(string UserID, string Password, string Suppliers, string Products) {
            object[] results = this.Invoke("PricesFromSupplierByID", new object[] {
                        UserID,
                        Password,
                        Suppliers,
                        Products});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void PricesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products) {
            this.PricesFromSupplierByIDAsync(UserID, Password, Suppliers, Products, null);
        }
        
        public void PricesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products, object userState) {
            if ((this.PricesFromSupplierByIDOperationCompleted == null)) {
                this.PricesFromSupplierByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPricesFromSupplierByIDOperationCompleted);
            }
            this.InvokeAsync("PricesFromSupplierByID", new object[] {
                        UserID,
                        Password,
                        Suppliers,
                        Products}, this.PricesFromSupplierByIDOperationCompleted, userState);
        }
        
        private void OnPricesFromSupplierByIDOperationCompleted(object arg) {
            if ((this.PricesFromSupplierByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PricesFromSupplierByIDCompleted(this, new PricesFromSupplierByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/SchemesFromSupplier-UPC-PipeSeparatorString", RequestElementName="SchemesFromSupplier-UPC-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="SchemesFromSupplier-UPC-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SchemesFromSupplier-UPC-PipeSeparatorStringResult")]
        public System.Data.DataTable SchemesFromSupplier(string UserID, string Password, string UPCCodes) {
            object[] results = this.Invoke("SchemesFromSupplier", new object[] {
                        UserID,
                        Password,
                        UPCCodes});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SchemesFromSupplierAsync(string UserID, string Password, string UPCCodes) {
            this.SchemesFromSupplierAsync(UserID, Password, UPCCodes, null);
        }
        
        public void SchemesFromSupplierAsync(string UserID, string Password, string UPCCodes, object userState) {
            if ((this.SchemesFromSupplierOperationCompleted == null)) {
                this.SchemesFromSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchemesFromSupplierOperationCompleted);
            }
            this.InvokeAsync("SchemesFromSupplier", new object[] {
                        UserID,
                        Password,
                        UPCCodes}, this.SchemesFromSupplierOperationCompleted, userState);
        }
        
        private void OnSchemesFromSupplierOperationCompleted(object arg) {
            if ((this.SchemesFromSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchemesFromSupplierCompleted(this, new SchemesFromSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestElementName="SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResult")]
        public System.Data.DataTable SchemesFromSupplierByID(string UserID, string Password, string Suppliers, string Products) {
            object[] results = this.Invoke("SchemesFromSupplierByID", new object[] {
                        UserID,
                        Password,
                        Suppliers,
                        Products});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void SchemesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products) {
            this.SchemesFromSupplierByIDAsync(UserID, Password, Suppliers, Products, null);
        }
        
        public void SchemesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products, object userState) {
            if ((this.SchemesFromSupplierByIDOperationCompleted == null)) {
                this.SchemesFromSupplierByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchemesFromSupplierByIDOperationCompleted);
            }
            this.InvokeAsync("SchemesFromSupplierByID", new object[] {
                        UserID,
                        Password,
                        Suppliers,
                        Products}, this.SchemesFromSupplierByIDOperationCompleted, userState);
        }
        
        private void OnSchemesFromSupplierByIDOperationCompleted(object arg) {
            if ((this.SchemesFromSupplierByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchemesFromSupplierByIDCompleted(this, new SchemesFromSupplierByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/StocksFromSupplier-UPC-PipeSeparatorString", RequestElementName="StocksFromSupplier-UPC-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="StocksFromSupplier-UPC-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StocksFromSupplier-UPC-PipeSeparatorStringResult")]
        public System.Data.DataTable StocksFromSupplier(string UserID, string Password, string UPCCodes) {
            object[] results = this.Invoke("StocksFromSupplier", new object[] {
                        UserID,
                        Password,
                        UPCCodes});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void StocksFromSupplierAsync(string UserID, string Password, string UPCCodes) {
            this.StocksFromSupplierAsync(UserID, Password, UPCCodes, null);
        }
        
        public void StocksFromSupplierAsync(string UserID, string Password, string UPCCodes, object userState) {
            if ((this.StocksFromSupplierOperationCompleted == null)) {
                this.StocksFromSupplierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStocksFromSupplierOperationCompleted);
            }
            this.InvokeAsync("StocksFromSupplier", new object[] {
                        UserID,
                        Password,
                        UPCCodes}, this.StocksFromSupplierOperationCompleted, userState);
        }
        
        private void OnStocksFromSupplierOperationCompleted(object arg) {
            if ((this.StocksFromSupplierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StocksFromSupplierCompleted(this, new StocksFromSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestElementName="StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResult")]
        public System.Data.DataTable StocksFromSupplierByID(string UserID, string Password, string Suppliers, string Products) {
            object[] results = this.Invoke("StocksFromSupplierByID", new object[] {
                        UserID,
                        Password,
                        Suppliers,
                        Products});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void StocksFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products) {
            this.StocksFromSupplierByIDAsync(UserID, Password, Suppliers, Products, null);
        }
        
        public void StocksFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products, object userState) {
            if ((this.StocksFromSupplierByIDOperationCompleted == null)) {
                this.StocksFromSupplierByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStocksFromSupplierByIDOperationCompleted);
            }
            this.InvokeAsync("StocksFromSupplierByID", new object[] {
                        UserID,
                        Password,
                        Suppliers,
                        Products}, this.StocksFromSupplierByIDOperationCompleted, userState);
        }
        
        private void OnStocksFromSupplierByIDOperationCompleted(object arg) {
            if ((this.StocksFromSupplierByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StocksFromSupplierByIDCompleted(this, new StocksFromSupplierByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/CompareSuppliers-UPC-PipeSeparatorString", RequestElementName="CompareSuppliers-UPC-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="CompareSuppliers-UPC-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CompareSuppliers-UPC-PipeSeparatorStringResult")]
        public System.Data.DataTable CompareSuppliers(string UserID, string Password, string UPCCodes) {
            object[] results = this.Invoke("CompareSuppliers", new object[] {
                        UserID,
                        Password,
                        UPCCodes});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void CompareSuppliersAsync(string UserID, string Password, string UPCCodes) {
            this.CompareSuppliersAsync(UserID, Password, UPCCodes, null);
        }
        
        public void CompareSuppliersAsync(string UserID, string Password, string UPCCodes, object userState) {
            if ((this.CompareSuppliersOperationCompleted == null)) {
                this.CompareSuppliersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompareSuppliersOperationCompleted);
            }
            this.InvokeAsync("CompareSuppliers", new object[] {
                        UserID,
                        Password,
                        UPCCodes}, this.CompareSuppliersOperationCompleted, userState);
        }
        
        private void OnCompareSuppliersOperationCompleted(object arg) {
            if ((this.CompareSuppliersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompareSuppliersCompleted(this, new CompareSuppliersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/OrderEnquiryToUser", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable OrderEnquiryToUser(string DeveloperID, string UserID, string Password) {
            object[] results = this.Invoke("OrderEnquiryToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void OrderEnquiryToUserAsync(string DeveloperID, string UserID, string Password) {
            this.OrderEnquiryToUserAsync(DeveloperID, UserID, Password, null);
        }
        
        public void OrderEnquiryToUserAsync(string DeveloperID, string UserID, string Password, object userState) {
            if ((this.OrderEnquiryToUserOperationCompleted == null)) {
                this.OrderEnquiryToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderEnquiryToUserOperationCompleted);
            }
            this.InvokeAsync("OrderEnquiryToUser", new object[] {
                        DeveloperID,
                        UserID,
                        Password}, this.OrderEnquiryToUserOperationCompleted, userState);
        }
        
        private void OnOrderEnquiryToUserOperationCompleted(object arg) {
            if ((this.OrderEnquiryToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderEnquiryToUserCompleted(this, new OrderEnquiryToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/CompareSuppliersRequest-UPC-PipeSeparatorString", RequestElementName="CompareSuppliersRequest-UPC-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="CompareSuppliersRequest-UPC-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CompareSuppliersRequest-UPC-PipeSeparatorStringResult")]
        public string CompareSuppliersRequest(string UserID, string Password, string UPCCodes) {
            object[] results = this.Invoke("CompareSuppliersRequest", new object[] {
                        UserID,
                        Password,
                        UPCCodes});
            return ((string)(results[0]));
        }
        
        public void CompareSuppliersRequestAsync(string UserID, string Password, string UPCCodes) {
            this.CompareSuppliersRequestAsync(UserID, Password, UPCCodes, null);
        }
        
        public void CompareSuppliersRequestAsync(string UserID, string Password, string UPCCodes, object userState) {
            if ((this.CompareSuppliersRequestOperationCompleted == null)) {
                this.CompareSuppliersRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompareSuppliersRequestOperationCompleted);
            }
            this.InvokeAsync("CompareSuppliersRequest", new object[] {
                        UserID,
                        Password,
                        UPCCodes}, this.CompareSuppliersRequestOperationCompleted, userState);
        }
        
        private void OnCompareSuppliersRequestOperationCompleted(object arg) {
            if ((this.CompareSuppliersRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompareSuppliersRequestCompleted(this, new CompareSuppliersRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/CompareSuppliersResponse-UPC-PipeSeparatorString", RequestElementName="CompareSuppliersResponse-UPC-PipeSeparatorString", RequestNamespace="http://ordersexchange.example/", ResponseElementName="CompareSuppliersResponse-UPC-PipeSeparatorStringResponse", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CompareSuppliersResponse-UPC-PipeSeparatorStringResult")]
        public System.Data.DataTable CompareSuppliersResponse(string UserID, string Password, string ReferenceID) {
            object[] results = this.Invoke("CompareSuppliersResponse", new object[] {
                        UserID,
                        Password,
                        ReferenceID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void CompareSuppliersResponseAsync(string UserID, string Password, string ReferenceID) {
            this.CompareSuppliersResponseAsync(UserID, Password, ReferenceID, null);
        }
        
        public void CompareSuppliersResponseAsync(string UserID, string Password, string ReferenceID, object userState) {
            if ((this.CompareSuppliersResponseOperationCompleted == null)) {
                this.CompareSuppliersResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompareSuppliersResponseOperationCompleted);
            }
            this.InvokeAsync("CompareSuppliersResponse", new object[] {
                        UserID,
                        Password,
                        ReferenceID}, this.CompareSuppliersResponseOperationCompleted, userState);
        }
        
        private void OnCompareSuppliersResponseOperationCompleted(object arg) {
            if ((this.CompareSuppliersResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompareSuppliersResponseCompleted(this, new CompareSuppliersResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/LastUpdates", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LastUpdates(string UserID, string Password) {
            object[] results = this.Invoke("LastUpdates", new object[] {
                        UserID,
                        Password});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void LastUpdatesAsync(string UserID, string Password) {
            this.LastUpdatesAsync(UserID, Password, null);
        }
        
        public void LastUpdatesAsync(string UserID, string Password, object userState) {
            if ((this.LastUpdatesOperationCompleted == null)) {
                this.LastUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLastUpdatesOperationCompleted);
            }
            this.InvokeAsync("LastUpdates", new object[] {
                        UserID,
                        Password}, this.LastUpdatesOperationCompleted, userState);
        }
        
        private void OnLastUpdatesOperationCompleted(object arg) {
            if ((this.LastUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LastUpdatesCompleted(this, new LastUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ordersexchange.example/PurchaseFromUserBulk", RequestNamespace="http://ordersexchange.example/", ResponseNamespace="http://ordersexchange.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PurchaseFromUserBulk(string DeveloperID, string UserID, string Password, System.Data.DataTable dtPurchase) {
            this.Invoke("PurchaseFromUserBulk", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        dtPurchase});
        }
        
        public void PurchaseFromUserBulkAsync(string DeveloperID, string UserID, string Password, System.Data.DataTable dtPurchase) {
            this.PurchaseFromUserBulkAsync(DeveloperID, UserID, Password, dtPurchase, null);
        }
        
        public void PurchaseFromUserBulkAsync(string DeveloperID, string UserID, string Password, System.Data.DataTable dtPurchase, object userState) {
            if ((this.PurchaseFromUserBulkOperationCompleted == null)) {
                this.PurchaseFromUserBulkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchaseFromUserBulkOperationCompleted);
            }
            this.InvokeAsync("PurchaseFromUserBulk", new object[] {
                        DeveloperID,
                        UserID,
                        Password,
                        dtPurchase}, this.PurchaseFromUserBulkOperationCompleted, userState);
        }
        
        private void OnPurchaseFromUserBulkOperationCompleted(object arg) {
            if ((this.PurchaseFromUserBulkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchaseFromUserBulkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
