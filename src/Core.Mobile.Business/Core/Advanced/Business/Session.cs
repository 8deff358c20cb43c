using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A session object represents one "login" session on the user's device.  Every time a login occurs a new session will be created.
    /// </summary>
    public class Session : BaseSession, ISession
    {

        public Session() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Session(string primaryKey) : base(primaryKey)
        {
        }

        public Session(Session session) : base(session)
        {
        }

    }

}
