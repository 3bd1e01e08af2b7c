using System;
using Proxy;

namespace Example {
    class Program {
        static void Main(string[] args) {
            IBob bob = args.Length > 0 ? new ProxyServiceClient(args[0]) : new ProxyServiceClient();
            bob.HelloWorld();
            Console.WriteLine("HelloWorld returned");
        }
    }
}
