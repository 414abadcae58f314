// Stand-in for java.net's URL and HttpURLConnection, over .NET's HttpClient.
using System.Net.Http;

namespace Java.Net
{
    public partial class URL : Java.Lang.Object
    {
        readonly string spec;

        public URL(string spec) { this.spec = spec; }

        public URLConnection OpenConnection() => new HttpURLConnection(spec);

        public override string ToString() => spec;
    }

    public partial class URLConnection : Java.Lang.Object
    {
    }

    public partial class HttpURLConnection : URLConnection
    {
        readonly string url;
        HttpClient client;

        public HttpURLConnection(string url) { this.url = url; }

        /// <summary>Milliseconds.</summary>
        public int ConnectTimeout { get; set; }

        public System.IO.Stream InputStream
        {
            get
            {
                // A timeout of 0 becomes 100 seconds here, whereas in Java's HttpURLConnection a
                // connect timeout of 0 means no timeout.
                client = new HttpClient(new SocketsHttpHandler { ConnectTimeout = System.TimeSpan.FromMilliseconds(ConnectTimeout > 0 ? ConnectTimeout : 100000) });
                try
                {
                    var response = client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
                    response.EnsureSuccessStatusCode();
                    return response.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
                }
                catch (System.Exception e) when (!(e is Java.Lang.Throwable))
                {
                    throw new Java.IO.IOException(e.Message);
                }
            }
        }

        public void Disconnect() => client?.Dispose();
    }
}
