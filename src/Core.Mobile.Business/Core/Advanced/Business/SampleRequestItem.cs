using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds the multiple line items belonging to the parent object.
    /// </summary>
    public class SampleRequestItem : BaseSampleRequestItem, ISampleRequestItem
    {

        public SampleRequestItem() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class; this type declares no members of its own.
        /// </summary>
        public SampleRequestItem(string primaryKey) : base(primaryKey)
        {
        }

        public SampleRequestItem(SampleRequestItem sampleRequestItem) : base(sampleRequestItem)
        {
        }

    }

}
