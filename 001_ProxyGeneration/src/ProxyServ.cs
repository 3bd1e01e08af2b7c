/*
 * Implements the contract by writing a fixed greeting to the console.
 */
namespace ProxyGeneration {


    public class ProxyServ : IProxyServ {
        public void HelloWorld() {
            System.Console.WriteLine("Hello World");
        }
    }
}
