/*
 * Manager type for EntityTopic records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityTopicManager : BaseEntityTopicManager
    {
        public EntityTopicManager() { }
    }
}
