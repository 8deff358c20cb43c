using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a person in a program which participants are assigned to.
    /// </summary>
    public class ProgramParticipant : BaseProgramParticipant, IProgramParticipant
    {

        public ProgramParticipant() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class; this type declares no members of its own.
        /// </summary>
        public ProgramParticipant(string primaryKey) : base(primaryKey)
        {
        }

        public ProgramParticipant(ProgramParticipant programParticipant) : base(programParticipant)
        {
        }

    }

}
