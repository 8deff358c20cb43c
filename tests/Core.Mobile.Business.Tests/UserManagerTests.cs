/*
 * Checks UserManager and AuthenticationProviderManager against users and providers saved in the
 * default database. It covers lookups by username, provider and id, password validation, the login
 * failure counter, the most recent login, and the default and standard providers. Unique usernames
 * and provider ids keep each lookup to the rows its test made.
 */
using System;
using System.Threading.Tasks;
using Core.Mobile.Common;
using Xunit;

namespace Core.Mobile.Business.Tests
{
    public class UserManagerTests
    {
        private static async Task<User> SaveUser(string providerId, DateTime lastLogin)
        {
            // A Guid in the username keeps username lookups to this one user in the shared
            // database.
            var user = new User { Username = "user-" + Guid.NewGuid(), Password = "secret", AuthenticationProviderId = providerId, LastLoginDtTm = lastLogin };
            Assert.True(await user.Create(DBManager.GetDefaultDatabase()));
            return user;
        }

        [Fact]
        public async Task UsersAreFoundByNameProviderAndPassword()
        {
            var providerId = Guid.NewGuid().ToString();
            var user = await SaveUser(providerId, DateTime.UtcNow);

            Assert.Equal(user.UserId, (await UserManager.GetUserByUsername(user.Username)).UserId);
            Assert.Equal(user.UserId, (await UserManager.GetUserByUsernameAndAuthProvider(user.Username, providerId)).UserId);
            // The right username under another provider id finds no user.
            Assert.Null(await UserManager.GetUserByUsernameAndAuthProvider(user.Username, Guid.NewGuid().ToString()));
            Assert.Equal(providerId, await UserManager.GetAuthenticationProviderIdForUser(user.UserId));
            Assert.True(await UserManager.IsValidUser(user.Username, "secret"));
            Assert.False(await UserManager.IsValidUser(user.Username, "wrong"));
        }

        [Fact]
        public async Task LoginFailuresCountUpAndReset()
        {
            var user = await SaveUser(null, DateTime.UtcNow);
            Assert.True(await UserManager.IncrementUserLoginFailure(user.UserId));
            Assert.True(await UserManager.IncrementUserLoginFailure(user.UserId));
            // Two increments leave a count of 2, and the reset brings it back to 0.
            Assert.Equal(2, (await UserManager.GetUserByUsername(user.Username)).FailedLoginCount);

            Assert.True(await UserManager.ResetUserLoginFailure(user.UserId));
            Assert.Equal(0, (await UserManager.GetUserByUsername(user.Username)).FailedLoginCount);
        }

        [Fact]
        public async Task LatestLoggedUserAndUserExistence()
        {
            var earlier = await SaveUser(null, DateTime.UtcNow.AddDays(-1));
            // A login time a day ahead keeps this user the latest, even against users other tests
            // save with the current time.
            var latest = await SaveUser(null, DateTime.UtcNow.AddDays(1));

            Assert.Equal(latest.UserId, (await UserManager.LoadLatestLoggedUser()).UserId);
            Assert.True(await UserManager.UserExistsByGuid(earlier.UserId));
            Assert.False(await UserManager.UserExistsByGuid(Guid.NewGuid().ToString()));
        }

        [Fact]
        public async Task DefaultAndStandardAuthProviders()
        {
            var standard = new AuthenticationProvider { Name = "Standard", AuthenticationProviderTypeId = Common.Constants.AUTH_TYPE_STANDARD };
            // The default is chosen by the IsDefault flag and the standard provider by the
            // AUTH_TYPE_STANDARD type id, so each lookup below returns a different provider.
            var corporate = new AuthenticationProvider { Name = "Corporate", AuthenticationProviderTypeId = Guid.NewGuid().ToString(), IsDefault = true };
            Assert.True(await standard.Create(null));
            Assert.True(await corporate.Create(null));

            Assert.Equal(corporate.AuthenticationProviderId, (await AuthenticationProviderManager.GetDefaultAuthProvider()).AuthenticationProviderId);
            Assert.Equal(standard.AuthenticationProviderId, (await AuthenticationProviderManager.GetStandardAuthProvider()).AuthenticationProviderId);
        }
    }
}
