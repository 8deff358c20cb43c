/*
 * EntityTag entity with only empty, primary-key and source-instance constructors forwarding to its
 * base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityTag : BaseEntityTag, IEntityTag
    {
        public EntityTag() { }
        public EntityTag(string primaryKey) : base(primaryKey) { }
        public EntityTag(EntityTag entityTag) : base(entityTag) { }
    }
}
