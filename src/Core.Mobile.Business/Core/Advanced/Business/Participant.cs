using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a person that's participating in a program.
    /// </summary>
    public class Participant : BaseParticipant, IParticipant
    {

        public Participant() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Participant(string primaryKey) : base(primaryKey)
        {
        }

        public Participant(Participant participant) : base(participant)
        {
        }

    }

}
