/*
 * DrugDrugInteraction entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DrugDrugInteraction : BaseDrugDrugInteraction, IDrugDrugInteraction
    {
        public DrugDrugInteraction() { }
        public DrugDrugInteraction(string primaryKey) : base(primaryKey) { }
        public DrugDrugInteraction(DrugDrugInteraction drugDrugInteraction) : base(drugDrugInteraction) { }
    }
}
