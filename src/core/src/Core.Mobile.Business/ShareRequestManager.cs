using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseShareRequestManager} that provides simplified query methods to use with ShareRequest.
	 */
	public class ShareRequestManager : BaseShareRequestManager
	{
		/// <summary>
		/// Adds no queries of its own; it relies on BaseShareRequestManager.
		/// </summary>
		public ShareRequestManager() : base() {} // Required for the reflection.
	}
}
