/*
 * Self-hosts the service in a console process. Main starts a host configured from the
 * application's configuration and prints a message once it opens. It then keeps the process
 * running until a line is read. The other setup configures the host in code instead, with a base
 * address, metadata over HTTP GET and a script-enabled web endpoint.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Principal;
using System.Net.Security;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace WCFHost
{
    class Program
    {
        static void Main(string[] args)
        {
            StartService();
        }

        static void StartService()
        {
            try
            {
                ServiceHost host = new ServiceHost(typeof(DBService.DBService));
                // The handler is subscribed before Open so that it runs when opening completes.
                host.Opened += host_Opened;
                host.Open();
                // Blocking here keeps the process, and therefore the host, alive.
                Console.ReadLine();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        static void host_Opened(object sender, EventArgs e)
        {
            Console.WriteLine("DBService opened successful");
        }

        static void open()
        {
            Uri baseAddress = new Uri("http://localhost:8883/DBServer");
            // The using block closes the host once a line is read.
            using (ServiceHost selfhost = new ServiceHost(typeof(DBService.DBService), baseAddress))
            {
                ServiceMetadataBehavior newmetadata = new ServiceMetadataBehavior();
                newmetadata.HttpGetEnabled = true;
                selfhost.Description.Behaviors.Add(newmetadata);

                // An empty relative address puts the endpoint at the base address itself.
                ServiceEndpoint point = selfhost.AddServiceEndpoint(typeof(IContract.IContract), new WebHttpBinding(), "");
                point.Behaviors.Add(new WebScriptEnablingBehavior());
                selfhost.Opened += host_Opened;
                selfhost.Open();
                Console.ReadLine();
            }
        }

    }
}
