using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Each batch contains references to manufacturer.
    /// </summary>
    public class ManufacturerManager : BaseManufacturerManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ManufacturerManager() : base()
        {
        }

    }

}
