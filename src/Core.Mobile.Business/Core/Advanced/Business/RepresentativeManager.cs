using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a sales representative which is a type of user account.
    /// </summary>
    public class RepresentativeManager : BaseRepresentativeManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public RepresentativeManager() : base()
        {
        }

    }

}
