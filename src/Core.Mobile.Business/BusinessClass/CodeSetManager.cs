/*
 * Manager type for CodeSet records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeSetManager : BaseCodeSetManager
    {
        public CodeSetManager() { }
    }
}
