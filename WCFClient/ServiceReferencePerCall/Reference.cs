namespace WCFClient.ServiceReferencePerCall
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://contracts.example/wcf/", ConfigurationName="WCFServicePerCall.IWCFService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IWCFService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://contracts.example/wcf/IWCFService/SayHello", ReplyAction="http://contracts.example/wcf/IWCFService/SayHelloResponse")]
        void SayHello();
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class WCFServiceClient : System.ServiceModel.ClientBase<WCFClient.ServiceReferencePerCall.IWCFService>, WCFClient.ServiceReferencePerCall.IWCFService
    {
        public WCFServiceClient() {
        }
        
        public void SayHello() {
            base.Channel.SayHello();
        }
    }
}
