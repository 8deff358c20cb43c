/*
 * Manager type for AuthenticationLog records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AuthenticationLogManager : BaseAuthenticationLogManager
    {
        public AuthenticationLogManager() { }
    }
}
