using Core.Mobile.Business.Constants;
using Core.Mobile.Common;
namespace Core.Mobile.Business
{
    /// <summary>
    /// A sample which can be requested for a user on a particular date.
    /// </summary>
    public class SampleManager : BaseSampleManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public SampleManager() : base()
        {
        }

    }

}
