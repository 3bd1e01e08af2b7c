/*
 * Calls HelloWorld through a ProxyServiceClient held as IBob, then reports that the call returned.
 */
using System;
using Proxy;

namespace Example {
    class Program {
        static void Main(string[] args) {
            IBob bob = new ProxyServiceClient();
            bob.HelloWorld();
            Console.WriteLine("HelloWorld returned");
        }
    }
}
