/*
 * Manager type for CodeValueGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueGroupManager : BaseCodeValueGroupManager
    {
        public CodeValueGroupManager() { }
    }
}
