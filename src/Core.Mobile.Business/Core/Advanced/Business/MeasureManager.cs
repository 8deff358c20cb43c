using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// When a third-party integration happens, this object defines one measure which can be saved.
    /// </summary>
    public class MeasureManager : BaseMeasureManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public MeasureManager() : base()
        {
        }

    }

}
