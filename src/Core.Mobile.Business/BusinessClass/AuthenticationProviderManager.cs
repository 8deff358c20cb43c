/*
 * Manager for authentication provider records, adding two static lookups that each return the
 * first active provider matching a filter, or null when none does.
 */
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public partial class AuthenticationProviderManager : BaseAuthenticationProviderManager
    {
        /// <summary>
        /// Picks a provider flagged default_ind = 1. With several matches the query has no ORDER
        /// BY, so which one comes first is not fixed.
        /// </summary>
        public static async Task<AuthenticationProvider> GetDefaultAuthProvider()
        {
            string selectBy = "SELECT * FROM AuthenticationProvider WHERE default_ind = 1 AND active_ind = 1";
            List<AuthenticationProvider> searchResults = await new AuthenticationProviderManager().ReadAll(selectBy);

            return searchResults?.FirstOrDefault();
        }

        /// <summary>
        /// Matches on the standard provider type id from Common.Constants.
        /// </summary>
        public static async Task<AuthenticationProvider> GetStandardAuthProvider()
        {
            string selectBy = $"SELECT * FROM AuthenticationProvider WHERE active_ind = 1 AND authentication_provider_type_id = '{Common.Constants.AUTH_TYPE_STANDARD}'";
            List<AuthenticationProvider> searchResults = await new AuthenticationProviderManager().ReadAll(selectBy);
            return searchResults?.FirstOrDefault();
        }

        public AuthenticationProviderManager() { }
    }
}
