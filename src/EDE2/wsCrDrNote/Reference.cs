/*
 * Completion arguments for the asynchronous credit and debit note calls of the service proxy. Each
 * class keeps the object array returned by its call and exposes the first entry as a DataTable
 * through Result, after the base AsyncCompletedEventArgs has checked for an error or cancellation.
 * The constructors are internal, so only code in this assembly creates them.
 */
namespace EDE2.wsCrDrNote {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditNotesToUserCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw values returned by the call, kept as passed in rather than copied.
        /// </summary>
        private object[] results;
        
        internal CreditNotesToUserCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                // Throws a TargetInvocationException wrapping Error if the call failed, or
                // InvalidOperationException if it was cancelled, so Result never yields a value
                // from a failed call.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditNotesToUserByBatchIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// The exception, cancelled flag and user state go to the base class; only the results
        /// array is stored here.
        /// </summary>
        internal CreditNotesToUserByBatchIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first entry returns null; an entry of any other type throws
                // InvalidCastException.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreditNotesToUserByCompanionIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// userState is whatever the caller passed when starting the asynchronous call, letting
        /// handlers tell concurrent calls apart.
        /// </summary>
        internal CreditNotesToUserByCompanionIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Index zero is read as the call's return value; any further entries in the array
                // are not exposed.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DebitNotesToUserCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal DebitNotesToUserCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                // Reading Result on a cancelled call throws rather than returning null, so check
                // Cancelled first.
                this.RaiseExceptionIfNecessary();
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DebitNotesToUserByBatchIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal DebitNotesToUserByBatchIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Each read of Result repeats the error check and the cast; nothing is cached.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DebitNotesToUserByCompanionIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal DebitNotesToUserByCompanionIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This indexes the array set in the constructor, so an empty array makes Result
                // throw IndexOutOfRangeException once the error check passes.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
