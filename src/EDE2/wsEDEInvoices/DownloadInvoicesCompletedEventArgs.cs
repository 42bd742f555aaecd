/*
 * Completion arguments for the asynchronous DownloadInvoices call, the counterpart of the
 * synchronous download EDEInvoices uses; Result hands back the call's first result as a DataTable.
 */
namespace EDE2.wsEDEInvoices {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DownloadInvoicesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal DownloadInvoicesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first entry gives a null table; any other non-DataTable entry throws
                // InvalidCastException.
                return ((global::System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
