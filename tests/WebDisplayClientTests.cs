/*
 * Tests each client call by catching the one HTTP request it sends to a local listener, then
 * comparing its method, URL with workstation query and JSON body to an exact string.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Torvitro.Hms.WebDisplay.Client;
using Torvitro.Hms.WebDisplay.Domain.Models;
using Xunit;

namespace Torvitro.Hms.WebDisplay.Tests
{
    /// <summary>
    /// Each job's one request, as a listener on 127.0.0.1 receives it.
    /// </summary>
    public class WebDisplayClientTests
    {
        private static string Receive(Action<WebDisplayClient> send)
        {
            using var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5071/");
            listener.Start();
            // The send runs on another thread because GetContext blocks until the request arrives,
            // and the port must match the prefix above.
            Task.Run(() => send(new WebDisplayClient("http://127.0.0.1:5071")));
            var context = listener.GetContext();
            var request = $"{context.Request.HttpMethod} {context.Request.RawUrl} {new StreamReader(context.Request.InputStream).ReadToEnd()}";
            // Closing the response answers the request, so the sender is not left waiting.
            context.Response.Close();
            return request;
        }

        [Fact]
        public void PaymentPostsTheEventToTheWorkstation()
        {
            // Unset strings are sent as null and 9.5m as 9.5, in this property order.
            Assert.Equal("POST /Display/Payment?workstation=desk-1 {\"FolioNo\":\"F-1\",\"QrUrl\":null,\"Amount\":9.5,\"Description\":null}",
                Receive(client => client.Payment("desk-1", new PaymentEvent { FolioNo = "F-1", Amount = 9.5m })));
        }

        [Fact]
        public void CleanupPostsTheOutcomeToTheWorkstation()
        {
            Assert.Equal("POST /Display/Cleanup?workstation=desk-2 {\"Success\":false,\"Message\":\"Declined\"}",
                Receive(client => client.Cleanup("desk-2", new CleanupDisplay(false, "Declined"))));
        }
    }
}
