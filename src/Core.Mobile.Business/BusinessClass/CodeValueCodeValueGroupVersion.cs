/*
 * CodeValueCodeValueGroupVersion entity; its three constructors (empty, primary key, source
 * instance) each pass straight to the base class and add no logic of their own.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueCodeValueGroupVersion : BaseCodeValueCodeValueGroupVersion, ICodeValueCodeValueGroupVersion
    {
        public CodeValueCodeValueGroupVersion() : base() { }
        public CodeValueCodeValueGroupVersion(string primaryKey) : base(primaryKey) { }
        public CodeValueCodeValueGroupVersion(CodeValueCodeValueGroupVersion codeValueCodeValueGroupVersion) : base(codeValueCodeValueGroupVersion) { }
    }
}
