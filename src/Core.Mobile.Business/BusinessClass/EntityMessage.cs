/*
 * EntityMessage entity with only empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityMessage : BaseEntityMessage, IEntityMessage
    {
        public EntityMessage() { }
        public EntityMessage(string primaryKey) : base(primaryKey) { }
        public EntityMessage(EntityMessage entityMessage) : base(entityMessage) { }
    }
}
