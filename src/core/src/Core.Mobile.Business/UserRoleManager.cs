using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseUserRoleManager} that provides simplified query methods to use with UserRole.
	 */
	public class UserRoleManager : BaseUserRoleManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseUserRoleManager.
        /// </summary>
        public UserRoleManager() : base() {} // Required for reflection
	}
}
