using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseShareableContentGroupManager} that provides simplified query methods to use with ShareableContentGroup.
	 */
	public class ShareableContentGroupManager : BaseShareableContentGroupManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseShareableContentGroupManager.
		/// </summary>
		public ShareableContentGroupManager() : base() {} // Required for the reflection.
	}
}
