using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Allows module objects to be grouped together.
    /// </summary>
    public class PresentationGroupManager : BasePresentationGroupManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public PresentationGroupManager() : base()
        {
        }

    }

}
