/*
 * ChangeSetDocument entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ChangeSetDocument : BaseChangeSetDocument, IChangeSetDocument
    {
        public ChangeSetDocument() { }
        public ChangeSetDocument(string primaryKey) : base(primaryKey) { }
        public ChangeSetDocument(ChangeSetDocument changeSetDocument) : base(changeSetDocument) { }
    }
}
