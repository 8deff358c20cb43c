using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A database enhancement relating a provider to a specialty.  Since this is a many to many table, an alternate structure is implemented which also provides the benefit of capturing the creation date of the record.
    /// </summary>
    public class ProviderSpecialtyManager : BaseProviderSpecialtyManager
    {

        /// <summary>
        /// Declares only this constructor, so every other member, including reads and writes, comes
        /// from the base manager.
        /// </summary>
        public ProviderSpecialtyManager() : base()
        {
        }

    }

}
