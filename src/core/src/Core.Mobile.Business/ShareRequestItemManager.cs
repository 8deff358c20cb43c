using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseShareRequestItemManager} that provides simplified query methods to use with ShareRequestItem.
	 */
	public class ShareRequestItemManager : BaseShareRequestItemManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseShareRequestItemManager.
		/// </summary>
		public ShareRequestItemManager() : base() {} // Required for the reflection.
	}
}
