/*
 * Sends display events to a web service over HTTP: the base address is set once in the
 * constructor, and each method posts its event as a JSON body to a fixed path, naming the
 * workstation in the query string.
 */
using Torvitro.Hms.WebDisplay.Domain.Models;

using RestSharp;

namespace Torvitro.Hms.WebDisplay.Client
{
    public class WebDisplayClient
    {
        private RestClient _client;

        public WebDisplayClient(string url)
        {
            _client = new RestClient(url);
        }

        public bool Payment(string workstation, PaymentEvent paymentEvent)
        {
            var request = new RestRequest("/Display/Payment", Method.POST);
            request.AddQueryParameter("workstation", workstation);
            request.AddJsonBody(paymentEvent);

            // Gives false for any non-success outcome, including a request that never got a
            // response, and discards the response body.
            return _client.Execute(request).IsSuccessful;
        }

        public bool Cleanup(string workstation, CleanupDisplay cleanupEvent)
        {
            var request = new RestRequest("/Display/Cleanup", Method.POST);
            request.AddQueryParameter("workstation", workstation);
            request.AddJsonBody(cleanupEvent);

            return _client.Execute(request).IsSuccessful;
        }
    }
}
