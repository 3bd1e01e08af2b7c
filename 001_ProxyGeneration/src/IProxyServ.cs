/*
 * WCF service contract exposing one operation with no arguments and no result.
 */
using System.ServiceModel;

namespace ProxyGeneration {


  [ServiceContract()]
  public interface IProxyServ {
    [OperationContract()]
    void HelloWorld();
  }
}
