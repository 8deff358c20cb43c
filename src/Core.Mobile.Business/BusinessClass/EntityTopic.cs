/*
 * EntityTopic entity with only empty, primary-key and source-instance constructors forwarding to
 * its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityTopic : BaseEntityTopic, IEntityTopic
    {
        public EntityTopic() { }
        public EntityTopic(string primaryKey) : base(primaryKey) { }
        public EntityTopic(EntityTopic entityTopic) : base(entityTopic) { }
    }
}
