/*
 * Diagnosis entity with only empty, primary-key and source-instance constructors forwarding to its
 * base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Diagnosis : BaseDiagnosis, IDiagnosis
    {
        public Diagnosis() { }
        public Diagnosis(string primaryKey) : base(primaryKey) { }
        public Diagnosis(Diagnosis diagnosis) : base(diagnosis) { }
    }
}
