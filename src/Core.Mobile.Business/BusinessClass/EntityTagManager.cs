/*
 * Manager type for EntityTag records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityTagManager : BaseEntityTagManager
    {
        public EntityTagManager() { }
    }
}
