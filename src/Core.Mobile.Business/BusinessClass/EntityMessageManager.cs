/*
 * Manager type for EntityMessage records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityMessageManager : BaseEntityMessageManager
    {
        public EntityMessageManager() { }
    }
}
