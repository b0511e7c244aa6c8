namespace ServiceOverLoadingTcp {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service.example/", ConfigurationName="ServiceOverLoadingTcp.IWCFOverLoadingService")]
    public interface IWCFOverLoadingService {
        
        [System.ServiceModel.OperationContractAttribute(Name="SayHelloOverLoading1", Action="http://www.service.example/IWCFOverLoadingService/SayHelloOverLoading1", ReplyAction="http://www.service.example/IWCFOverLoadingService/SayHelloOverLoading1Response" +
            "")]
        string SayHelloOverLoading();
        
        [System.ServiceModel.OperationContractAttribute(Name="SayHelloOverLoading2", Action="http://www.service.example/IWCFOverLoadingService/SayHelloOverLoading2", ReplyAction="http://www.service.example/IWCFOverLoadingService/SayHelloOverLoading2Response" +
            "")]
        string SayHelloOverLoading(string name);
        
        [System.ServiceModel.OperationContractAttribute(Name="SayHelloOverLoading3", Action="http://www.service.example/IWCFOverLoadingService/SayHelloOverLoading3", ReplyAction="http://www.service.example/IWCFOverLoadingService/SayHelloOverLoading3Response" +
            "")]
        string SayHelloOverLoading(string firstName, string lastName);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class WCFOverLoadingServiceClient : System.ServiceModel.ClientBase<IWCFOverLoadingService>, IWCFOverLoadingService {
        public WCFOverLoadingServiceClient() {
        }
        
        public WCFOverLoadingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCFOverLoadingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFOverLoadingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFOverLoadingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string SayHelloOverLoading() {
            return Channel.SayHelloOverLoading();
        }
        
        public string SayHelloOverLoading(string name) {
            return Channel.SayHelloOverLoading(name);
        }
        
        public string SayHelloOverLoading(string firstName, string lastName) {
            return Channel.SayHelloOverLoading(firstName, lastName);
        }
    }
}
