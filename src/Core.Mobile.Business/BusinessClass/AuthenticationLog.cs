/*
 * AuthenticationLog entity whose empty, primary-key and source-instance constructors each forward
 * to the base class unchanged.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AuthenticationLog : BaseAuthenticationLog, IAuthenticationLog
    {
        public AuthenticationLog() : base() { }
        public AuthenticationLog(string primaryKey) : base(primaryKey) { }
        public AuthenticationLog(AuthenticationLog authenticationLog) : base(authenticationLog) { }
    }
}
