using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds the multiple line items belonging to the parent object.
    /// </summary>
    public class SampleRequestItemManager : BaseSampleRequestItemManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public SampleRequestItemManager() : base()
        {
        }

    }

}
