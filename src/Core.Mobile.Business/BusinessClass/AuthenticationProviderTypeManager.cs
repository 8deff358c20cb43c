/*
 * Manager type for AuthenticationProviderType records; it declares only a parameterless
 * constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AuthenticationProviderTypeManager : BaseAuthenticationProviderTypeManager
    {
        public AuthenticationProviderTypeManager() { }
    }
}
