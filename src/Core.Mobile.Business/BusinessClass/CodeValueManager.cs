/*
 * Manager type for CodeValue records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueManager : BaseCodeValueManager
    {
        public CodeValueManager() { }
    }
}
