using System;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.Windows.Forms;
using wsGeneralClass;

namespace wsGeneralClass
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://telroria.com/", ConfigurationName="wsGeneral.IwsGeneral")]
    public interface IwsGeneral
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://telroria.com/IwsGeneral/wsCheckVersion", ReplyAction="http://telroria.com/IwsGeneral/wsCheckVersionResponse")]
        string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://telroria.com/IwsGeneral/wsVersionUpdate", ReplyAction="http://telroria.com/IwsGeneral/wsVersionUpdateResponse")]
        bool wsVersionUpdate(string RegNo, string CurrentVerNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://telroria.com/IwsGeneral/wsCheckUpdates", ReplyAction="http://telroria.com/IwsGeneral/wsCheckUpdatesResponse")]
        System.Data.DataSet wsCheckUpdates(string RegNo, bool IsProcessed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://telroria.com/IwsGeneral/wsDownloaddbsys", ReplyAction="http://telroria.com/IwsGeneral/wsDownloaddbsysResponse")]
        string wsDownloaddbsys();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IwsGeneralClient : System.ServiceModel.ClientBase<IwsGeneral>, IwsGeneral {
        
        public IwsGeneralClient() {
        }
        
        public IwsGeneralClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IwsGeneralClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IwsGeneralClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IwsGeneralClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string wsCheckVersion(string RegNo, ref string CurrentVerNo, ref string ftpPath) {
            return base.Channel.wsCheckVersion(RegNo, ref CurrentVerNo, ref ftpPath);
        }
        
        public bool wsVersionUpdate(string RegNo, string CurrentVerNo) {
            return base.Channel.wsVersionUpdate(RegNo, CurrentVerNo);
        }
        
        public System.Data.DataSet wsCheckUpdates(string RegNo, bool IsProcessed) {
            return base.Channel.wsCheckUpdates(RegNo, IsProcessed);
        }
        
        public string wsDownloaddbsys() {
            return base.Channel.wsDownloaddbsys();
        }
    }
}
