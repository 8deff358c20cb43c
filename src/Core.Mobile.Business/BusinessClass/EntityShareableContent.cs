/*
 * EntityShareableContent entity whose three constructors (empty, primary key, source instance) all
 * forward to the base class without added logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityShareableContent : BaseEntityShareableContent, IEntityShareableContent
    {
        public EntityShareableContent() { }
        public EntityShareableContent(string primaryKey) : base(primaryKey) { }
        public EntityShareableContent(EntityShareableContent entityShareableContent) : base(entityShareableContent) { }
    }
}
