/*
 * Manager type for CodeValueCodeValueGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueCodeValueGroupManager : BaseCodeValueCodeValueGroupManager
    {
        public CodeValueCodeValueGroupManager() { }
    }
}
