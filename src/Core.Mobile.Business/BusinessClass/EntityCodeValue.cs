/*
 * EntityCodeValue entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityCodeValue : BaseEntityCodeValue, IEntityCodeValue
    {
        public EntityCodeValue() { }
        public EntityCodeValue(string primaryKey) : base(primaryKey) { }
        public EntityCodeValue(EntityCodeValue entityCodeValue) : base(entityCodeValue) { }
    }
}
