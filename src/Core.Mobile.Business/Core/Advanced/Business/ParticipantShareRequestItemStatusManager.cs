using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Defines the status of who is requesting to share.
    /// </summary>
    public class ParticipantShareRequestItemStatusManager : BaseParticipantShareRequestItemStatusManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited.
        /// </summary>
        public ParticipantShareRequestItemStatusManager() : base()
        {
        }

    }

}
