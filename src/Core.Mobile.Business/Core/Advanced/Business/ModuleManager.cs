using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Defines a sequential order of slides.  Typically used to define a module which has a title and which contains multiple slides.
    /// </summary>
    public class ModuleManager : BaseModuleManager
    {

        /// <summary>
        /// ReadAll, used by Presentation.FirstModule, is inherited, not declared here.
        /// </summary>
        public ModuleManager() : base()
        {
        }

    }

}
