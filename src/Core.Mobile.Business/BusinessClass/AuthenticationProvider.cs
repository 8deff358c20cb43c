/*
 * AuthenticationProvider entity whose three constructors (empty, primary key, source instance) all
 * forward to the base class without added logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AuthenticationProvider : BaseAuthenticationProvider, IAuthenticationProvider
    {
        public AuthenticationProvider() : base() { }
        public AuthenticationProvider(string primaryKey) : base(primaryKey) { }
        public AuthenticationProvider(AuthenticationProvider authenticationProvider) : base(authenticationProvider) { }
    }
}
