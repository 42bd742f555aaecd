/*
 * Completion arguments for the asynchronous invoice, payment-detail, enquiry and payment-status
 * calls of the invoice service proxy. Every class stores the object array its call produced and
 * exposes the first entry as a DataTable through Result. Reading Result first runs the base class
 * check, which throws for a failed or cancelled call, so handlers should test Error and Cancelled
 * before touching it.
 */
namespace EDE2.wsInvoices {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicesToUserCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Set once by the constructor and never replaced; Result indexes it on every read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly creates these, passing the call's results along
        /// with its exception, cancelled flag and user state.
        /// </summary>
        internal InvoicesToUserCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                // If Error is set this throws TargetInvocationException wrapping it; otherwise a
                // cancelled call throws InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicesToUserBySupplierIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// The exception, cancelled flag and userState go to the base class, where handlers read
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal InvoicesToUserBySupplierIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Index zero is taken as the return value; a null there yields a null table, and
                // another type throws InvalidCastException.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicesToUserByBatchIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal InvoicesToUserByBatchIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty results array makes this throw IndexOutOfRangeException once the error
                // check passes.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicesPaymentDetailsforBuyerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal InvoicesPaymentDetailsforBuyerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Nothing is cached: each read repeats the check and the cast and returns the same
                // stored table.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoicesPaymentDetailsforSupplierCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal InvoicesPaymentDetailsforSupplierCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The stored table itself is handed back, so changes a handler makes to it show in
                // later reads of Result.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InvoiceEnquiryToBuyerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal InvoiceEnquiryToBuyerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                // Throwing here means the DataTable is reachable only from a call that finished
                // without error or cancellation.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentInitiationStatusforPayeeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PaymentInitiationStatusforPayeeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast is the only conversion; the table's columns are whatever the service
                // sent and are not checked here.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentInitiationStatusforPayerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PaymentInitiationStatusforPayerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                // Cancellation is reported only when no error was recorded, because the error
                // check runs first.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentDebitStatusforPayeeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PaymentDebitStatusforPayeeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A handler that reads Result without checking Error gets the service failure as
                // the InnerException of the thrown TargetInvocationException.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentDebitStatusforPayerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PaymentDebitStatusforPayerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As in the payee variant, the first result is cast to a DataTable only after the
                // error and cancellation check.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCreditStatusforPayeeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal PaymentCreditStatusforPayeeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Result has only a getter, so a handler cannot swap the stored table for another.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
