using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Python scripts can be stored and versioned by using this object
    /// </summary>
    public class ModuleVersionManager : BaseModuleVersionManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ModuleVersionManager() : base()
        {
        }

    }

}
