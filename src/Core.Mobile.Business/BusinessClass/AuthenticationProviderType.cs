/*
 * AuthenticationProviderType entity whose three constructors (empty, primary key, source instance)
 * each pass straight to the base class and add nothing.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AuthenticationProviderType : BaseAuthenticationProviderType, IAuthenticationProviderType
    {
        public AuthenticationProviderType() : base() { }
        public AuthenticationProviderType(string primaryKey) : base(primaryKey) { }
        public AuthenticationProviderType(AuthenticationProviderType authenticationProviderType) : base(authenticationProviderType) { }
    }
}
