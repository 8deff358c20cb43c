namespace Core.Mobile.Business.Constants
{
	/**
	 * The setting codes of the application's service URLs and intervals
	 */
	public static class SettingType
	{
		public const string EXCHANGE_SERVICE_URL = "EXCHANGE_SERVICE_URL";
		public const string ENVIRONMENT_SERVICE_URL = "ENVIRONMENT_SERVICE_URL";
		public const string APPOINTMENT_AGGREGATION_INTERVAL = "APPOINTMENT_AGGREGATION_INTERVAL";
		public const string PRESENTATION_LIBRARY_REFRESH_INTERVAL = "PRESENTATION_LIBRARY_REFRESH_INTERVAL";
	}
}
