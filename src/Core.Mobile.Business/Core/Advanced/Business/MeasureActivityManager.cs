using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Multiple measure objects can be saved together to reflect measurement data.  This would be a measure activity treating each measures as the same date/time.
    /// </summary>
    public class MeasureActivityManager : BaseMeasureActivityManager
    {

        /// <summary>
        /// Declares only this constructor; every other member comes from the base manager.
        /// </summary>
        public MeasureActivityManager() : base()
        {
        }

    }

}
