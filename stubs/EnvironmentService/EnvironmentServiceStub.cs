// Stand-in for the environment service, the app's own server that can't be had here. It answers
// GET /rest/DocumentService/Download/{documentId}/{token} on 127.0.0.1 with the bytes of the file
// named documentId in its folder, and 404 where there is none. It checks no token.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace EnvironmentService
{
    public sealed class EnvironmentServiceStub : IDisposable
    {
        private const string DownloadPath = "/rest/DocumentService/Download/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public EnvironmentServiceStub(int port, string folder)
        {
            this.folder = folder;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            _ = Serve();
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                await Answer(context);
            }
        }

        private async Task Answer(HttpListenerContext context)
        {
            using (var response = context.Response)
            {
                var path = context.Request.Url.AbsolutePath;
                var segments = path.StartsWith(DownloadPath) ? path.Substring(DownloadPath.Length).Split('/') : new string[0];
                var file = segments.Length == 2 && context.Request.HttpMethod == "GET"
                    ? Path.Combine(folder, Path.GetFileName(Uri.UnescapeDataString(segments[0])))
                    : null;
                if (file == null || !File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                var bytes = await File.ReadAllBytesAsync(file);
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = bytes.Length;
                await response.OutputStream.WriteAsync(bytes);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
