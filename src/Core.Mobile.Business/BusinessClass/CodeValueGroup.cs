/*
 * CodeValueGroup entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValueGroup : BaseCodeValueGroup, ICodeValueGroup
    {
        public CodeValueGroup() : base() { }
        public CodeValueGroup(string primaryKey) : base(primaryKey) { }
        public CodeValueGroup(CodeValueGroup codeValueGroup) : base(codeValueGroup) { }
    }
}
