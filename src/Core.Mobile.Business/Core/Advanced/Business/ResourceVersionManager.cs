using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Contains the version of each resource within a presentation.
    /// </summary>
    public class ResourceVersionManager : BaseResourceVersionManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ResourceVersionManager() : base()
        {
        }

    }

}
