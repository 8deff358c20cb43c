/*
 * EntityAction entity with only empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityAction : BaseEntityAction, IEntityAction
    {
        public EntityAction() { }
        public EntityAction(string primaryKey) : base(primaryKey) { }
        public EntityAction(EntityAction entityAction) : base(entityAction) { }
    }
}
