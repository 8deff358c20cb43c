using Core.Mobile.Common;


namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseShareableContentManager} that provides simplified query methods to use with ShareableContent.
	 */
	public class ShareableContentManager : BaseShareableContentManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseShareableContentManager.
		/// </summary>
		public ShareableContentManager() : base() {} // Required for the reflection.
	}
}
