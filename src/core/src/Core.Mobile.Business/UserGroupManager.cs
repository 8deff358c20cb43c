using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseUserGroupManager} that provides simplified query methods to use with UserGroup.
	 */
	public class UserGroupManager : BaseUserGroupManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseUserGroupManager.
        /// </summary>
        public UserGroupManager() : base() {} // Required for reflection
	}
}
