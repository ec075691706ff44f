using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace TeldaRia
{
    /// <summary>
    /// Downloads a file from a public address (a stock image URL) as bytes; one HTTP client for the
    /// helper's lifetime, released on Dispose.
    /// </summary>
    public class DownloadHelper : IDisposable
    {
        private readonly HttpClient _client = new HttpClient();

        public Task<byte[]> DownloadBytesFromPublicUrlAsync(string url)
        {
            return _client.GetByteArrayAsync(url);
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
