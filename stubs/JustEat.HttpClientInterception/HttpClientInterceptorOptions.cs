// Stand-in for JustEat.HttpClientInterception's HttpClientInterceptorOptions: answers requests that match a
// registration from a bundle file and passes every other request on to the inner handler.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JustEat.HttpClientInterception
{
    public class HttpClientInterceptorOptions
    {
        private readonly List<BundleItem> registrations = new List<BundleItem>();

        /// <summary>
        /// Reads a bundle: { "id", "version", "items": [ { "method", "uri", "status", "contentString" | "contentJson" } ] }.
        /// </summary>
        public HttpClientInterceptorOptions RegisterBundle(string path)
        {
            var bundle = JsonConvert.DeserializeObject<Bundle>(File.ReadAllText(path));
            foreach (var item in bundle?.Items ?? new List<BundleItem>())
            {
                if (string.IsNullOrEmpty(item.Uri)) throw new InvalidOperationException("Bundle item without uri in " + path);
                registrations.Add(item);
            }
            return this;
        }

        public HttpClient CreateHttpClient(HttpMessageHandler innerHandler = null)
        {
            return new HttpClient(new InterceptingHandler(this, innerHandler ?? new HttpClientHandler()));
        }

        private BundleItem Find(HttpRequestMessage request)
        {
            // When two registrations match, the one added first answers in this stub, unlike the
            // library, which keys registrations by method and URI, so a later registration
            // replaces an earlier one.
            return registrations.Find(item =>
                string.Equals(item.Method ?? "GET", request.Method.Method, StringComparison.OrdinalIgnoreCase)
                && Uri.Compare(new Uri(item.Uri), request.RequestUri, UriComponents.AbsoluteUri, UriFormat.SafeUnescaped, StringComparison.Ordinal) == 0);
        }

        private class InterceptingHandler : DelegatingHandler
        {
            private readonly HttpClientInterceptorOptions options;

            public InterceptingHandler(HttpClientInterceptorOptions options, HttpMessageHandler inner) : base(inner)
            {
                this.options = options;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var item = options.Find(request);
                if (item == null)
                {
                    return base.SendAsync(request, cancellationToken);
                }
                var response = new HttpResponseMessage((HttpStatusCode)(item.Status ?? 200)) { RequestMessage = request };
                if (item.ContentJson != null)
                {
                    response.Content = new StringContent(item.ContentJson.ToString(Formatting.None), Encoding.UTF8, "application/json");
                }
                else
                {
                    response.Content = new StringContent(item.ContentString ?? string.Empty, Encoding.UTF8, "text/plain");
                }
                return Task.FromResult(response);
            }
        }

        private class Bundle
        {
            [JsonProperty("items")] public List<BundleItem> Items { get; set; }
        }

        /// <summary>
        /// Only these item fields are read here. Other bundle item fields, such as response
        /// headers, are ignored in this stub, unlike the library, which applies them to the
        /// response.
        /// </summary>
        private class BundleItem
        {
            [JsonProperty("method")] public string Method { get; set; }
            [JsonProperty("uri")] public string Uri { get; set; }
            [JsonProperty("status")] public int? Status { get; set; }
            [JsonProperty("contentString")] public string ContentString { get; set; }
            [JsonProperty("contentJson")] public JToken ContentJson { get; set; }
        }
    }
}
