using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The parent object which invites multiple users into it.  The process is to send an invitation per user, and then to create a linked invitation response for each user.
    /// </summary>
    public class Invitation : BaseInvitation, IInvitation
    {

        public Invitation() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class; invitations add no members of their own
        /// here.
        /// </summary>
        public Invitation(string primaryKey) : base(primaryKey)
        {
        }

        public Invitation(Invitation invitation) : base(invitation)
        {
        }

    }

}
