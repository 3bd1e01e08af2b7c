using System;
using System.Diagnostics;
using Xunit;

namespace Tests {
    public class HostTests {
        [Fact]
        public void HostStartsAndClosesOnEnter() {
            var host = Process.Start(new ProcessStartInfo("mono", "ProxyGenerationHost.exe") {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            string line, output = "";
            while ((line = host.StandardOutput.ReadLine()) != "WCF Service: Running") {
                output += line ?? throw new Exception("host ended before running: " + output);
            }
            host.StandardInput.WriteLine();
            output = host.StandardOutput.ReadToEnd();
            Assert.True(host.WaitForExit(10000));
            Assert.Contains("Endpoint(BasicHttpBinding): http://localhost:8733/ProxyServ/", output);
        }
    }
}
