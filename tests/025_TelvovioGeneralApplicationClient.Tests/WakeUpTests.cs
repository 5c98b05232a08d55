/*
 * Two GWakeUp calls run against a local HttpListener so that the second call's request is out
 * while the first still waits for its answer. The test then checks that ServicePointManager's
 * process-wide certificate callback is the same object it was before either call. A configuration
 * that returns every default is registered for the test's duration.
 */
using System.Net;
using System.Net.Security;
using System.Threading.Tasks;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>
    /// GWakeUp calls a service or an application of the server, accepting its certificate for the time of the call.
    /// </summary>
    public class WakeUpTests {
        private sealed class NoProxyConfiguration : IGSystemConfiguration {
            /// <summary>
            /// Returns defaultValue for every name, so GWakeUp runs on its default settings.
            /// </summary>
            string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue) { return defaultValue; }
        }

        [Fact]
        public void TwoWakeUpsAtOnceLeaveTheCertificateCallbackOfTheProcessAsItWas() {
            // Register reports whether this registration took, so the finally block removes only
            // its own.
            bool registered = GComponentCatalog.Register<IGSystemConfiguration>(new NoProxyConfiguration());
            RemoteCertificateValidationCallback before = ServicePointManager.ServerCertificateValidationCallback;
            int port = StandInProcess.FreePort();
            string url = "http://127.0.0.1:" + port + "/app/wakeup";
            try {
                using (HttpListener listener = new HttpListener()) {
                    listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                    listener.Start();
                    Task first = Task.Run(() => new GWakeUp().WakeUp(url, 10));
                    // GetContext blocks until the first request arrives, so the second call starts
                    // only while the first is already waiting.
                    HttpListenerContext firstRequest = listener.GetContext();
                    Task second = Task.Run(() => new GWakeUp().WakeUp(url, 10));
                    // the second one's request, when it goes out while the first waits for its answer
                    Task<HttpListenerContext> secondRequest = listener.GetContextAsync();
                    // The wait is capped at 2 seconds; if no request has come by then, Result
                    // below blocks until one does.
                    secondRequest.Wait(2000);
                    // Closing only the first response lets the first call end while the second is
                    // still outstanding.
                    firstRequest.Response.Close();
                    first.Wait();
                    secondRequest.Result.Response.Close();
                    second.Wait();
                }
                Assert.Same(before, ServicePointManager.ServerCertificateValidationCallback);
            } finally {
                // Restores the callback even when the assertion fails, so later tests see the
                // original.
                ServicePointManager.ServerCertificateValidationCallback = before;
                if (registered) {
                    GComponentCatalog.Unregister<IGSystemConfiguration>();
                }
            }
        }
    }
}
