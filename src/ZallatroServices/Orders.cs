using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ZallatroServices
{
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.0.30319.1")]
    [DebuggerStepThrough]
    [WebServiceBinding(Name = "OrdersSoap", Namespace = "http://ordersportal.example/")]
    public class Orders : SoapHttpClientProtocol
    {
        private SendOrPostCallback OrdersFromUserOperationCompleted;
        private SendOrPostCallback OrdersToUserOperationCompleted;
        private SendOrPostCallback OrdersToUserByBuyerIDOperationCompleted;
        private SendOrPostCallback OrdersToUserByBatchIDOperationCompleted;
        private SendOrPostCallback ConfirmDownloadOperationCompleted;
        private SendOrPostCallback PricesFromSupplierOperationCompleted;
        private SendOrPostCallback PricesFromSupplierByIDOperationCompleted;
        private SendOrPostCallback SchemesFromSupplierOperationCompleted;
        private SendOrPostCallback SchemesFromSupplierByIDOperationCompleted;
        private SendOrPostCallback StocksFromSupplierOperationCompleted;
        private SendOrPostCallback StocksFromSupplierByIDOperationCompleted;
        private SendOrPostCallback CompareSuppliersOperationCompleted;

        public Orders()
        {
            this.Url = "http://testservice.ordersportal.example/services/Orders.asmx";
        }

        public Orders(string mLive)
        {
            if (mLive.ToString().ToUpper() == "TRUE")
            {
                this.Url = "http://service.ordersportal.example/services/Orders.asmx";
                return;
            }
            this.Url = "http://testservice.ordersportal.example/services/Orders.asmx";
        }

        public event OrdersFromUserCompletedEventHandler OrdersFromUserCompleted;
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

        #region OrdersFromUser
        [SoapDocumentMethod("http://ordersportal.example/OrdersFromUser", RequestNamespace = "http://ordersportal.example/", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void OrdersFromUser(string DeveloperID, string UserID, string Password, string OrderNumber,
                                   DateTime Date, string SupplierID, string SupplierProductCode, string UPC,
                                   string BuyerProductCode, string BuyerProductName, string BuyerProductPack,
                                   double Quantity, double FreeQuantity, string Remarks)
        {
            this.Invoke("OrdersFromUser", new object[] { DeveloperID, UserID, Password, OrderNumber, Date, SupplierID, SupplierProductCode, UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, Quantity, FreeQuantity, Remarks });
        }

        public IAsyncResult BeginOrdersFromUser(string DeveloperID, string UserID, string Password, string OrderNumber,
                                                DateTime Date, string SupplierID, string SupplierProductCode, string UPC,
                                                string BuyerProductCode, string BuyerProductName, string BuyerProductPack,
                                                double Quantity, double FreeQuantity, string Remarks, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("OrdersFromUser", new object[] { DeveloperID, UserID, Password, OrderNumber, Date, SupplierID, SupplierProductCode, UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, Quantity, FreeQuantity, Remarks }, callback, asyncState);
        }

        public void EndOrdersFromUser(IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        public void OrdersFromUserAsync(string DeveloperID, string UserID, string Password, string OrderNumber,
                                        DateTime Date, string SupplierID, string SupplierProductCode, string UPC,
                                        string BuyerProductCode, string BuyerProductName, string BuyerProductPack,
                                        double Quantity, double FreeQuantity, string Remarks)
        {
            this.OrdersFromUserAsync(DeveloperID, UserID, Password, OrderNumber, Date, SupplierID, SupplierProductCode, UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, Quantity, FreeQuantity, Remarks, null);
        }

        public void OrdersFromUserAsync(string DeveloperID, string UserID, string Password, string OrderNumber,
                                        DateTime Date, string SupplierID, string SupplierProductCode, string UPC,
                                        string BuyerProductCode, string BuyerProductName, string BuyerProductPack,
                                        double Quantity, double FreeQuantity, string Remarks, object userState)
        {
            if (this.OrdersFromUserOperationCompleted == null)
            {
                this.OrdersFromUserOperationCompleted = new SendOrPostCallback(this.OnOrdersFromUserOperationCompleted);
            }
            this.InvokeAsync("OrdersFromUser", new object[] { DeveloperID, UserID, Password, OrderNumber, Date, SupplierID, SupplierProductCode, UPC, BuyerProductCode, BuyerProductName, BuyerProductPack, Quantity, FreeQuantity, Remarks }, this.OrdersFromUserOperationCompleted, userState);
        }

        private void OnOrdersFromUserOperationCompleted(object arg)
        {
            if (this.OrdersFromUserCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.OrdersFromUserCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion OrdersFromUser

        #region OrdersToUser
        [SoapDocumentMethod("http://ordersportal.example/OrdersToUser", RequestNamespace = "http://ordersportal.example/", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable OrdersToUser(string DeveloperID, string UserID, string Password)
        {
            object[] results = this.Invoke("OrdersToUser", new object[] { DeveloperID, UserID, Password });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginOrdersToUser(string DeveloperID, string UserID, string Password, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("OrdersToUser", new object[] { DeveloperID, UserID, Password }, callback, asyncState);
        }

        public DataTable EndOrdersToUser(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void OrdersToUserAsync(string DeveloperID, string UserID, string Password)
        {
            this.OrdersToUserAsync(DeveloperID, UserID, Password, null);
        }

        public void OrdersToUserAsync(string DeveloperID, string UserID, string Password, object userState)
        {
            if (this.OrdersToUserOperationCompleted == null)
            {
                this.OrdersToUserOperationCompleted = new SendOrPostCallback(this.OnOrdersToUserOperationCompleted);
            }
            this.InvokeAsync("OrdersToUser", new object[] { DeveloperID, UserID, Password }, this.OrdersToUserOperationCompleted, userState);
        }

        private void OnOrdersToUserOperationCompleted(object arg)
        {
            if (this.OrdersToUserCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.OrdersToUserCompleted(this, new OrdersToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion OrdersToUser

        #region OrdersToUserByBuyerID
        [SoapDocumentMethod("http://ordersportal.example/OrdersToUserByBuyerID", RequestNamespace = "http://ordersportal.example/", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable OrdersToUserByBuyerID(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber)
        {
            object[] results = this.Invoke("OrdersToUserByBuyerID", new object[] { DeveloperID, UserID, Password, BuyerID, OrderNumber });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginOrdersToUserByBuyerID(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("OrdersToUserByBuyerID", new object[] { DeveloperID, UserID, Password, BuyerID, OrderNumber }, callback, asyncState);
        }

        public DataTable EndOrdersToUserByBuyerID(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void OrdersToUserByBuyerIDAsync(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumber)
        {
            this.OrdersToUserByBuyerIDAsync(DeveloperID, UserID, Password, BuyerID, OrderNumber, null);
        }

        public void OrdersToUserByBuyerIDAsync(string DeveloperID, string UserID, string Password, string BuyerID, string OrderNumner, object userState)
        {
            if (this.OrdersToUserByBuyerIDOperationCompleted == null)
            {
                this.OrdersToUserByBuyerIDOperationCompleted = new SendOrPostCallback(this.OnOrdersToUserByBuyerIDOperationCompleted);
            }
            this.InvokeAsync("OrdersToUserByBuyerID", new object[] { DeveloperID, UserID, Password, BuyerID, OrderNumner }, this.OrdersToUserByBuyerIDOperationCompleted, userState);
        }

        private void OnOrdersToUserByBuyerIDOperationCompleted(object arg)
        {
            if (this.OrdersToUserByBuyerIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.OrdersToUserByBuyerIDCompleted(this, new OrdersToUserByBuyerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion OrdersToUserByBuyerID

        #region OrdersToUserByBatchID
        [SoapDocumentMethod("http://ordersportal.example/OrdersToUserByBatchID", RequestNamespace = "http://ordersportal.example/", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable OrdersToUserByBatchID(string DeveloperID, string UserID, string Password, Guid BatchID)
        {
            object[] results = this.Invoke("OrdersToUserByBatchID", new object[] { DeveloperID, UserID, Password, BatchID });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginOrdersToUserByBatchID(string DeveloperID, string UserID, string Password, Guid BatchID, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("OrdersToUserByBatchID", new object[] { DeveloperID, UserID, Password, BatchID }, callback, asyncState);
        }

        public DataTable EndOrdersToUserByBatchID(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void OrdersToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, Guid BatchID)
        {
            this.OrdersToUserByBatchIDAsync(DeveloperID, UserID, Password, BatchID, null);
        }

        public void OrdersToUserByBatchIDAsync(string DeveloperID, string UserID, string Password, Guid BatchID, object userState)
        {
            if (this.OrdersToUserByBatchIDOperationCompleted == null)
            {
                this.OrdersToUserByBatchIDOperationCompleted = new SendOrPostCallback(this.OnOrdersToUserByBatchIDOperationCompleted);
            }
            this.InvokeAsync("OrdersToUserByBatchID", new object[] { DeveloperID, UserID, Password, BatchID }, this.OrdersToUserByBatchIDOperationCompleted, userState);
        }

        private void OnOrdersToUserByBatchIDOperationCompleted(object arg)
        {
            if (this.OrdersToUserByBatchIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.OrdersToUserByBatchIDCompleted(this, new OrdersToUserByBatchIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion OrdersToUserByBatchID

        #region ConfirmDownload
        [SoapDocumentMethod("http://ordersportal.example/ConfirmDownload", RequestNamespace = "http://ordersportal.example/", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ConfirmDownload(Guid BatchID)
        {
            this.Invoke("ConfirmDownload", new object[] { BatchID });
        }

        public IAsyncResult BeginConfirmDownload(Guid BatchID, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("ConfirmDownload", new object[] { BatchID }, callback, asyncState);
        }

        public void EndConfirmDownload(IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }

        public void ConfirmDownloadAsync(Guid BatchID)
        {
            this.ConfirmDownloadAsync(BatchID, null);
        }

        public void ConfirmDownloadAsync(Guid BatchID, object userState)
        {
            if (this.ConfirmDownloadOperationCompleted == null)
            {
                this.ConfirmDownloadOperationCompleted = new SendOrPostCallback(this.OnConfirmDownloadOperationCompleted);
            }
            this.InvokeAsync("ConfirmDownload", new object[] { BatchID }, this.ConfirmDownloadOperationCompleted, userState);
        }

        private void OnConfirmDownloadOperationCompleted(object arg)
        {
            if (this.ConfirmDownloadCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.ConfirmDownloadCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion ConfirmDownload

        #region PricesFromSupplier
        [SoapDocumentMethod("http://ordersportal.example/PricesFromSupplier-UPC-PipeSeparatorString", RequestElementName = "PricesFromSupplier-UPC-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "PricesFromSupplier-UPC-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("PricesFromSupplier-UPC-PipeSeparatorStringResult")]
        public DataTable PricesFromSupplier(string UserID, string Password, string Products)
        {
            object[] results = this.Invoke("PricesFromSupplier", new object[] { UserID, Password, Products });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginPricesFromSupplier(string UserID, string Password, string Products, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("PricesFromSupplier", new object[] { UserID, Password, Products }, callback, asyncState);
        }

        public DataTable EndPricesFromSupplier(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void PricesFromSupplierAsync(string UserID, string Password, string Products)
        {
            this.PricesFromSupplierAsync(UserID, Password, Products, null);
        }

        public void PricesFromSupplierAsync(string UserID, string Password, string Products, object userState)
        {
            if (this.PricesFromSupplierOperationCompleted == null)
            {
                this.PricesFromSupplierOperationCompleted = new SendOrPostCallback(this.OnPricesFromSupplierOperationCompleted);
            }
            this.InvokeAsync("PricesFromSupplier", new object[] { UserID, Password, Products }, this.PricesFromSupplierOperationCompleted, userState);
        }

        private void OnPricesFromSupplierOperationCompleted(object arg)
        {
            if (this.PricesFromSupplierCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.PricesFromSupplierCompleted(this, new PricesFromSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion PricesFromSupplier

        #region PricesFromSupplierByID
        [SoapDocumentMethod("http://ordersportal.example/PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorString", RequestElementName = "PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("PricesFromSupplierByID-SupplierID-ProductCode-PipeSeparatorStringResult")]
        public DataTable PricesFromSupplierByID(string UserID, string Password, string Suppliers, string Products)
        {
            object[] results = this.Invoke("PricesFromSupplierByID", new object[] { UserID, Password, Suppliers, Products });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginPricesFromSupplierByID(string UserID, string Password, string Suppliers, string Products, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("PricesFromSupplierByID", new object[] { UserID, Password, Suppliers, Products }, callback, asyncState);
        }

        public DataTable EndPricesFromSupplierByID(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void PricesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products)
        {
            this.PricesFromSupplierByIDAsync(UserID, Password, Suppliers, Products, null);
        }

        public void PricesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products, object userState)
        {
            if (this.PricesFromSupplierByIDOperationCompleted == null)
            {
                this.PricesFromSupplierByIDOperationCompleted = new SendOrPostCallback(this.OnPricesFromSupplierByIDOperationCompleted);
            }
            this.InvokeAsync("PricesFromSupplierByID", new object[] { UserID, Password, Suppliers, Products }, this.PricesFromSupplierByIDOperationCompleted, userState);
        }

        private void OnPricesFromSupplierByIDOperationCompleted(object arg)
        {
            if (this.PricesFromSupplierByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.PricesFromSupplierByIDCompleted(this, new PricesFromSupplierByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion PricesFromSupplierByID

        #region SchemesFromSupplier
        [SoapDocumentMethod("http://ordersportal.example/SchemesFromSupplier-UPC-PipeSeparatorString", RequestElementName = "SchemesFromSupplier-UPC-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "SchemesFromSupplier-UPC-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("SchemesFromSupplier-UPC-PipeSeparatorStringResult")]
        public DataTable SchemesFromSupplier(string UserID, string Password, string UPCCodes)
        {
            object[] results = this.Invoke("SchemesFromSupplier", new object[] { UserID, Password, UPCCodes });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginSchemesFromSupplier(string UserID, string Password, string UPCCodes, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("SchemesFromSupplier", new object[] { UserID, Password, UPCCodes }, callback, asyncState);
        }

        public DataTable EndSchemesFromSupplier(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void SchemesFromSupplierAsync(string UserID, string Password, string UPCCodes)
        {
            this.SchemesFromSupplierAsync(UserID, Password, UPCCodes, null);
        }

        public void SchemesFromSupplierAsync(string UserID, string Password, string UPCCodes, object userState)
        {
            if (this.SchemesFromSupplierOperationCompleted == null)
            {
                this.SchemesFromSupplierOperationCompleted = new SendOrPostCallback(this.OnSchemesFromSupplierOperationCompleted);
            }
            this.InvokeAsync("SchemesFromSupplier", new object[] { UserID, Password, UPCCodes }, this.SchemesFromSupplierOperationCompleted, userState);
        }

        private void OnSchemesFromSupplierOperationCompleted(object arg)
        {
            if (this.SchemesFromSupplierCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SchemesFromSupplierCompleted(this, new SchemesFromSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion SchemesFromSupplier

        #region SchemesFromSupplierByID
        [SoapDocumentMethod("http://ordersportal.example/SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestElementName = "SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("SchemesFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResult")]
        public DataTable SchemesFromSupplierByID(string UserID, string Password, string Suppliers, string Products)
        {
            object[] results = this.Invoke("SchemesFromSupplierByID", new object[] { UserID, Password, Suppliers, Products });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginSchemesFromSupplierByID(string UserID, string Password, string Suppliers, string Products, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("SchemesFromSupplierByID", new object[] { UserID, Password, Suppliers, Products }, callback, asyncState);
        }

        public DataTable EndSchemesFromSupplierByID(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void SchemesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products)
        {
            this.SchemesFromSupplierByIDAsync(UserID, Password, Suppliers, Products, null);
        }

        public void SchemesFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products, object userState)
        {
            if (this.SchemesFromSupplierByIDOperationCompleted == null)
            {
                this.SchemesFromSupplierByIDOperationCompleted = new SendOrPostCallback(this.OnSchemesFromSupplierByIDOperationCompleted);
            }
            this.InvokeAsync("SchemesFromSupplierByID", new object[] { UserID, Password, Suppliers, Products }, this.SchemesFromSupplierByIDOperationCompleted, userState);
        }

        private void OnSchemesFromSupplierByIDOperationCompleted(object arg)
        {
            if (this.SchemesFromSupplierByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.SchemesFromSupplierByIDCompleted(this, new SchemesFromSupplierByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion SchemesFromSupplierByID

        #region StocksFromSupplier
        [SoapDocumentMethod("http://ordersportal.example/StocksFromSupplier-UPC-PipeSeparatorString", RequestElementName = "StocksFromSupplier-UPC-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "StocksFromSupplier-UPC-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("StocksFromSupplier-UPC-PipeSeparatorStringResult")]
        public DataTable StocksFromSupplier(string UserID, string Password, string UPCCodes)
        {
            object[] results = this.Invoke("StocksFromSupplier", new object[] { UserID, Password, UPCCodes });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginStocksFromSupplier(string UserID, string Password, string UPCCodes, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("StocksFromSupplier", new object[] { UserID, Password, UPCCodes }, callback, asyncState);
        }

        public DataTable EndStocksFromSupplier(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void StocksFromSupplierAsync(string UserID, string Password, string UPCCodes)
        {
            this.StocksFromSupplierAsync(UserID, Password, UPCCodes, null);
        }

        public void StocksFromSupplierAsync(string UserID, string Password, string UPCCodes, object userState)
        {
            if (this.StocksFromSupplierOperationCompleted == null)
            {
                this.StocksFromSupplierOperationCompleted = new SendOrPostCallback(this.OnStocksFromSupplierOperationCompleted);
            }
            this.InvokeAsync("StocksFromSupplier", new object[] { UserID, Password, UPCCodes }, this.StocksFromSupplierOperationCompleted, userState);
        }

        private void OnStocksFromSupplierOperationCompleted(object arg)
        {
            if (this.StocksFromSupplierCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.StocksFromSupplierCompleted(this, new StocksFromSupplierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion StocksFromSupplier

        #region StocksFromSupplierByID
        [SoapDocumentMethod("http://ordersportal.example/StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestElementName = "StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("StocksFromSupplier-SupplierID-ProductCode-PipeSeparatorStringResult")]
        public DataTable StocksFromSupplierByID(string UserID, string Password, string Suppliers, string Products)
        {
            object[] results = this.Invoke("StocksFromSupplierByID", new object[] { UserID, Password, Suppliers, Products });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginStocksFromSupplierByID(string UserID, string Password, string Suppliers, string Products, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("StocksFromSupplierByID", new object[] { UserID, Password, Suppliers, Products }, callback, asyncState);
        }

        public DataTable EndStocksFromSupplierByID(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void StocksFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products)
        {
            this.StocksFromSupplierByIDAsync(UserID, Password, Suppliers, Products, null);
        }

        public void StocksFromSupplierByIDAsync(string UserID, string Password, string Suppliers, string Products, object userState)
        {
            if (this.StocksFromSupplierByIDOperationCompleted == null)
            {
                this.StocksFromSupplierByIDOperationCompleted = new SendOrPostCallback(this.OnStocksFromSupplierByIDOperationCompleted);
            }
            this.InvokeAsync("StocksFromSupplierByID", new object[] { UserID, Password, Suppliers, Products }, this.StocksFromSupplierByIDOperationCompleted, userState);
        }

        private void OnStocksFromSupplierByIDOperationCompleted(object arg)
        {
            if (this.StocksFromSupplierByIDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.StocksFromSupplierByIDCompleted(this, new StocksFromSupplierByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion StocksFromSupplierByID

        #region CompareSuppliers
        [SoapDocumentMethod("http://ordersportal.example/CompareSuppliers-UPC-PipeSeparatorString", RequestElementName = "CompareSuppliers-UPC-PipeSeparatorString", RequestNamespace = "http://ordersportal.example/", ResponseElementName = "CompareSuppliers-UPC-PipeSeparatorStringResponse", ResponseNamespace = "http://ordersportal.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("CompareSuppliers-UPC-PipeSeparatorStringResult")]
        public DataTable CompareSuppliers(string UserID, string Password, string UPCCodes)
        {
            object[] results = this.Invoke("CompareSuppliers", new object[] { UserID, Password, UPCCodes });
            return (DataTable)results[0];
        }

        public IAsyncResult BeginCompareSuppliers(string UserID, string Password, string UPCCodes, AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("CompareSuppliers", new object[] { UserID, Password, UPCCodes }, callback, asyncState);
        }

        public DataTable EndCompareSuppliers(IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return (DataTable)results[0];
        }

        public void CompareSuppliersAsync(string UserID, string Password, string UPCCodes)
        {
            this.CompareSuppliersAsync(UserID, Password, UPCCodes, null);
        }

        public void CompareSuppliersAsync(string UserID, string Password, string UPCCodes, object userState)
        {
            if (this.CompareSuppliersOperationCompleted == null)
            {
                this.CompareSuppliersOperationCompleted = new SendOrPostCallback(this.OnCompareSuppliersOperationCompleted);
            }
            this.InvokeAsync("CompareSuppliers", new object[] { UserID, Password, UPCCodes }, this.CompareSuppliersOperationCompleted, userState);
        }

        private void OnCompareSuppliersOperationCompleted(object arg)
        {
            if (this.CompareSuppliersCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CompareSuppliersCompleted(this, new CompareSuppliersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        #endregion CompareSuppliers

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
    }
}
