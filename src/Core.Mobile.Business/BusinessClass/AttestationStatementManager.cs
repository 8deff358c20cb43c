/*
 * Manager type for AttestationStatement records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class AttestationStatementManager : BaseAttestationStatementManager
    {
        public AttestationStatementManager() { }
    }
}
