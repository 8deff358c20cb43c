/*
 * Manager type for DocumentDocument records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DocumentDocumentManager : BaseDocumentDocumentManager
    {
        public DocumentDocumentManager() { }
    }
}
