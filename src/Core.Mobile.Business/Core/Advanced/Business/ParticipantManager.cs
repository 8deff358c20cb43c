using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a person that's participating in a program.
    /// </summary>
    public class ParticipantManager : BaseParticipantManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ParticipantManager() : base()
        {
        }

    }

}
