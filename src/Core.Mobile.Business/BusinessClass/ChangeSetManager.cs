/*
 * Manager type for ChangeSet records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ChangeSetManager : BaseChangeSetManager
    {
        public ChangeSetManager() { }
    }
}
