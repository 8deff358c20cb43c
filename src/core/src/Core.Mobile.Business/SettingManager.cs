using System;
using Core.Mobile.Common;
using Core.Mobile.Business.Constants;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;


namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseSettingManager} that provides simplified query methods to use with Setting.
	 */
	public class SettingManager : BaseSettingManager
	{
		/// <summary>
		/// Holds the base URL once it has been read; empty means it has not been read yet, so a
		/// null result is read again on every call.
		/// </summary>
		static string _environmentServiceUrl = string.Empty;
		public static bool EncryptionEnabled = false;
		/* CACHE */
		static Dictionary<string, Object> _cache = new Dictionary<string, Object>();

		/* CONSTRUCTOR */
		public SettingManager () : base () {} // Required for the reflection.

		/* METHODS */
		/// <summary>
		/// Gets a setting by code.
		/// </summary>
		/// <returns>The setting by code.</returns>
		/// <param name="settingCode">Setting code.</param>
		public static async Task<Setting> GetSettingByCode(string settingCode)
		{
            // Single quotes are doubled so the code stays inside the quoted literal. COLLATE
            // NOCASE makes the code match ignore case, and only active rows are returned.
            var query = string.Format("SELECT * FROM Setting WHERE setting_cd ='{0}' COLLATE NOCASE AND active_ind=1 ", settingCode?.Replace("'", "''"));
            var settings = await new SettingManager().ReadAll(query, DBManager.GetApplicationDatabase());
            // If several active rows share a code, only the first one returned is used. The result
            // is null when nothing matches.
            return settings?.FirstOrDefault();
		}

        /// <summary>
        /// Only the exact value "1" is true; any other non-null value, including "true" or "yes",
        /// is false. defaultValue is used only when the setting or its value is null.
        /// </summary>
        private static Boolean GetBooleanFromSetting(Setting setting, bool defaultValue)
        {
            bool? returnValue = setting?.Value?.Equals("1");
            if (returnValue == null)
            {
                return defaultValue;
            }
            else
            {
                return (bool)returnValue;
            }
        }

        /// <summary>
        /// A missing row gives false, but a row whose value is null gives true through the default
        /// passed below.
        /// </summary>
        private static Boolean GetBooleanFromSetting(Setting setting)
        {
            if (setting == null)
            {
                return false;
            }

            return GetBooleanFromSetting(setting, true);
        }

        /// <summary>
        /// True only when the row exists and carries a value, so callers keep their own default
        /// otherwise.
        /// </summary>
        private static Boolean VerifySetting(Setting setting)
        {
            return setting != null && setting.Value != null;
        }

        /// <summary>
        /// A missing key returns null. Callers test with "is bool" or "is string", so a stored null
        /// also counts as a miss.
        /// </summary>
        private static Object Cache(string key)
        {
            if (_cache.ContainsKey(key))
            {
                return _cache[key];
            }

            return null;
        }

        /// <summary>
        /// Overwrites any earlier value. No method here removes entries, so a cached value lasts as
        /// long as the static field.
        /// </summary>
        private static void Cache(string key, Object value)
        {
            _cache[key] = value;
        }

        public static SettingManager GetNewInstance()
        {
            return new SettingManager();
        }

        /// <summary>
        /// Rows that are not active are reported as null, the same as rows that were not found.
        /// </summary>
        public async Task<Setting> GetSettingByID(string settingId)
		{
			var setting = new Setting();
            await setting.Read(settingId, DBManager.GetApplicationDatabase());
			return setting.IsActive ? setting : null;
		}

		/// <summary>
		/// Turns off every row with this code except the one with the given id. That row's own
		/// active_ind is left as it is.
		/// </summary>
		public async Task<bool> DeactivateSettingType(string settingTypeCd, string settingNotEqualToId, CoreDatabase database)
		{
            var updates = string.Format(
                     "UPDATE Setting" +
                     " SET active_ind = 0" +
                     " WHERE setting_cd='{0}' AND setting_id <> '{1}'", settingTypeCd?.Replace("'", "''"), settingNotEqualToId?.Replace("'", "''"));

            // A null database falls back to the current user session database.
            if (database == null)
            {
                database = UserSession.Instance.GetDatabase();
            }
            await database.Execute(updates );
			// The result is true whenever Execute completes.
			return true;
		}

		public static async Task<bool> DeleteAll(CoreDatabase database)
		{
            if (database == null)
            {
                database = UserSession.Instance.GetDatabase();
            }

            // Removes every row, active or not.
            await database.Execute("DELETE FROM Setting");
            return true;
		}

		public static void SetEncryptionEnabled(bool isEncryptionEnabled)
		{
			SettingManager.EncryptionEnabled = isEncryptionEnabled;
		}

		public static bool IsEncryptionEnabled()
		{
			return SettingManager.EncryptionEnabled;
		}

		public static async Task<string> GetExchangeServiceUrl()
		{
		    return GetStringFromSetting(await GetSettingByCode(SettingType.EXCHANGE_SERVICE_URL));
		}

		public static async Task<String> GetEnvironmentServiceUrl()
		{
			// The lookup runs only while no base URL is cached.
			if (string.IsNullOrEmpty(_environmentServiceUrl))
			{
			    _environmentServiceUrl = GetStringFromSetting(await GetSettingByCode(SettingType.ENVIRONMENT_SERVICE_URL));
				// A trailing slash is added so the suffixes below join cleanly, e.g. "x/api"
				// becomes "x/api/".
				if(_environmentServiceUrl != null && !_environmentServiceUrl.EndsWith("/")) 
				{
					_environmentServiceUrl += "/";
				}
			}
			return _environmentServiceUrl;
		}

		public static async Task<String> GetRestEnvironmentServiceUrl()
		{
			// Concatenation with null yields just the suffix, so with no base URL this returns
			// "rest/".
			return await GetEnvironmentServiceUrl() + "rest/";
		}

		/// <summary>
		/// Gets service to connect index and presentations 
		/// </summary>
		/// <returns> Returns service to connect index and presentations(URL + "mvc/api/") </returns>
		public static async Task<string> GetMvcEnvironmentServiceUrl()
		{
			return await GetEnvironmentServiceUrl() + "mvc/api/";
		}

		/// <summary>
		/// Gets download url for download id.
		/// </summary>
		/// <returns>The download url for download identifier.</returns>
		/// <param name="downloadId">Download identifier.</param>
		/// <param name="securityToken">Security token.</param>
		public async Task<string> GetDownloadUrlForDownloadId(string downloadId, string securityToken)
		{
			var environmentUrl = await GetRestEnvironmentServiceUrl();

			// Builds "{rest base}{service}/{operation}/{downloadId}/{securityToken}", e.g.
			// "B/rest/" + "S", "O", "7", "t" gives "B/rest/S/O/7/t".
			return  environmentUrl != null ? string.Format("{0}{1}/{2}/{3}/{4}", 
			                                               environmentUrl, Common.Constants.SERVICE_DOWNLOAD_SERVICE, 
			                                               Common.Constants.METHOD_DOWNLOAD_SERVICE_OPERATION, 
			                                               downloadId, securityToken) : null;
		}

		/// <summary>
		/// Gets the appointment aggregation interval, ie how long to wait after an appointment is
		/// logged for it to cascade into presentation logging, in seconds .
		/// </summary>
		/// <returns>The appointment aggregation interval.</returns>
		public async Task<Double> GetAppointmentAggregationInterval()
		{
            // A missing row or null value gives 0.
            return GetDoubleFromSetting(await GetSettingByCode(SettingType.APPOINTMENT_AGGREGATION_INTERVAL));
		}

		/// <summary>
		/// Gets the length of time before automatically logging out the user, 
		/// in milliseconds.
		/// </summary>
		/// <returns>The length of time before automatically logging out the user, 
		/// in milliseconds.</returns>
		public static async Task<Double> getSessionTimeoutInterval()
		{
			// Falls back to VALUE_SESSION_LOGOUT_TIME when the row or its value is missing.
			return GetDoubleFromSetting(await GetSettingByCode(Setting.SESSION_TIMEOUT_INTERVAL),
			                            Common.Constants.VALUE_SESSION_LOGOUT_TIME);

		}


		/// <summary>
		/// Gets the presentation library refresh interval.
		/// </summary>
		/// <returns>The presentation library refresh interval.</returns>
		public static async Task<Double> GetPresentationLibraryRefreshInterval()
		{
			return GetDoubleFromSetting(await GetSettingByCode(SettingType.PRESENTATION_LIBRARY_REFRESH_INTERVAL),
			                            Common.Constants.VALUE_PRES_LIBRARY_REFRESH_TIME);
		}

		/// <summary>
		/// Determines if is presentation library downloadable from date the specified time.
		/// </summary>
		/// <returns><c>true</c>, if presentation library downloadable from date was ised, <c>false</c> otherwise.</returns>
		/// <param name="time">Time. in milliseconds assume local datetime</param>
		public static async Task<Boolean> IsPresentationLibraryDownloadableFromDate(long time)
		{
			// INVALID_SYNC_DATE allows a download straight away, without reading the interval.
			if (time == Common.Constants.INVALID_SYNC_DATE)
			{
				return true;
			}
            // Elapsed milliseconds from the given time to now. The refresh interval is compared to
            // this directly, so it has to be stored in milliseconds.
            long timeDif = DateTime.Now.MillisecondsSinceEpoch() - time; 

			double currentTimeSpan = timeDif;
			// True once the elapsed time reaches the interval, e.g. interval 3600000 and 1000000
			// elapsed gives false; equal values give true.
			return currentTimeSpan < await GetPresentationLibraryRefreshInterval() ? false : true;
		}

		/// <summary>
		/// Determines if is social view visible.
		/// </summary>
		/// <returns><c>true</c>, if social view visible is displayed, <c>false</c> otherwise.</returns>
		public static async Task<Boolean> IsSocialViewVisible()
		{
			// The explicit false makes a row with a null value read as disabled, unlike the
			// one-argument helper.
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_SOCIAL_VIEW_VISIBLE), false);
		}

		/// <summary>
		/// Determines if is check for application updates feature is enabled
		/// </summary>
		/// <returns><c>true</c> if is check for application updates feature enabled</returns>
		public static async Task<Boolean> IsCheckForApplicationUpdatesFeatureEnabled()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_CHECK_FOR_APPLICATION_UPDATES_FEATURE_ENABLED), false);
		}

		/// <summary>
		/// Determines if is check for updated presentations feature is enabled
		/// </summary>
		/// <returns><c>true</c> if is check for updated presentations feature enabled</returns>
		public static async Task<Boolean> IsCheckForPresentationUpdatesFeatureEnabled()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_CHECK_FOR_PRESENTATION_UPDATES_FEATURE_ENABLED), false);
		}

		/// <summary>
		/// Determines if is library advanced search is enabled.
		/// </summary>
		/// <returns><c>true</c> if is library advanced search is enabled; otherwise, <c>false</c> if disabled.</returns>
		public static async Task<Boolean> IsLibraryAdvancedSearchEnabled()
		{
		    return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_LIBRARY_ADVANCED_SEARCH_ENABLED), false);
		}

		/// <summary>
		/// Determines whether the Myo device is enabled.
		/// </summary>
		/// <returns><c>true</c> if is Myo device enabled; otherwise, <c>false</c>.</returns>
		public static async Task<Boolean> IsMyoDeviceEnabled()
		{
            return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_MYO_DEVICE_ENABLED), false);
		}

		/// <summary>
		///
		/// Determines whether localization features that use the bundled language definitions are enabled instead of making any server calls for localized translations .
		///
		/// @return true if localization is enabled, false otherwise.
		///
		/// </summary>
		public static async Task<Boolean> IsLocalizationUseDefaultWhenNotFoundEnabled()
		{
            // Defaults to enabled when the row or its value is missing.
            return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_LOCALIZATION_USE_DEFAULT_WHEN_NOT_FOUND_ENABLED), true);
		}

		/// <summary>
		/// Determines whether the current version of the application is connected .
		///
		/// @return true if connected, false otherwise.
		///
		/// </summary>
		public static async Task<Boolean> IsConnected()
		{
            // After the first read the cached value is returned, so later changes to the row are
            // not seen.
            if (Cache("is-connected") is bool result)
			{
				return result;
			}

            // A missing row gives false, and a row with a null value gives true.
            var output = GetBooleanFromSetting(await GetSettingByCode(Setting.IS_CONNECTED));
			Cache("is-connected", output);
			return output;
		}

		/// <summary>
		/// Gets whether the application requires online authentication .
		///
		/// @return whether login is required.
		///
		/// </summary>
		public static async Task<Boolean> IsLoginRequired()
		{
            return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_LOGIN_REQUIRED));
		}

        /// <summary>
        /// Gets the startup presentation id.
        /// </summary>
        /// <returns>The startup presentation id.</returns>
        public static async Task<string> GetStartupPresentationId()
        {
            // "is string" fails for null, so a missing id is not cached and is queried again on
            // every call.
            if (Cache("startup-presentation-id") is string result)
            {
                return result;
            }

            var output = GetStringFromSetting(await GetSettingByCode(Setting.STARTUP_PRESENTATION_ID));
            Cache("startup-presentation-id", output);

            return output;
        }

        /// <summary> For now iOS SDK only!!!
        /// Gets a value indicating whether this <see cref="SettingManager"/> is beacon support enabled.
        /// Not making it async as it is not currently used.
        /// </summary>
        /// <returns><c>true</c> if is beacon support enabled; otherwise, <c>false</c>.</returns>
        public static bool IsBeaconSupportEnabled()
        {
            // Fixed value; no setting is read.
            return false;
        }

        /// <summary>For now iOS SDK only!!!
        /// Gets the beacon config.
        /// Not making it async as it is not currently used.
        /// </summary>
        /// <returns>The beacon config.</returns>
        public static String GetBeaconConfigJson()
        {
            return null;
        }

        /// <summary> For now iOS SDK only!!!
        ///Gets the beacon scan wait interval .
        ///
        ///@return value in seconds
        ///
        /// Not making it async as it is not currently used.
        /// </summary>
        public static int GetBeaconScanWaitInterval()
        {
            return -1;
        }

        /// <summary> For now iOS SDK only!!!
        ///Gets the beacon scan interval .
        ///
        ///@return value in seconds
        ///
        /// Not making it async as it is not currently used.
        /// </summary>
        public static int GetBeaconScanInterval()
        {
            return -1;
        }

  
        /// <summary>
        /// Determines if the menu on the Presentation details is enabled .
        /// </summary>
        public static async Task<Boolean> IsMenuEnabled()
        {
            var isMenuEnabledSetting = await GetSettingByCode(Setting.IS_MENU_VISIBLE);
            // A missing row gives false; a row with a null value gives true through the
            // one-argument helper.
            return isMenuEnabledSetting != null && GetBooleanFromSetting(isMenuEnabledSetting);
        }

		/// <summary>
		/// Determines if the scrub bar, for going between presentations, is enabled .
		/// </summary>
		public static async Task<Boolean> IsScrubBarEnabled()
		{
            var isScrubBarSetting = await GetSettingByCode(Setting.IS_SCRUB_BAR_VISIBLE);
            return isScrubBarSetting != null && GetBooleanFromSetting(isScrubBarSetting);
        }

		/// <summary>
		/// Determines if the duration of the presentation should be logged .
		/// </summary>
		public static async Task<Boolean> IsSlideDurationEnabled()
		{
			var isSlideDurationSetting = await GetSettingByCode(Setting.IS_TIME_SPENT_ON_SLIDE_FEATURE_VISIBLE);
			return isSlideDurationSetting != null && GetBooleanFromSetting(isSlideDurationSetting);
		}

		/// <summary>
		/// Determines if the filter tag is enabled .
		/// </summary>
		public static async Task<Boolean> IsAllFilterTagEnabled()
		{
			var isAllFilterTagSetting = await GetSettingByCode(Setting.IS_ALL_TAG_VISIBLE);
			return isAllFilterTagSetting != null && GetBooleanFromSetting(isAllFilterTagSetting);
		}

		/// <summary>
		/// Determines if the options in the share confirmation screen should be scrollable .
		/// </summary>
		public static async Task<Boolean> IsShareRequestConfirmationScrollable()
		{
            return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_SHARE_REQUEST_CONFIRMATION_SCROLLABLE));
		}

		/// <summary>
		/// Gets if the feature to notify the user when they have been presented with their 'x' 
		/// presentation is enabled .
		/// </summary>
		public static async Task<Boolean> IsShareRequestConfirmationEnabled()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_SHARE_REQUEST_CONFIRMATION_ENABLED));
		}

		/// <summary>
		/// Gets if the background sync is enabled.
		/// </summary>
		/// <returns><c>true</c>, if background sync enabled was ised, <c>false</c> otherwise.</returns>
		public static async Task<Boolean> IsBackgroundSyncEnabled()
		{
			// Defaults to enabled when the row or its value is missing.
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_BACKGROUND_SYNC_FEATURE_ENABLED), true);
		}

		/// <summary>
		/// Gets the background sync user inactivity interval.
		/// </summary>
		/// <returns>The background sync user inactivity interval.</returns>
		public static async Task<Double> GetBackgroundSyncUserInactivityInterval()
		{
			// Default used unless the stored value lies strictly between this default and the sync
			// interval.
			var interval = Common.Constants.VALUE_DEFAULT_BG_SYNC_USER_INACTIVITY_TIME;

			var setting = await GetSettingByCode(Setting.BACKGROUND_SYNC_USER_INACTIVITY_INTERVAL);
			if (VerifySetting(setting))
			{
				var tempInterval = GetDoubleFromSetting(setting);
				// The sync interval is only queried when the value exceeds the default. E.g.
				// default 60 and sync 300: 120 is kept, while 30 or 400 give 60.
				if (tempInterval > interval && tempInterval  < await GetBackgroundSyncInterval()) 
				{
					interval = GetDoubleFromSetting(setting);
				}
			}

			return interval;
		}

		/// <summary>
		/// Gets the background sync interval.
		/// </summary>
		/// <returns>The background sync interval.</returns>
		public static async Task<Double> GetBackgroundSyncInterval()
		{
			var interval = Common.Constants.VALUE_DEFAULT_BG_SYNC_TIME;

			var setting = await GetSettingByCode(Setting.BACKGROUND_SYNC_INTERVAL);
			if (VerifySetting(setting))
			{
				// A present value that is not numeric makes Double.Parse throw instead of falling
				// back to the default.
				interval = GetDoubleFromSetting(setting);
			}

			return interval;
		}

		/// <summary>
		/// Determines if is background sync past last timestamp the specified timestamp.
		/// </summary>
		/// <returns><c>true</c>, if background sync past last timestamp was ised, <c>false</c> otherwise.</returns>
		/// <param name="timestamp">Timestamp.</param>
		public static async Task<Boolean> IsBackgroundSyncPastLastTimestamp(DateTime timestamp)
		{
		    // Elapsed milliseconds since the timestamp. The result is true once this reaches the
		    // sync interval, so the interval must be in milliseconds.
		    var timestampDif = DateTime.Now.MillisecondsSinceEpoch() - timestamp.MillisecondsSinceEpoch();
		    double currentTimeSpan = timestampDif; 
			return currentTimeSpan < await GetBackgroundSyncInterval() ? false : true;
		}

		/// <summary>
		/// Gets the auto login enabled.
		/// </summary>
		/// <returns>The auto login enabled.</returns>
		public static async Task<Boolean> IsAutoLoginEnabled()
		{
		    return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_AUTO_LOGIN_FEATURE_ENABLED), false);
		}

		/// <summary>
		/// Gets the auto login username.
		/// </summary>
		/// <returns>The auto login username.</returns>
		public static async Task<String> GetAutoLoginUsername()
		{
		    var setting = await GetSettingByCode(Setting.AUTO_LOGIN_USERNAME);

		    // A row with a null value also gives null.
		    return setting != null ? GetStringFromSetting(setting) : null;
		}

		/// <summary>
		/// Gets the auto login password.
		/// </summary>
		/// <returns>The auto login password.</returns>
		public static async Task<String> GetAutoLoginPassword()
		{
		    var setting = await GetSettingByCode(Setting.AUTO_LOGIN_PASSWORD);
		    return setting != null ? GetStringFromSetting(setting) : null;
		}

		/// <summary>
		/// Gets the auto login auth provider identifier.
		/// </summary>
		/// <returns>The auto login auth provider identifier.</returns>
		public static async Task<string> GetAutoLoginAuthProviderId()
		{
		    var setting = await GetSettingByCode(Setting.AUTO_LOGIN_AUTHENTICATION_PROVIDER_ID);
		    return setting != null ? GetStringFromSetting(setting) : null;
		}

		/// <summary>
		/// Gets if the presentation library watermark is visible.
		/// </summary>
		/// <returns><c>true</c>, if presentation library no content watermark visible was ised, <c>false</c> otherwise.</returns>
		public static async Task<Boolean> IsPresentationLibraryNoContentWatermarkVisible()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_PRESENTATION_LIBRARY_NO_CONTENT_WATERMARK_VISIBLE));
		}

		/// <summary>
		/// Gets if downloading of presentation content when deriving from a cellular data connection is enabled.
		/// </summary>
		/// <returns><c>true</c>, if presentation download enabled for cellular was ised, <c>false</c> otherwise.</returns>
		public static async Task<Boolean> IsPresentationDownloadEnabledForCellular()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_PRESENTATION_DOWNLOAD_ENABLED_FOR_CELLULAR));
		}

		/// <summary>
		/// Gets the maximum presentation downloadable size when deriving from a cellular data connection.
		/// </summary>
		/// <returns>The max presentation download size for cellular.</returns>
		/// <param name="multiplier">Multiplier.</param>
		public static async Task<Int32> GetMaxPresentationDownloadSizeForCellular(int multiplier)
		{
			var ret = 0;
			var setting = await GetSettingByCode(Setting.MAXIMUM_PRESENTATION_DOWNLOAD_SIZE_FOR_CELLULAR);

			// With no row or value, ret stays 0 and the result is 0 for any multiplier.
			if (VerifySetting(setting))
			{
				ret = GetIntFromSetting(setting);
			}

			// E.g. a stored "50" with multiplier 1024 gives 51200. The product is not
			// range-checked; in an unchecked context it wraps past Int32.MaxValue.
			return ret * multiplier;
		}

		/// <summary>
		/// Gets if the forgot password link should be displayed on the login page.
		/// </summary>
		/// <returns><c>true</c>, if forgot password link visible was ised, <c>false</c> otherwise.</returns>
		public static async Task<Boolean> IsForgotPasswordLinkVisible()
		{
			// A row with a null value reads as disabled here.
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_FORGOT_PASSWORD_LINK_VISIBLE), false);
		}

		/// <summary>
		/// Determines if the favorite feature is enabled.
		/// </summary>
		/// <returns><c>true</c> if is favorite feature enabled.</returns>
		public static async Task<Boolean> IsFavoritesFeatureEnabled()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_PRESENTATION_LIBRARY_FAVORITES_FEATURE_ENABLED));
		}

		/// <summary>
		/// Determines if given presentation name should be editable under the bookmark feature
		/// </summary>
		/// <returns><c>true</c> if is bookmark name editable.</returns>
		public static async Task<Boolean> IsBookmarkNameEditable()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_BOOKMARK_NAME_EDITABLE));
		}

		/// <summary>
		/// Determines if bookmark presentation name should be visible under the bookmark feature
		/// </summary>
		/// <returns><c>true</c> if is bookmark presentation name visible.</returns>
		public static async Task<Boolean> IsBookmarkPresentationNameVisible()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_BOOKMARK_PRESENTATION_NAME_VISIBLE));
		}

		/// <summary>
		/// Determines if bookmark slide icon should be visible under the bookmark feature
		/// </summary>
		/// <returns><c>true</c> if is bookmark slide icon visible.</returns>
		public static async Task<Boolean> IsBookmarkSlideIconVisible()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_BOOKMARK_SLIDE_ICON_VISIBLE));
		}

		/// <summary>
		/// Determines if bookmark icon should be visible under the bookmark feature
		/// </summary>
		/// <returns><c>true</c> if is bookmark icon visible.</returns>
		public static async Task<Boolean> IsBookmarkIconVisible()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_BOOKMARK_ICON_VISIBLE));
		}

		/// <summary>
		/// Determines whether the bookmark feature is enabled.
		/// </summary>
		/// <returns><c>true</c> if is bookmark feature enabled.</returns>
		public static async Task<Boolean> IsBookmarkFeatureEnabled()
		{
			return GetBooleanFromSetting(await GetSettingByCode(Setting.IS_BOOKMARK_FEATURE_ENABLED));
		}

		/*HELPER METHODS*/
		private static Double GetDoubleFromSetting(Setting setting)
		{
			// A missing row or value gives 0.
			return GetDoubleFromSetting(setting, 0);
		}

		private static double GetDoubleFromSetting(Setting setting, double defaultVal)
		{
			if (setting == null)
			{
				return defaultVal;
			}

			// Parsed with the invariant culture, so "1.5" always uses '.' as the decimal point.
			// Text such as "abc" makes Double.Parse throw FormatException.
			return setting.Value == null
				? defaultVal
					: Double.Parse(setting.Value, System.Globalization.CultureInfo.InvariantCulture);
		}

		private static string GetStringFromSetting(Setting setting)
		{
			return setting?.Value;
		}

		/// <summary>
		/// A missing row or value gives 0.
		/// </summary>
		private static int GetIntFromSetting(Setting setting)
		{
			if (setting == null)
			{
				return 0;
			}

			// Int32.Parse uses the current culture and accepts whole numbers only; "1.5" throws
			// FormatException.
			return setting.Value != null 
				? Int32.Parse(setting.Value)
					: 0;
		}
	}
}
