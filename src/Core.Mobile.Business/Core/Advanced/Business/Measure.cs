using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// When a third-party integration happens, this object defines one measure which can be saved.
    /// </summary>
    public class Measure : BaseMeasure, IMeasure
    {

        public Measure() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Measure(string primaryKey) : base(primaryKey)
        {
        }

        public Measure(Measure measure) : base(measure)
        {
        }

    }

}
