/*
 * AttestationStatement entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AttestationStatement : BaseAttestationStatement, IAttestationStatement
    {
        public AttestationStatement() { }
        public AttestationStatement(string primaryKey) : base(primaryKey) { }
        public AttestationStatement(AttestationStatement attestationStatement) : base(attestationStatement) { }
    }
}
