using System;
using System.Text;
using ProxyGeneration;
using System.ServiceModel;

namespace ProxyGenerationHost
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceProc();
        }

        static void ServiceProc()
        {
            var host = new ServiceHost(typeof(ProxyServ));
            try
            {
                Console.WriteLine("WCF Service: Starting Up");
                // Subscribing before Open is required so the handler runs once the host reaches
                // the Opened state.
                host.Opened += host_Opened;

                host.Open();

                Console.WriteLine("Please press any key to close...");
                // Blocks until a line is entered, keeping the host open and serving requests until
                // then.
                Console.ReadLine();
            }
            finally
            {
                // A faulted host cannot be closed gracefully, because Close throws, so it is
                // aborted instead; a host that is already closed is left alone.
                if (host.State == CommunicationState.Faulted)
                {
                    host.Abort();
                }
                else if (host.State != CommunicationState.Closed)
                {
                    host.Close();
                }
            }
        }

        static void host_Opened(object sender, EventArgs e)
        {
            Console.WriteLine("WCF Service: Running");
            // The event sender is the host that was just opened.
            var host = (ServiceHost)sender;

            var strBuilder = new StringBuilder();

            foreach(var baseAddress in host.BaseAddresses)
            {
                strBuilder.AppendFormat("\r\nBase Address: {0}", baseAddress.ToString());
            }
            // Runs after Open, so each endpoint listed, with its binding name and address, is one
            // the host actually exposes.
            foreach(var endpoint in host.Description.Endpoints)
            {
                strBuilder.AppendFormat("\r\nEndpoint({0}): {1}", endpoint.Binding.Name, endpoint.Address.ToString());
            }

            Console.WriteLine(strBuilder.ToString());
        }
    }
}
