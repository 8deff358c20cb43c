/*
 * Manager type for EntityShareableContent records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityShareableContentManager : BaseEntityShareableContentManager
    {
        public EntityShareableContentManager() { }
    }
}
