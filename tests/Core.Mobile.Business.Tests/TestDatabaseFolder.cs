using System.IO;
using System.Runtime.CompilerServices;
using Core.Mobile.Common;
using Xunit;

// The tests share DBManager's folder and SettingManager's caches: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Core.Mobile.Business.Tests
{
    internal static class TestDatabaseFolder
    {
        /// <summary>Points DBManager at a new temporary folder, as the app points it at its own.</summary>
        [ModuleInitializer]
        internal static void Initialize()
        {
            // Runs as the test assembly loads, ahead of any test, so the folder is set before the
            // first database is opened.
            DBManager.DatabaseFolder = Directory.CreateTempSubdirectory("core-mobile-tests-").FullName;
        }
    }
}
