/*
 * Three IWCFService implementations that differ only in InstanceContextMode: PerCall, PerSession
 * and Single. Each constructor stamps the instance with a new Guid and logs its creation time, and
 * Dispose logs the same Guid. The console therefore shows when WCF creates and releases instances
 * under each mode. SayHello logs and then blocks for five seconds, so that overlapping client
 * calls can be seen against instance lifetimes.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace WCFService
{
    #region Service

    /// <summary>
    /// WCF builds a new instance for every call and disposes it once the call returns.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class WCFServicePerCall : IWCFService, IDisposable
    {
        /// <summary>
        /// Pairs each creation line with its disposal line in the log.
        /// </summary>
        private Guid ServiceGUID;

        public WCFServicePerCall()
        {
            this.ServiceGUID = Guid.NewGuid();
            // The time is concatenated into the format string, and the Guid fills the {0}
            // placeholder.
            Console.WriteLine("WCFServicePerCall{0} is Created at:" + DateTime.Now.ToLongTimeString(), this.ServiceGUID);
        }

        public void SayHello()
        {
            Console.WriteLine(" WCFServicePerCall SayHello at:{0} ...", DateTime.Now.ToLongTimeString());
            // Holds the call for 5000 ms.
            System.Threading.Thread.Sleep(5000);
        }

        public void Dispose()
        {
            Console.WriteLine("WCFServicePerCall{0} is disposed at:" + DateTime.Now.ToLongTimeString(), this.ServiceGUID);
        }

    }


    /// <summary>
    /// One instance serves each client session and is disposed when that session ends.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class WCFServicePerSession : IWCFService, IDisposable
    {

        private Guid ServiceGUID;

        public WCFServicePerSession()
        {
            this.ServiceGUID = Guid.NewGuid();
            Console.WriteLine("WCFServicePerSession{0} is Created at:" + DateTime.Now.ToLongTimeString(), this.ServiceGUID);
        }

        public void SayHello()
        {
            Console.WriteLine(" WCFServicePerSession SayHello at:{0} ...", DateTime.Now.ToLongTimeString());
            System.Threading.Thread.Sleep(5000);
        }

        public void Dispose()
        {
            Console.WriteLine("WCFServicePerSession{0} is disposed at:" + DateTime.Now.ToLongTimeString(), this.ServiceGUID);
        }
    }


    /// <summary>
    /// A single instance serves every client for the lifetime of the host.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class WCFServiceSingle : IWCFService, IDisposable
    {
        private Guid ServiceGUID;

        public WCFServiceSingle()
        {
            this.ServiceGUID = Guid.NewGuid();
            Console.WriteLine("WCFServiceSingle{0} is Created at:" + DateTime.Now.ToLongTimeString(), this.ServiceGUID);
        }

        public void SayHello()
        {
            Console.WriteLine(" WCFServiceSingle SayHello at:{0} ...", DateTime.Now.ToLongTimeString());
            // With the default ConcurrencyMode.Single, this sleep makes concurrent callers on the
            // shared instance wait in turn.
            System.Threading.Thread.Sleep(5000);
        }

        public void Dispose()
        {
            Console.WriteLine("WCFServiceSingle{0} is disposed at:" + DateTime.Now.ToLongTimeString(), this.ServiceGUID);
        }
    }
    #endregion
}
