using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the UserAgent
	 */
	public class UserAgent : BaseUserAgent, IUserAgent
	{
		public UserAgent() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public UserAgent(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseUserAgent decides which fields are copied from the source.
        /// </summary>
        public UserAgent(UserAgent userAgent) : base(userAgent) { }

    }
}
