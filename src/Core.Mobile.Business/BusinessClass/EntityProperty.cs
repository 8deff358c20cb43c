/*
 * EntityProperty entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityProperty : BaseEntityProperty, IEntityProperty
    {
        public EntityProperty() { }
        public EntityProperty(string primaryKey) : base(primaryKey) { }
        public EntityProperty(EntityProperty entityProperty) : base(entityProperty) { }
    }
}
