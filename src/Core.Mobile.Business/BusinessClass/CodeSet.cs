/*
 * CodeSet entity with only empty, primary-key and source-instance constructors forwarding to its
 * base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CodeSet : BaseCodeSet, ICodeSet
    {
        public CodeSet() { }
        public CodeSet(string primaryKey) : base(primaryKey) { }
        public CodeSet(CodeSet codeSet) : base(codeSet) { }
    }
}
