/*
 * ChangeSet entity with only empty, primary-key and source-instance constructors forwarding to its
 * base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ChangeSet : BaseChangeSet, IChangeSet
    {
        public ChangeSet() { }
        public ChangeSet(string primaryKey) : base(primaryKey) { }
        public ChangeSet(ChangeSet changeSet) : base(changeSet) { }
    }
}
