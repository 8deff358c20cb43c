/*
 * Exercises the Presentation and Application lookups against saved rows. It covers finding by id
 * and version, picking the first module and slide, and building start page and directory paths. It
 * also covers deciding whether a version is installed, and resolving presentations through an
 * application view or a startup setting. SavePresentation builds the chain of rows each test
 * starts from, and most tests share the default database, so keys are fresh Guids or read back
 * from created rows.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Core.Mobile.Common;
using Xunit;

namespace Core.Mobile.Business.Tests
{
    public class PresentationTests
    {
        /// <summary>A presentation whose module 1, slide 1 shows a resource of the document index.html.</summary>
        private static async Task<Presentation> SavePresentation(CoreDatabase database, short version = 3)
        {
            var document = new Document { Name = "index.html" };
            // Version 3 and the ModifiedId author are what later asserts compare against, to show
            // that a lookup returned the presentation row itself.
            var presentation = new Presentation { Name = "Cardiology", Version = version, ModifiedId = "author" };
            // Each row is created before its id is copied into the next, parent before child,
            // ending with a slide that points at the resource of the document.
            await document.Create(database);
            await presentation.Create(database);
            var module = new Module { PresentationId = presentation.PresentationId, Sequence = 1 };
            var resource = new Resource { DocumentId = document.DocumentId };
            await module.Create(database);
            await resource.Create(database);
            await new Slide { ModuleId = module.ModuleId, Sequence = 1, SlideResourceId = resource.ResourceId }.Create(database);
            return presentation;
        }

        /// <summary>
        /// Each call makes a new, uniquely named temporary folder, so install checks never see
        /// start pages written by another test.
        /// </summary>
        private static string NewFolder() => Directory.CreateTempSubdirectory("presentations-").FullName;

        [Fact]
        public async Task PresentationIsReadWithItsFirstModuleSlideAndStartPage()
        {
            var database = DBManager.GetDefaultDatabase();
            var presentation = await SavePresentation(database);
            var id = presentation.PresentationId;

            Assert.Equal(id, (await Presentation.GetLatestPresentationVersionByPresentationId(database, id)).PresentationId);
            Assert.Equal("Cardiology", (await Presentation.Read(database, id, 3)).Name);
            // Read matches both id and version, so the same id at version 4 finds nothing.
            Assert.Null(await Presentation.Read(database, id, 4));
            // A second module with a later sequence and creation time holds another slide of
            // sequence 1. The first slide must therefore be chosen through the first module, not
            // by slide sequence alone.
            var laterModule = new Module { PresentationId = id, Sequence = 2, CreatedDtTm = DateTime.UtcNow.AddDays(1) };
            await laterModule.Create(database);
            await new Slide { ModuleId = laterModule.ModuleId, Sequence = 1, CreatedDtTm = DateTime.UtcNow.AddDays(1) }.Create(database);
            var firstModule = await presentation.FirstModule(database);
            var firstSlide = await presentation.FirstSlide(database);
            Assert.Equal(id, firstModule.PresentationId);
            Assert.Equal((short)1, firstModule.Sequence);
            Assert.Equal((short)1, firstSlide.Sequence);
            Assert.NotEqual(laterModule.ModuleId, firstSlide.ModuleId);
            // The start page path is the base folder, then the upper-cased id joined to the
            // version, then the document name: id ab12 at version 3 gives /base/AB12-3/index.html.
            Assert.Equal(Path.Combine("/base", id.ToUpper() + "-3", "index.html"), await presentation.PresentationStartPageFilePath(database, "/base"));
        }

        [Fact]
        public async Task PresentationVersionIsInstalledWhenItsDatabaseAndStartPageExist()
        {
            var databaseName = $"presentation-{Guid.NewGuid()}.db";
            var folder = NewFolder();
            Assert.False(await Presentation.IsPresentationVersionInstalled(databaseName, "any", 3, folder));

            var database = DBManager.GetDatabase(databaseName);
            var presentation = await SavePresentation(database);
            var id = presentation.PresentationId;
            // The database and its rows exist but no start page file does, and both the static and
            // instance checks report not installed.
            Assert.False(await Presentation.IsPresentationVersionInstalled(databaseName, id, 3, folder));
            Assert.False(await presentation.IsPresentationVersionInstalled(database, folder));

            var startPage = await presentation.PresentationStartPageFilePath(database, folder);
            Directory.CreateDirectory(Path.GetDirectoryName(startPage));
            // Writing a file at the computed start page path is what turns both checks true.
            File.WriteAllText(startPage, "<html></html>");
            Assert.True(await Presentation.IsPresentationVersionInstalled(databaseName, id, 3, folder));
            Assert.True(await presentation.IsPresentationVersionInstalled(database, folder));
        }

        [Fact]
        public async Task PluginPresentationsAreFoundThroughTheirApplicationView()
        {
            var database = DBManager.GetDefaultDatabase();
            var presentation = await SavePresentation(database);
            var applicationId = Guid.NewGuid().ToString();
            // A unique view type keeps the lookup by view type to this one view in the shared
            // database.
            var viewType = "VIEW-" + Guid.NewGuid();
            var view = new ApplicationView { ApplicationId = applicationId, ApplicationViewTypeCd = viewType, PluginPresentationId = presentation.PresentationId, ModifiedId = "designer" };
            await view.Create(database);

            var byViewType = await Presentation.GetLatestPresentationVersionByApplicationViewTypeCd(database, viewType);
            Assert.Equal(presentation.PresentationId, byViewType.PresentationId);
            // author, not the view's designer, shows that the presentation row came back rather
            // than the view.
            Assert.Equal("author", byViewType.ModifiedId);
            Assert.Equal(presentation.PresentationId, (await view.GetPluginPresentation(database)).PresentationId);
            Assert.Equal(presentation.PresentationId, (await ApplicationView.GetPluginPresentation(database, applicationId, viewType)).PresentationId);
            // Another view type under the same application finds no plugin presentation.
            Assert.Null(await ApplicationView.GetPluginPresentation(database, applicationId, "OTHER"));
        }

        [Fact]
        public async Task ApplicationIsReadWithItsStartupPresentation()
        {
            var database = DBManager.GetDefaultDatabase();
            var presentation = await SavePresentation(database);
            var application = new Application { Name = "Detailing", Version = 2 };
            await application.Create(database);
            await new Setting { ApplicationId = application.ApplicationId, SettingCd = Common.Constants.StartupPresentationSettingCd, Value = presentation.PresentationId, ModifiedId = "admin" }.Create(database);

            var startup = await application.StartupPresentation(database);
            Assert.Equal(presentation.PresentationId, startup.PresentationId);
            Assert.Equal("author", startup.ModifiedId);

            Assert.Equal("Detailing", (await Application.Read(database, application.ApplicationId, 2)).Name);
            Assert.Null(await Application.Read(database, application.ApplicationId, 1));
            Assert.Equal(application.ApplicationId, (await Application.GetLatestApplicationVersionByApplicationId(database, application.ApplicationId)).ApplicationId);
            // No files are written under /apps, yet version 2 counts as installed while version 1
            // does not: the test expects this check to follow the stored version alone.
            Assert.True(await Application.IsApplicationVersionInstalled(database, application.ApplicationId, 2, "/apps"));
            Assert.False(await Application.IsApplicationVersionInstalled(database, application.ApplicationId, 1, "/apps"));
            Assert.True(await application.IsApplicationVersionInstalled(database, "/apps"));
            // Unlike the start page path, the application directory ends at the upper-cased id and
            // version, with no file name.
            Assert.Equal(Path.Combine("/apps", application.ApplicationId.ToUpper() + "-2"), application.ApplicationDirectory("/apps"));
        }
    }
}
