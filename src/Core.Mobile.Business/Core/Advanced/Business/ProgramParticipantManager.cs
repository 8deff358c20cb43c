using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a person in a program which participants are assigned to.
    /// </summary>
    public class ProgramParticipantManager : BaseProgramParticipantManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ProgramParticipantManager() : base()
        {
        }

    }

}
