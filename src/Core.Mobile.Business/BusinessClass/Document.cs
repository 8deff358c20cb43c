/*
 * Document entity with a static helper that fetches a document's content as a stream from the REST
 * environment service.
 */
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public partial class Document : BaseDocument, IDocument
    {
        public Document() : base() { }
        public Document(string primaryKey) : base(primaryKey) { }
        public Document(Document document) : base(document) { }

        /// <summary>
        /// Builds the address
        /// {serviceUrl}DocumentService/Download/{documentId}/{authenticationToken} and passes a
        /// null dictionary to the download call. Returns null without any request when documentId
        /// is null or empty.
        /// </summary>
        public static async Task<Stream> Download(string documentId, string authenticationToken)
        {
            DateTime startTime = DateTime.Now;
            string returnData = string.Empty;
            Stream documentStream = null;
            string restEnvironmentServiceUrl = string.Empty;

            if (!string.IsNullOrEmpty(documentId))
            {
                // The base URL is read from settings on every call and joined with no separator,
                // so it is expected to end with a slash.
                restEnvironmentServiceUrl = await SettingManager.GetRestEnvironmentServiceUrl();
                documentStream = await HttpHelper.DownloadDocument(
                    $"{restEnvironmentServiceUrl}DocumentService/Download/{documentId}/{authenticationToken}",
                    (Dictionary<string, string>)null
                );
            }

            var seconds = (DateTime.Now - startTime).TotalSeconds;

            return documentStream;
        }
    }
}
