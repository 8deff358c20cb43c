/*
 * DocumentDocument entity that only adds empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DocumentDocument : BaseDocumentDocument, IDocumentDocument
    {
        public DocumentDocument() { }
        public DocumentDocument(string primaryKey) : base(primaryKey) { }
        public DocumentDocument(DocumentDocument documentDocument) : base(documentDocument) { }
    }
}
