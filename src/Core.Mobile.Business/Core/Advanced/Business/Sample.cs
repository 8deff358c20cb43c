using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A sample which can be requested for a user on a particular date.
    /// </summary>
    public class Sample : BaseSample, ISample
    {

        public Sample() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; nothing else is declared here.
        /// </summary>
        public Sample(string primaryKey) : base(primaryKey)
        {
        }

        public Sample(Sample sample) : base(sample)
        {
        }

    }

}
