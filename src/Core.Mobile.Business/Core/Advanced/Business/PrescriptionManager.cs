using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Specifies objects linking a Product to a Prescription.
    /// </summary>
    public class PrescriptionManager : BasePrescriptionManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public PrescriptionManager() : base()
        {
        }

    }

}
