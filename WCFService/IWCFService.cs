/*
 * WCF contract exposing one parameterless, void SayHello operation.
 */
using System.ServiceModel;

namespace WCFService
{
    [ServiceContract(Namespace = "http://contracts.example/wcf/")]
    public interface IWCFService
    {
        [OperationContract]
        void SayHello();
    }
}
