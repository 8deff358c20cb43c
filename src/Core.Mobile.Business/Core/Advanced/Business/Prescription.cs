using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Specifies objects linking a Product to a Prescription.
    /// </summary>
    public class Prescription : BasePrescription, IPrescription
    {

        public Prescription() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Prescription(string primaryKey) : base(primaryKey)
        {
        }

        public Prescription(Prescription prescription) : base(prescription)
        {
        }

    }

}
