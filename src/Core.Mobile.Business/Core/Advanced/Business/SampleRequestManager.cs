using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The parent object that holds a request for samples.
    /// </summary>
    public class SampleRequestManager : BaseSampleRequestManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public SampleRequestManager() : base()
        {
        }

    }

}
