/*
 * Calls the service's HelloWorld operation over a WCF channel, exposes it through IBob, and
 * rethrows any failure as an ApplicationException.
 */
using System;
using System.ServiceModel;
using ProxyGeneration;
namespace Proxy {
    public class ProxyServiceClient : ClientBase<IProxyServ>, IBob {
    
        public ProxyServiceClient():base(){}
    
        public ProxyServiceClient(string endpoint):base(endpoint){}
    
        public void HelloWorld() {
            try {
                Channel.HelloWorld();
            } catch (Exception ex) {
                // Callers catch one exception type, and the original failure stays available as
                // InnerException.
                throw new ApplicationException(ex.Message, ex);
            }
        }
    
    }
    
    public interface IBob {
    
        void HelloWorld();
    
    }
    
}
