using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseShareableContentFulfillmentMethodManager} that provides simplified query methods to use with ShareableContentFulfillmentMethod.
	 */
	public class ShareableContentFulfillmentMethodManager : BaseShareableContentFulfillmentMethodManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseShareableContentFulfillmentMethodManager.
		/// </summary>
		public ShareableContentFulfillmentMethodManager() : base() {} // Required for the reflection.
	}
}
