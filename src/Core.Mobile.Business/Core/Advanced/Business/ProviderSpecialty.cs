using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A database enhancement relating a provider to a specialty.  Since this is a many to many table, an alternate structure is implemented which also provides the benefit of capturing the creation date of the record.
    /// </summary>
    public class ProviderSpecialty : BaseProviderSpecialty, IProviderSpecialty
    {

        public ProviderSpecialty() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type declares no fields, so the
        /// creation date and both links live in the base.
        /// </summary>
        public ProviderSpecialty(string primaryKey) : base(primaryKey)
        {
        }

        public ProviderSpecialty(ProviderSpecialty providerSpecialty) : base(providerSpecialty)
        {
        }

    }

}
