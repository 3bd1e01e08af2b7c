/*
 * Drives ProxyServiceClient against a host process started under mono. One test waits for the
 * host's running line, calls HelloWorld twice, sends Enter, and checks the host's exit and output.
 * The other expects an ApplicationException wrapping a CommunicationException when no host is
 * running.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using Proxy;
using Xunit;

namespace Tests {
    public class HostTests {
        [Fact]
        public void HostServesHelloWorldThroughTheProxyAndClosesOnEnter() {
            var host = Process.Start(new ProcessStartInfo("mono", "ProxyGenerationHost.exe") {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            string line, output = "";
            // ReadLine returns null once the host's output ends, so the loop throws with
            // everything read so far instead of waiting forever.
            while ((line = host.StandardOutput.ReadLine()) != "WCF Service: Running") {
                output += line ?? throw new Exception("host ended before running: " + output);
            }
            new ProxyServiceClient().HelloWorld();
            ((IBob)new ProxyServiceClient("BasicHttpBinding_IProxyServ")).HelloWorld();
            host.StandardInput.WriteLine();
            output = host.StandardOutput.ReadToEnd();
            Assert.True(host.WaitForExit(10000));
            Assert.Contains("Endpoint(BasicHttpBinding): http://localhost:8733/ProxyServ/", output);
            // Splitting yields three pieces only when the output holds exactly two Hello World
            // occurrences.
            Assert.Equal(3, output.Split(new[] { "Hello World" }, StringSplitOptions.None).Length);
        }

        [Fact]
        public void HelloWorldWithNoHostThrowsApplicationException() {
            var ex = Assert.Throws<ApplicationException>(() => new ProxyServiceClient().HelloWorld());
            Assert.IsAssignableFrom<CommunicationException>(ex.InnerException);
        }
    }
}
