using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Web;
using ErrorLog.ApiClient;
using ErrorLog.ApiClient.ApiServiceReference;
using ErrorLog.ApiClient.Util;
using Xunit;
using static Tests.AppFixture;

namespace Tests
{
    /// <summary>
    /// A minimal WCF contract hosted in-process, so AddErrorAsync runs inside a real operation
    /// where OperationContext.Current is set.
    /// </summary>
    [ServiceContract]
    public interface IOrders
    {
        [OperationContract]
        string Place(string order);
    }

    public class Orders : IOrders
    {
        public string Place(string order)
        {
            // The exception is never thrown, so its stack trace is null.
            ErrorLogClient.AddErrorAsync(new Exception("Order failed: " + order));
            return "ok";
        }
    }

    [Collection("app")]
    public class ErrorLogTests
    {
        private const string Service = "http://127.0.0.1:8702/ErrorLog/Service.svc";

        /// <summary>
        /// xUnit builds a new instance for each test, so these settings are restored even after a
        /// test has repointed the shared Config.
        /// </summary>
        public ErrorLogTests()
        {
            ErrorLogClient.Config.ApiKey = "test-key";
            ErrorLogClient.Config.WebServiceUrl = Service;
        }

        /// <summary>
        /// 32 hex digits, unique to the test, so RecordOf finds this send and not an older one.
        /// </summary>
        private static string Marker() { return Guid.NewGuid().ToString("N"); }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is released at once for the test to
            // use.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ProgramErrorArrivesWithItsExceptionsCustomDataAndKey()
        {
            var marker = Marker();
            // Thrown so it has a stack trace. The inner FormatException should appear as a second
            // exception record.
            try { throw new InvalidOperationException("Outer " + marker, new FormatException("Inner cause")); }
            catch (Exception ex) { ErrorLogClient.AddErrorAsync(ex, new Dictionary<string, string> { { "OrderId", "42" } }); }

            var record = RecordOf(marker);
            Assert.Contains("Type: ExeError", record);
            Assert.Contains("ApiKey: test-key", record);
            Assert.Contains("CustomDataItems: Key=OrderId, Value=42", record);
            Assert.Contains("Message=Inner cause", record);
            Assert.Contains("ExecutableName: ", record);
        }

        /// <summary>
        /// WCF first: under Mono, a request context set by hand (as for ASMX) leaves settings behind that a ServiceHost can't read.
        /// </summary>
        [Fact]
        public void WcfAndAsmxServiceErrorsArriveAsWebServiceErrors()
        {
            System.Threading.ThreadPool.SetMinThreads(16, 16); // the operation's own call waits on the pool that serves the host
            var address = "http://127.0.0.1:" + FreePort() + "/Orders";
            var host = new ServiceHost(typeof(Orders), new Uri(address));
            host.AddServiceEndpoint(typeof(IOrders), new BasicHttpBinding(), "");
            host.Open();
            var marker = Marker();
            // The finally block closes the host even when the assertion fails.
            try { Assert.Equal("ok", new ChannelFactory<IOrders>(new BasicHttpBinding(), address).CreateChannel().Place(marker)); }
            finally { host.Close(); }
            var record = RecordOf(marker);
            Assert.Contains("Type: WebServiceError", record);
            Assert.Contains("Url: " + address, record);
            Assert.Contains("ClientIp: 127.0.0.1", record);

            marker = Marker();
            // The context is set by hand, with the path taken from the URL: "/Orders.asmx" ends
            // with .asmx, so the environment reads as WebServiceAsmx.
            HttpContext.Current = new HttpContext(new HttpRequest("Orders.asmx", "http://127.0.0.1/Orders.asmx", ""), new HttpResponse(new StringWriter()));
            try
            {
                Assert.Equal(EnvironmentType.WebServiceAsmx, EnvironmentInfo.GetEnvironmentType());
                ErrorLogClient.AddErrorAsync(new Exception(marker));
            }
            finally { HttpContext.Current = null; }
            record = RecordOf(marker);
            Assert.Contains("Type: WebServiceError", record);
            Assert.Contains("Url: http://127.0.0.1/Orders.asmx", record);
        }

        [Fact]
        public void AddingErrorFiresBeforeSendingAndTheUrlRepointsTheClient()
        {
            Error seen = null;
            EventHandler<ErrorLogClient.AddingErrorEventArgs> handler = (sender, e) => seen = e.Error;
            ErrorLogClient.Current.AddingError += handler;
            try
            {
                ErrorLogClient.Config.WebServiceUrl = null;
                ErrorLogClient.AddErrorAsync(new Exception("nowhere"));
                // With no URL, AddingError is not raised.
                Assert.Null(seen);

                ErrorLogClient.Config.WebServiceUrl = "http://127.0.0.1:" + FreePort() + "/closed";
                ErrorLogClient.AddErrorAsync(new Exception("closed port"));
                // The handler has already run when the call returns, even though the port accepts
                // no connection.
                Assert.Equal("closed port", seen.ErrorMessage);

                var silent = new TcpListener(IPAddress.Loopback, 0);
                silent.Start();
                // The listener accepts connections but never answers, and the caller must still
                // get control back within a second.
                ErrorLogClient.Config.WebServiceUrl = "http://" + silent.LocalEndpoint + "/silent";
                var watch = System.Diagnostics.Stopwatch.StartNew();
                ErrorLogClient.AddErrorAsync(new Exception("silent service"));
                Assert.True(watch.ElapsedMilliseconds < 1000, "the caller waited for the service");
                silent.Stop();

                var marker = Marker();
                ErrorLogClient.Config.WebServiceUrl = Service;
                ErrorLogClient.AddErrorAsync(new Exception(marker));
                Assert.Equal(marker, seen.ErrorMessage);
                RecordOf(marker);
            }
            finally { ErrorLogClient.Current.AddingError -= handler; }
        }

        [Fact]
        public void AddErrorAnswersWithItsReply()
        {
            var marker = Marker();
            var client = new ServiceClient(new BasicHttpBinding(), new EndpointAddress(Service));
            Assert.NotNull(client.AddError(new AddErrorRq { ApiKey = "reply-key", Error = new ExeError { ErrorMessage = marker } }));
            var record = RecordOf(marker);
            Assert.StartsWith("=== AddError ", record);
            Assert.Contains("ApiKey: reply-key", record);
        }
    }
}
