using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseUserPermissionManager} that provides simplified query methods to use with UserPermission.
	 */
	public class UserPermissionManager : BaseUserPermissionManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseUserPermissionManager.
        /// </summary>
        public UserPermissionManager() : base() {} // Required for reflection
	}
}
