/*
 * Runs the three instancing tests through WCFClientTest, then calls the overloaded
 * SayHelloOverLoading operation with no, one and two string arguments through the generated
 * proxies in the ServiceOverLoadingHttp and ServiceOverLoadingTcp namespaces, printing each reply.
 */
using System;

namespace WCFClient
{
    class Program
    {
        static void Main(string[] args)
        {
            WCFClientTest test = new WCFClientTest();
            test.WCFClientPerCall();
            test.WCFClientPerSession();
            test.WCFClientSingle();

            // Leaving the using block disposes the proxy, which closes its channel before the
            // second proxy is created.
            using (ServiceOverLoadingHttp.WCFOverLoadingServiceClient proxy = new ServiceOverLoadingHttp.WCFOverLoadingServiceClient())
            {
                Console.WriteLine(proxy.SayHelloOverLoading());
                Console.WriteLine(proxy.SayHelloOverLoading("Frank Xu"));
                Console.WriteLine(proxy.SayHelloOverLoading("Frank", "Xu"));
            }
            using (ServiceOverLoadingTcp.WCFOverLoadingServiceClient proxy = new ServiceOverLoadingTcp.WCFOverLoadingServiceClient())
            {
                Console.WriteLine(proxy.SayHelloOverLoading());
                Console.WriteLine(proxy.SayHelloOverLoading("Frank Xu"));
                Console.WriteLine(proxy.SayHelloOverLoading("Frank", "Xu"));
            }
        }
    }
}
