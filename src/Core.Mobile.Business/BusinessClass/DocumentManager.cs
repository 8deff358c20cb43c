/*
 * Manager type for Document records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DocumentManager : BaseDocumentManager
    {
        public DocumentManager() { }
    }
}
