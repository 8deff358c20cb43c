using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseUserAgentManager} that provides simplified query methods to use with UserAgent.
	 */
	public class UserAgentManager : BaseUserAgentManager
	{
        /// <summary>
        /// Adds no queries of its own; it relies on BaseUserAgentManager.
        /// </summary>
        public UserAgentManager() : base() {} // Required for reflection
	}
}
