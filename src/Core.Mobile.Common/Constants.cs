namespace Core.Mobile.Common
{
    public static class Constants
    {
        /// <summary>The setting code of an application's startup presentation.</summary>
        public const string StartupPresentationSettingCd = "STARTUP_PRESENTATION_ID";

        /// <summary>The id of the standard authentication provider type.</summary>
        public const string AUTH_TYPE_STANDARD = "5b8e3a8c-7b0e-4d5e-9a51-2f3c1d0e4a01";

        /// <summary>The environment service's document download: {url}rest/DocumentService/Download/{id}/{token}.</summary>
        public const string SERVICE_DOWNLOAD_SERVICE = "DocumentService";
        public const string METHOD_DOWNLOAD_SERVICE_OPERATION = "Download";

        /// <summary>Milliseconds before an idle user is logged out.</summary>
        public const double VALUE_SESSION_LOGOUT_TIME = 30 * 60 * 1000;

        /// <summary>Milliseconds between refreshes of the presentation library.</summary>
        public const double VALUE_PRES_LIBRARY_REFRESH_TIME = 60 * 60 * 1000;

        /// <summary>A sync time that marks no sync yet.</summary>
        public const long INVALID_SYNC_DATE = -1;

        /// <summary>Milliseconds between background syncs.</summary>
        public const double VALUE_DEFAULT_BG_SYNC_TIME = 15 * 60 * 1000;

        /// <summary>Milliseconds of user inactivity before a background sync; below the sync time.</summary>
        public const double VALUE_DEFAULT_BG_SYNC_USER_INACTIVITY_TIME = 2 * 60 * 1000;
    }
}
