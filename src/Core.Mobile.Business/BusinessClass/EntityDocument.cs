/*
 * EntityDocument entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EntityDocument : BaseEntityDocument, IEntityDocument
    {
        public EntityDocument() { }
        public EntityDocument(string primaryKey) : base(primaryKey) { }
        public EntityDocument(EntityDocument entityDocument) : base(entityDocument) { }
    }
}
