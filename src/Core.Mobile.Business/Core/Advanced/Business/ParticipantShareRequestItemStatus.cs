/*
 * Thin entity type with no behavior of its own; each constructor forwards its argument unchanged
 * to the matching base constructor, so all state comes from the base type.
 */
using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Defines the status of who is requesting to share.
    /// </summary>
    public class ParticipantShareRequestItemStatus : BaseParticipantShareRequestItemStatus, IParticipantShareRequestItemStatus
    {

        public ParticipantShareRequestItemStatus() : base()
        {
        }

        public ParticipantShareRequestItemStatus(string primaryKey) : base(primaryKey)
        {
        }

        /// <summary>
        /// Copy constructor; what is copied from the source instance is decided entirely by the
        /// base constructor.
        /// </summary>
        public ParticipantShareRequestItemStatus(ParticipantShareRequestItemStatus participantShareRequestItemStatus) : base(participantShareRequestItemStatus)
        {
        }

    }

}
