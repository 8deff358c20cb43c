using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A session object represents one "login" session on the user's device.  Every time a login occurs a new session will be created.
    /// </summary>
    public class SessionManager : BaseSessionManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited.
        /// </summary>
        public SessionManager() : base()
        {
        }

    }

}
