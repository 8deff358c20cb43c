using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The parent object which invites multiple users into it.  The process is to send an invitation per user, and then to create a linked invitation response for each user.
    /// </summary>
    public class InvitationManager : BaseInvitationManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited from the base manager.
        /// </summary>
        public InvitationManager() : base()
        {
        }

    }

}
