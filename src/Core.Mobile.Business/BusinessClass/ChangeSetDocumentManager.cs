/*
 * Manager type for ChangeSetDocument records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ChangeSetDocumentManager : BaseChangeSetDocumentManager
    {
        public ChangeSetDocumentManager() { }
    }
}
