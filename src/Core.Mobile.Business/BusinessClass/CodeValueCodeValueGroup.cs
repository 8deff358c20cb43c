/*
 * CodeValueCodeValueGroup entity whose empty, primary-key and source-instance constructors each
 * pass straight to the base class and add nothing.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueCodeValueGroup : BaseCodeValueCodeValueGroup, ICodeValueCodeValueGroup
    {
        public CodeValueCodeValueGroup() : base() { }
        public CodeValueCodeValueGroup(string primaryKey) : base(primaryKey) { }
        public CodeValueCodeValueGroup(CodeValueCodeValueGroup codeValueCodeValueGroup) : base(codeValueCodeValueGroup) { }
    }
}
