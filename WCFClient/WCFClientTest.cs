/*
 * Each method opens a generated WCF client proxy, prints the current time, makes one SayHello call
 * and disposes the proxy when its using block ends. The three methods differ only in the proxy
 * type they create, and no state is shared between them.
 */
using System;

namespace WCFClient
{
    class WCFClientTest
    {
        #region 客户端代理对象调用服务
        //客户端以PerCall(实例化模式)调用服务
        public void WCFClientPerCall()
        {
            // Disposing the ClientBase proxy at the end of the block closes its channel, so each
            // call gets a fresh connection.
            using (ServiceReferencePerCall.WCFServiceClient proxy = new ServiceReferencePerCall.WCFServiceClient())
            {
                Console.WriteLine(" WCFServicePerCallProxy calls at:{0} ...", DateTime.Now.ToLongTimeString());
                // SayHello is not marked one-way, so this call waits for the service's reply.
                proxy.SayHello();
            }
        }
        //客户端以PerSession(实例化模式)调用服务
        public void WCFClientPerSession()
        {
            using (ServiceReferencePerSession.WCFServiceClient proxy = new ServiceReferencePerSession.WCFServiceClient())
            {
                Console.WriteLine(" WCFServicePerSessionProxy calls at:{0} ...", DateTime.Now.ToLongTimeString());
                proxy.SayHello();
            }
        }
        //客户端以Single(实例化模式)调用服务
        public void WCFClientSingle()
        {
            using (WCFServiceSingleTon.WCFServiceSingleTonClient proxy = new WCFServiceSingleTon.WCFServiceSingleTonClient())
            {
                Console.WriteLine(" WCFServiceSingleProxy calls at:{0} ...", DateTime.Now.ToLongTimeString());
                proxy.SayHello();
            }
        }
        #endregion
    }
}
