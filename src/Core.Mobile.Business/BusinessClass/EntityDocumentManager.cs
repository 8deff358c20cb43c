/*
 * Manager type for EntityDocument records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityDocumentManager : BaseEntityDocumentManager
    {
        public EntityDocumentManager() { }
    }
}
