/*
 * Declares a WCF contract with three overloads of one method; each Name attribute gives the
 * overload a distinct operation name, which WCF requires.
 */
using System.ServiceModel;

namespace WCFService
{
    [ServiceContract(Namespace = "http://www.service.example/")]
    public interface IWCFOverLoadingService
    {
        [OperationContract(Name="SayHelloOverLoading1")]
        string SayHelloOverLoading();
        [OperationContract(Name = "SayHelloOverLoading2")]
        string SayHelloOverLoading(string name);
        [OperationContract(Name = "SayHelloOverLoading3")]
        string SayHelloOverLoading(string firstName, string lastName);
    }
}
