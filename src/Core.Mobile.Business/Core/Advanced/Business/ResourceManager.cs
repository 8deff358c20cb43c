using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Resource are files which are packaged with a presentation.
    /// </summary>
    public class ResourceManager : BaseResourceManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ResourceManager() : base()
        {
        }

    }

}
