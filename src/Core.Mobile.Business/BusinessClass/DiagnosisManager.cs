/*
 * Manager type for Diagnosis records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DiagnosisManager : BaseDiagnosisManager
    {
        public DiagnosisManager() { }
    }
}
