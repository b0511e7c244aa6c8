/*
 * Starts four WCF service hosts in sequence in one console process, printing each host's state
 * after opening it. All four keep serving while Console.Read blocks the main thread, and input on
 * the console closes them in the order they were opened.
 */
using System;
using System.ServiceModel;
using WCFService;

namespace WCFHost
{
    public class WCFHost
    {
        static void Main(string[] args)
        {
            Console.WriteLine("/*************************Host State ***********************************/");
            ServiceHost serviceHostPerCall = new ServiceHost(typeof(WCFServicePerCall));
            // A freshly constructed host is in the Created state, so this check passes and Open
            // runs; the state printed next reads Opened once Open returns.
            if (serviceHostPerCall.State != CommunicationState.Opening)
                serviceHostPerCall.Open();
            Console.WriteLine("WCFServicePerCall Host is runing! and state is {0}", serviceHostPerCall.State);

            ServiceHost serviceHostPerSession = new ServiceHost(typeof(WCFServicePerSession));
            if (serviceHostPerSession.State != CommunicationState.Opening)
                serviceHostPerSession.Open();
            Console.WriteLine("WCFServicePerSession Host is runing! and state is {0}", serviceHostPerSession.State);

            ServiceHost serviceHostSingle = new ServiceHost(typeof(WCFServiceSingle));
            if (serviceHostSingle.State != CommunicationState.Opening)
                serviceHostSingle.Open();
            Console.WriteLine("WCFServiceSingleTon Host is runing! and state is {0}", serviceHostSingle.State);

            // The type is qualified because the bare name WCFService here would resolve to the
            // namespace, not the class.
            ServiceHost serviceHostOverLoading = new ServiceHost(typeof(WCFService.WCFService));
            if (serviceHostOverLoading.State != CommunicationState.Opening)
                serviceHostOverLoading.Open();
            Console.WriteLine("WCFServiceOverLoading Host is runing! and state is {0}", serviceHostOverLoading.State);
            Console.WriteLine("/***********************************************************************/");
            // Blocks until console input arrives; until then every opened host keeps accepting
            // calls.
            Console.Read();
            serviceHostPerCall.Close();
            serviceHostPerSession.Close();
            serviceHostSingle.Close();
            serviceHostOverLoading.Close();
        }
    }
}
