using Core.Mobile.Business.Constants;
    
namespace Core.Mobile.Business
{
    /// <summary>
    /// Multiple measure objects can be saved together to reflect measurement data.  This would be a measure activity treating each measures as the same date/time.
    /// </summary>
    public class MeasureActivity : BaseMeasureActivity, IMeasureActivity
    {

        public MeasureActivity() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type has no fields, so all state
        /// lives there.
        /// </summary>
        public MeasureActivity(string primaryKey) : base(primaryKey)
        {
        }

        public MeasureActivity(MeasureActivity measureActivity) : base(measureActivity)
        {
        }

    }

}
