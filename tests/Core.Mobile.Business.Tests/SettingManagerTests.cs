/*
 * Checks how SettingManager reads stored settings: lookup by code and id, flags and numbers with
 * their defaults and bounds, sync time comparisons, service URLs and login values. Each test first
 * empties the table with DeleteAll, because the table and SettingManager's caches are shared, then
 * writes rows through Save. Calls that pass null as the database are expected to reach the same
 * application database Save writes to.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Core.Mobile.Business.Constants;
using Core.Mobile.Common;
using Xunit;

namespace Core.Mobile.Business.Tests
{
    public class SettingManagerTests
    {
        private static async Task<Setting> Save(string code, string value)
        {
            var setting = new Setting { SettingCd = code, Value = value };
            // Create must report success, so a failed insert stops the test here instead of at a
            // later read.
            Assert.True(await setting.Create(DBManager.GetApplicationDatabase()));
            return setting;
        }

        [Fact]
        public async Task SettingsAreFoundByCodeAndById()
        {
            await SettingManager.DeleteAll(null);
            var language = await Save("LANGUAGE", "fr");
            var retired = await Save("RETIRED", "1");
            retired.IsActive = false;
            await retired.Update(null);

            // Looked up as language but saved as LANGUAGE: the test expects codes to match
            // regardless of case.
            Assert.Equal("fr", (await SettingManager.GetSettingByCode("language")).Value);
            // A deactivated setting is hidden from both the code and the id lookup.
            Assert.Null(await SettingManager.GetSettingByCode("RETIRED"));
            Assert.Equal("fr", (await new SettingManager().GetSettingByID(language.SettingId)).Value);
            Assert.Null(await new SettingManager().GetSettingByID(retired.SettingId));
        }

        [Fact]
        public async Task BooleanSettingsReadOneAsTrueAndFallBackToTheirDefaults()
        {
            await SettingManager.DeleteAll(null);
            // With no rows, each flag falls back to its default: menu off, background sync on,
            // login not required.
            Assert.False(await SettingManager.IsMenuEnabled());
            Assert.True(await SettingManager.IsBackgroundSyncEnabled());
            Assert.False(await SettingManager.IsLoginRequired());

            await Save(Setting.IS_MENU_VISIBLE, "1");
            await Save(Setting.IS_BACKGROUND_SYNC_FEATURE_ENABLED, "0");
            // Stored with a null value, yet the check below expects login to be required.
            await Save(Setting.IS_LOGIN_REQUIRED, null);
            Assert.True(await SettingManager.IsMenuEnabled());
            Assert.False(await SettingManager.IsBackgroundSyncEnabled());
            Assert.True(await SettingManager.IsLoginRequired());
        }

        [Fact]
        public async Task IsConnectedCachesItsAnswer()
        {
            await SettingManager.DeleteAll(null);
            await Save(Setting.IS_CONNECTED, "1");
            Assert.True(await SettingManager.IsConnected());

            await SettingManager.DeleteAll(null);
            // The table is empty again but the answer stays true, because IsConnected kept the
            // value it read before.
            Assert.True(await SettingManager.IsConnected());
        }

        [Fact]
        public async Task NumbersFallBackToTheirDefaultsAndKeepTheirBounds()
        {
            await SettingManager.DeleteAll(null);
            Assert.Equal(Common.Constants.VALUE_SESSION_LOGOUT_TIME, await SettingManager.getSessionTimeoutInterval());
            Assert.Equal(Common.Constants.VALUE_DEFAULT_BG_SYNC_TIME, await SettingManager.GetBackgroundSyncInterval());
            // With no stored limit, the result is 0 even with a multiplier of 1024.
            Assert.Equal(0, await SettingManager.GetMaxPresentationDownloadSizeForCellular(1024));

            var timeout = await Save(Setting.SESSION_TIMEOUT_INTERVAL, "60000");
            await Save(Setting.BACKGROUND_SYNC_INTERVAL, "600000");
            await Save(Setting.MAXIMUM_PRESENTATION_DOWNLOAD_SIZE_FOR_CELLULAR, "5");
            var inactivity = await Save(Setting.BACKGROUND_SYNC_USER_INACTIVITY_INTERVAL, "300000");
            Assert.Equal(60000, await SettingManager.getSessionTimeoutInterval());
            Assert.Equal(600000, await SettingManager.GetBackgroundSyncInterval());
            // The stored value is multiplied by the argument: 5 times 1024 gives 5120.
            Assert.Equal(5 * 1024, await SettingManager.GetMaxPresentationDownloadSizeForCellular(1024));
            Assert.Equal(300000, await SettingManager.GetBackgroundSyncUserInactivityInterval());

            // 300000 was accepted above, while 900000 and 60000 each fall outside the allowed
            // range and yield the default inactivity time.
            foreach (var outOfBounds in new[] { "900000", "60000" })
            {
                inactivity.Value = outOfBounds;
                await inactivity.Update(null);
                Assert.Equal(Common.Constants.VALUE_DEFAULT_BG_SYNC_USER_INACTIVITY_TIME, await SettingManager.GetBackgroundSyncUserInactivityInterval());
            }

            var culture = CultureInfo.CurrentCulture;
            try
            {
                // German culture writes decimals with a comma, so reading 1.5 back as 1.5 shows
                // the value is parsed independently of the current culture. The finally block
                // restores the culture for later tests.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                timeout.Value = "1.5";
                await timeout.Update(null);
                Assert.Equal(1.5, await SettingManager.getSessionTimeoutInterval());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public async Task SyncTimesAreComparedWithTheirIntervals()
        {
            await SettingManager.DeleteAll(null);
            // Under the default interval, the invalid sync date allows a download, a library
            // synced just now does not, and one synced two hours ago does.
            Assert.True(await SettingManager.IsPresentationLibraryDownloadableFromDate(Common.Constants.INVALID_SYNC_DATE));
            Assert.False(await SettingManager.IsPresentationLibraryDownloadableFromDate(DateTime.Now.MillisecondsSinceEpoch()));
            Assert.True(await SettingManager.IsPresentationLibraryDownloadableFromDate(DateTime.Now.AddHours(-2).MillisecondsSinceEpoch()));

            Assert.False(await SettingManager.IsBackgroundSyncPastLastTimestamp(DateTime.Now));
            // A last sync of now is not yet past the default background interval; one from an hour
            // ago is.
            Assert.True(await SettingManager.IsBackgroundSyncPastLastTimestamp(DateTime.Now.AddHours(-1)));
        }

        [Fact]
        public async Task ServiceUrlsAreBuiltOnTheEnvironmentServiceUrl()
        {
            await SettingManager.DeleteAll(null);
            await Save(SettingType.ENVIRONMENT_SERVICE_URL, TestEnvironmentService.Url);
            await Save(SettingType.EXCHANGE_SERVICE_URL, "https://exchange.invalid/ews");

            // A slash is appended to the stored URL, and the other service URLs extend it with
            // rest/, mvc/api/, or for downloads rest/DocumentService/Download/ then the download
            // id and token.
            var url = TestEnvironmentService.Url + "/";
            Assert.Equal(url, await SettingManager.GetEnvironmentServiceUrl());
            Assert.Equal(url + "rest/", await SettingManager.GetRestEnvironmentServiceUrl());
            Assert.Equal(url + "mvc/api/", await SettingManager.GetMvcEnvironmentServiceUrl());
            Assert.Equal(url + "rest/DocumentService/Download/doc-1/token-1", await new SettingManager().GetDownloadUrlForDownloadId("doc-1", "token-1"));
            // The exchange URL comes back as stored, with no slash added.
            Assert.Equal("https://exchange.invalid/ews", await SettingManager.GetExchangeServiceUrl());
        }

        [Fact]
        public async Task AutoLoginAndStartupPresentationSettings()
        {
            await SettingManager.DeleteAll(null);
            // With no rows, auto login is off and there is no username.
            Assert.False(await SettingManager.IsAutoLoginEnabled());
            Assert.Null(await SettingManager.GetAutoLoginUsername());

            await Save(Setting.IS_AUTO_LOGIN_FEATURE_ENABLED, "1");
            await Save(Setting.AUTO_LOGIN_USERNAME, "ada");
            await Save(Common.Constants.StartupPresentationSettingCd, "presentation-1");
            Assert.True(await SettingManager.IsAutoLoginEnabled());
            Assert.Equal("ada", await SettingManager.GetAutoLoginUsername());
            Assert.Equal("presentation-1", await SettingManager.GetStartupPresentationId());
        }

        [Fact]
        public async Task DeactivateSettingTypeKeepsTheNamedSettingAndDeleteAllEmptiesTheTable()
        {
            await SettingManager.DeleteAll(null);
            var older = await Save("THEME", "dark");
            var newer = await Save("THEME", "light");

            // There are two THEME rows; deactivating the type with the newer row's id leaves only
            // that row active. The older row then vanishes from the id lookup, and the code lookup
            // returns light.
            Assert.True(await new SettingManager().DeactivateSettingType("THEME", newer.SettingId, null));
            Assert.Null(await new SettingManager().GetSettingByID(older.SettingId));
            Assert.Equal("light", (await SettingManager.GetSettingByCode("THEME")).Value);

            // DeleteAll reports success, and afterwards the THEME code finds nothing.
            Assert.True(await SettingManager.DeleteAll(null));
            Assert.Null(await SettingManager.GetSettingByCode("THEME"));
        }
    }
}
