using Core.Mobile.Common;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	/**
	 * Represents the User
	 */
	public class User : BaseUser, IUser
	{
		public User() : base() {} // Required for the reflection.

        /* CONSTRUCTORS */
        public User(string primaryKey) : base(primaryKey) { }

        /// <summary>
        /// Copy constructor; BaseUser decides which fields, including the password, are copied from
        /// the source.
        /// </summary>
        public User(User user) : base(user) { }

		/* METHODS */
		public async Task DecryptPassword()
		{
		}
	}
}
