/*
 * Completion arguments for the asynchronous UserInformation call; unlike its neighbours, its
 * Result is a string taken from the first entry of the returned array.
 */
namespace EDE2.wsMTDFileUploads {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UserInformationCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal UserInformationCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Throws InvalidCastException if the first entry is not a string; a null entry
                // returns null.
                return ((string)(this.results[0]));
            }
        }
    }
}
