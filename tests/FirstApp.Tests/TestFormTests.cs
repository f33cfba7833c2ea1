/*
 * Walks up from the test output folder to the folder holding web/serve, starts that script on a
 * free loopback port, and fetches TestForm.aspx twice. Each time it checks that form1 contains the
 * serialized records. The host is sent SIGTERM in the finally block whether or not the assertions
 * pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace FirstApp.Tests
{
    public class TestFormTests
    {
        /// <summary>
        /// Matched as an exact substring, so key order, quoting and spacing must match the page's
        /// serialized JSON.
        /// </summary>
        const string Records =
            "gridSource: [{\"Name\":\"Alex\",\"Address\":\"India\",\"Age\":20},{\"Name\":\"Sam\",\"Address\":\"India\",\"Age\":30}]";

        // Starts the README's host (nginx in front of fastcgi-mono-server4) on a free loopback port
        // and gets the page twice through ASP.NET's page pipeline.
        [Fact]
        public void PageShowsTheTwoRecordsInItsForm()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "web", "serve"))) root = Path.GetDirectoryName(root);
            // Port 0 lets the system pick a free port; stopping the listener frees it for the host
            // to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var host = Process.Start(new ProcessStartInfo("bash", "web/serve " + port)
            {
                WorkingDirectory = root,
                UseShellExecute = false,
            });
            try
            {
                string url = "http://127.0.0.1:" + port + "/TestForm.aspx";
                for (int request = 0; request < 2; request++)
                {
                    // The lazy, Singleline pattern captures form1's body across lines, up to the
                    // first closing form tag.
                    var form = Regex.Match(Get(url), "<form [^>]*id=\"form1\"[^>]*>(.*?)</form>", RegexOptions.Singleline);
                    Assert.True(form.Success, "no form1 on the page");
                    Assert.Contains(Records, form.Groups[1].Value);
                }
            }
            finally
            {
                // Waiting for kill makes sure the signal was sent before waiting up to 30 seconds
                // for the host to exit.
                Process.Start("kill", "-TERM " + host.Id).WaitForExit();
                Assert.True(host.WaitForExit(30000), "the host did not stop");
            }
        }

        // The first request compiles the page, and the host takes a moment to listen: retries for a minute.
        static string Get(string url)
        {
            // Each call gets its own 60-second deadline.
            var deadline = DateTime.UtcNow.AddSeconds(60);
            using (var client = new WebClient())
            {
                while (true)
                {
                    // Before the deadline each WebException waits 500 ms and retries, about 120
                    // tries; after it the filter is false and the exception fails the test.
                    try { return client.DownloadString(url); }
                    catch (WebException) when (DateTime.UtcNow < deadline) { Thread.Sleep(500); }
                }
            }
        }
    }
}
