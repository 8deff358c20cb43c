using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Defines a group of modules and all subsequent slides, resources, etc. to make up a sellable module
    /// </summary>
    public class PresentationManager : BasePresentationManager
    {

        /// <summary>
        /// ReadAll, used throughout Presentation, is inherited, not declared here.
        /// </summary>
        public PresentationManager() : base()
        {
        }

    }

}
