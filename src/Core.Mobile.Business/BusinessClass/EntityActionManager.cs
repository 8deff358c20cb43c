/*
 * Manager type for EntityAction records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityActionManager : BaseEntityActionManager
    {
        public EntityActionManager() { }
    }
}
