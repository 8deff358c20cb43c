/*
 * CodeValue entity with only empty, primary-key and source-instance constructors forwarding to its
 * base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeValue : BaseCodeValue, ICodeValue
    {
        public CodeValue() : base() { }
        public CodeValue(string primaryKey) : base(primaryKey) { }
        public CodeValue(CodeValue codeValue) : base(codeValue) { }
    }
}
