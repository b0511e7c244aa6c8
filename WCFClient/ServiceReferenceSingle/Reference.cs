namespace WCFClient.ServiceReferenceSingle
{
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://contracts.example/wcf/", ConfigurationName="ServiceReferenceSingle.IWCFService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IWCFService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://contracts.example/wcf/IWCFService/SayHello", ReplyAction="http://contracts.example/wcf/IWCFService/SayHelloResponse")]
        void SayHello();
    }
}
