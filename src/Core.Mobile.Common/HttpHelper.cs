/*
 * Sends GET requests through one shared HttpClient. It returns the response body as a stream, or
 * null when the server answers with a non-success status.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Core.Mobile.Common
{
    public static class HttpHelper
    {
        /// <summary>
        /// One static client is reused for every download instead of a new client per call.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        ///  GETs the url with the given headers (null: none).
        /// </summary>
        /// <returns>The body on a success status, otherwise null.</returns>
        public static async Task<Stream> DownloadDocument(string url, Dictionary<string, string> headers)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                if (headers != null)
                {
                    foreach (var header in headers)
                    {
                        // Header values are not checked for format. A header that the request
                        // cannot hold is dropped without error.
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }

                var response = await Client.SendAsync(request);
                if (!response.IsSuccessStatusCode)
                {
                    // Only a failed response is disposed here. On success the caller owns the
                    // returned stream and must dispose it.
                    response.Dispose();
                    return null;
                }
                return await response.Content.ReadAsStreamAsync();
            }
        }
    }
}
