using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// The parent object that holds a request for samples.
    /// </summary>
    public class SampleRequest : BaseSampleRequest, ISampleRequest
    {

        public SampleRequest() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public SampleRequest(string primaryKey) : base(primaryKey)
        {
        }

        public SampleRequest(SampleRequest sampleRequest) : base(sampleRequest)
        {
        }

    }

}
