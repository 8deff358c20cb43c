using System;
using System.IO;
using System.Threading.Tasks;
using Core.Mobile.Business.Constants;
using EnvironmentService;
using Xunit;

namespace Core.Mobile.Business.Tests
{
    public class DocumentDownloadTests
    {
        [Fact]
        public async Task DownloadFetchesTheDocumentFromTheEnvironmentService()
        {
            var folder = Directory.CreateTempSubdirectory("documents-").FullName;
            // The 0 and 255 bytes make the comparison fail if the body is passed through any text
            // conversion instead of byte for byte.
            var bytes = new byte[] { 37, 80, 68, 70, 0, 255 };
            File.WriteAllBytes(Path.Combine(folder, "doc-1"), bytes);
            // The URL must be TestEnvironmentService.Url: SettingManager caches it once read, so
            // every test in the run has to write the same one.
            await new Setting { SettingCd = SettingType.ENVIRONMENT_SERVICE_URL, Value = TestEnvironmentService.Url }.Create(null);

            using (new EnvironmentServiceStub(TestEnvironmentService.Port, folder))
            {
                using (var document = await Document.Download("doc-1", "token-1"))
                using (var copy = new MemoryStream())
                {
                    await document.CopyToAsync(copy);
                    Assert.Equal(bytes, copy.ToArray());
                }
                Assert.Null(await Document.Download("unknown", "token-1"));
            }

            // The stand-in is gone: a request would fail, so an empty id sends none.
            Assert.Null(await Document.Download("", "token-1"));
        }
    }
}
