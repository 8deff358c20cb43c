// The app's part, and no more: dotnet run --project example -- <folder> [environment service url]
using System;
using System.IO;
using Core.Mobile.Business;
using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

// With no folder argument, the program prints its usage and ends with exit code 2.
if (args.Length < 1)
{
    Console.Error.WriteLine("usage: example <folder> [environment service url]");
    return 2;
}

// CreateDirectory creates the folder if it is missing. The absolute path must be set before
// GetDefaultDatabase, because every database path is combined from DatabaseFolder, and the first
// call also creates the entity tables.
DBManager.DatabaseFolder = Directory.CreateDirectory(args[0]).FullName;
var database = DBManager.GetDefaultDatabase();
var presentationsFolder = Path.Combine(DBManager.DatabaseFolder, "presentations");

await new User("example-user") { Username = "ada", Password = "secret", LastLoginDtTm = DateTime.UtcNow }.Save(database);
await new Setting("example-menu") { SettingCd = Setting.IS_MENU_VISIBLE, Value = "1" }.Save(database);
// 900000 milliseconds is 15 minutes, the value printed later as the session timeout.
await new Setting("example-timeout") { SettingCd = Setting.SESSION_TIMEOUT_INTERVAL, Value = "900000" }.Save(database);
// The environment service URL is saved only when a second argument is given.
if (args.Length > 1)
{
    await new Setting("example-environment") { SettingCd = SettingType.ENVIRONMENT_SERVICE_URL, Value = args[1] }.Save(database);
}

var application = new Application("example-application") { Name = "Detailing", Version = 1 };
var presentation = new Presentation("example-presentation") { Name = "Cardiology", Version = 1 };
await application.Save(database);
await presentation.Save(database);
// This setting ties the application to its startup presentation by their ids. StartupPresentation
// reads it back further down.
await new Setting("example-startup") { ApplicationId = application.ApplicationId, SettingCd = Setting.STARTUP_PRESENTATION_ID, Value = presentation.PresentationId }.Save(database);
// The rows form a chain of ids: the module belongs to the presentation, and the slide belongs to
// the module and uses the resource. The resource points at the "start-page" document.
await new Module("example-module") { PresentationId = presentation.PresentationId, Sequence = 1 }.Save(database);
await new Document("start-page") { Name = "index.html" }.Save(database);
await new Resource("example-resource") { DocumentId = "start-page" }.Save(database);
await new Slide("example-slide") { ModuleId = "example-module", Sequence = 1, SlideResourceId = "example-resource" }.Save(database);

var user = await UserManager.GetUserByUsername("ada");
Console.WriteLine($"user: {user.Username} ({user.UserId})");
// Checks one matching and one non-matching password against the user saved above.
Console.WriteLine($"password 'secret' valid: {await UserManager.IsValidUser("ada", "secret")}");
Console.WriteLine($"password 'guess' valid: {await UserManager.IsValidUser("ada", "guess")}");
Console.WriteLine($"menu enabled: {await SettingManager.IsMenuEnabled()}");
Console.WriteLine($"session timeout (ms): {await SettingManager.getSessionTimeoutInterval()}");
Console.WriteLine($"environment service: {await SettingManager.GetEnvironmentServiceUrl()}");
Console.WriteLine($"rest service: {await SettingManager.GetRestEnvironmentServiceUrl()}");

var startup = await application.StartupPresentation(database);
Console.WriteLine($"startup presentation: {startup.Name} version {startup.Version}");
Console.WriteLine($"start page: {await startup.PresentationStartPageFilePath(database, presentationsFolder)}");
Console.WriteLine($"installed: {await startup.IsPresentationVersionInstalled(database, presentationsFolder)}");

// The download is tried only when a service URL was given and saved above.
if (args.Length > 1)
{
    var document = await Document.Download("start-page", "example-token");
    // A null result is reported as "not found".
    if (document == null)
    {
        Console.WriteLine("download of start-page: not found");
    }
    else
    {
        // The body is copied into memory only so that its length can be printed.
        var content = new MemoryStream();
        await document.CopyToAsync(content);
        Console.WriteLine($"download of start-page: {content.Length} bytes");
    }
}
return 0;
