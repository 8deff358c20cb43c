using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseShareRequestItemEntityShareableContentManager} that provides simplified query methods to use with ShareRequestItemEntityShareableContent.
	 */
	public class ShareRequestItemEntityShareableContentManager : BaseShareRequestItemEntityShareableContentManager
	{
		/// <summary>
		/// Adds no queries of its own; its behaviour comes from
		/// BaseShareRequestItemEntityShareableContentManager.
		/// </summary>
		public ShareRequestItemEntityShareableContentManager() : base() {} // Required for the reflection.
	}
}
