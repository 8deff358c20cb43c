/*
 * Manager type for CodeValueCodeValueGroupVersion records; it declares only a parameterless
 * constructor and nothing else.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueCodeValueGroupVersionManager : BaseCodeValueCodeValueGroupVersionManager
    {
        public CodeValueCodeValueGroupVersionManager() { }
    }
}
