/*
 * Manager type for EntityProperty records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityPropertyManager : BaseEntityPropertyManager
    {
        public EntityPropertyManager() { }
    }
}
