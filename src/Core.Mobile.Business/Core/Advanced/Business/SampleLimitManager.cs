using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents the limit for samples for a medication type.
    /// </summary>
    public class SampleLimitManager : BaseSampleLimitManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public SampleLimitManager() : base()
        {
        }

    }

}
