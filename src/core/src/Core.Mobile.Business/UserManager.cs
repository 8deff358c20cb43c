/*
 * Static lookups and updates for user records, each building a fresh User or UserManager and
 * working against DBManager.GetDefaultDatabase(), except LoadLatestLoggedUser, which passes null.
 * Queries are built by string formatting, doubling each single quote in inserted values so a name
 * like O'Brien becomes O''Brien and stays inside its literal. Methods returning one user take the
 * first row from ReadAll, so duplicate matches resolve to whichever row comes first.
 */
using System;
using Core.Mobile.Common;
using System.Threading.Tasks;
using System.Linq;


namespace Core.Mobile.Business
{
	/**
	 * A {@link BaseUserManager} that provides simplified query methods to use with User.
	 */
	public class UserManager : BaseUserManager
	{
        public static async Task<string> GetAuthenticationProviderIdForUser(string userId)
        {
            var activeUser = new User();
            await activeUser.Read(userId, DBManager.GetDefaultDatabase());
            // Returns the provider id as Read left it on the new User.
            return activeUser?.AuthenticationProviderId;
        }

        public static async Task<User> LoadLatestLoggedUser()
        {
            // Newest login sorts first so FirstOrDefault yields the most recent user; inactive
            // users are not filtered out.
            var query = "SELECT * FROM User ORDER BY last_login_dt_tm DESC";
            // Passes null as the database, leaving that choice to ReadAll.
            var users = await new UserManager().ReadAll(query, null);
            return users?.FirstOrDefault();
        }

        public static async Task<User> GetUserByUsername(string strUsername)
        {
            // Only rows with active_ind = 1 can match.
            var user = await new UserManager().ReadAll(string.Format("SELECT * FROM User WHERE username = '{0}' AND active_ind = 1", strUsername?.Replace("'", "''")), DBManager.GetDefaultDatabase());
            return user?.FirstOrDefault();
        }

        public static async Task<User> GetUserByUsernameAndAuthProvider(string userName, string authProviderId)
        {
            // Both username and provider must match an active row, so one username can exist under
            // several providers.
            var query = string.Format("SELECT * FROM User WHERE active_ind = 1" +
                                " AND username = '{0}' AND authentication_provider_id = '{1}' ", userName?.Replace("'", "''"), authProviderId?.Replace("'", "''"));

            var result = await new UserManager().ReadAll(query, DBManager.GetDefaultDatabase());
            return result?.FirstOrDefault();
        }

        public static async Task<bool> UserExistsByGuid(string userId)
        {
            var user = new User();
            await user.Read(userId, DBManager.GetDefaultDatabase());
            // Counts as existing only when Read filled in a UserId that is non-empty and differs
            // from Guid.Empty's string form.
            return user != null && !string.IsNullOrEmpty(user.UserId) && user.UserId != Guid.Empty.ToString();
        }

        public static async Task<bool> IsValidUser(string userName, String encryptedPassword)
        {
            // Compares the stored password with the value exactly as passed in; active_ind is not
            // checked here.
            var result = await new UserManager().ReadAll(string.Format("SELECT * FROM user WHERE username = '{0}' AND password ='{1}'", userName?.Replace("'", "''"), encryptedPassword?.Replace("'", "''")), DBManager.GetDefaultDatabase());
            // A null result gives false, because null > 0 is false for a nullable int.
            return result?.Count > 0;
        }

        public static async Task<bool> ResetUserLoginFailure(string userId)
        {
            var user = new User();
            await user.Read(userId, DBManager.GetDefaultDatabase());
            user.FailedLoginCount = 0;
            return await user.Update(DBManager.GetDefaultDatabase());
        }

        public static async Task<bool> IncrementUserLoginFailure(string userId)
        {
            var user = new User();
            await user.Read(userId, DBManager.GetDefaultDatabase());
            // Adds one to the loaded count, e.g. 2 becomes 3, then writes the record back.
            user.FailedLoginCount++;
            return await user.Update(DBManager.GetDefaultDatabase());
        }
    }
}
