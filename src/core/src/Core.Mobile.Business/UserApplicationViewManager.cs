using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseUserApplicationViewManager} that provides simplified query methods to use with UserApplicationView.
	 */
	public class UserApplicationViewManager : BaseUserApplicationViewManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseUserApplicationViewManager.
        /// </summary>
        public UserApplicationViewManager() : base() {} // Required for reflection
	}
}
