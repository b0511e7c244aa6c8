namespace WCFClient.WCFServiceSingleTon {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class WCFServiceSingleTonClient : System.ServiceModel.ClientBase<WCFClient.WCFServiceSingleTon.IWCFService>, WCFClient.WCFServiceSingleTon.IWCFService {
        
        public WCFServiceSingleTonClient() {
        }
        
        public WCFServiceSingleTonClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCFServiceSingleTonClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFServiceSingleTonClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFServiceSingleTonClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SayHello() {
            base.Channel.SayHello();
        }
    }
}

namespace WCFClient.WCFServiceSingleTon {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://contracts.example/wcf/", ConfigurationName="WCFServiceSingleTon.IWCFService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IWCFService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://contracts.example/wcf/IWCFService/SayHello", ReplyAction="http://contracts.example/wcf/IWCFService/SayHelloResponse")]
        void SayHello();
    }
}
