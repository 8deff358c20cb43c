using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents the limit for samples for a medication type.
    /// </summary>
    public class SampleLimit : BaseSampleLimit, ISampleLimit
    {

        public SampleLimit() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public SampleLimit(string primaryKey) : base(primaryKey)
        {
        }

        public SampleLimit(SampleLimit sampleLimit) : base(sampleLimit)
        {
        }

    }

}
