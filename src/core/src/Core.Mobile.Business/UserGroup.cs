using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the UserGroup
	 */
	public class UserGroup : BaseUserGroup, IUserGroup
	{
		public UserGroup() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public UserGroup(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseUserGroup decides which fields are copied from the source.
        /// </summary>
        public UserGroup(UserGroup userGroup) : base(userGroup) { }

    }
}
