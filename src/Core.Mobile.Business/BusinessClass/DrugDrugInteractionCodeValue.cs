/*
 * DrugDrugInteractionCodeValue entity whose three constructors (empty, primary key, source
 * instance) each pass straight to the base class and add nothing.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DrugDrugInteractionCodeValue : BaseDrugDrugInteractionCodeValue, IDrugDrugInteractionCodeValue
    {
        public DrugDrugInteractionCodeValue() { }
        public DrugDrugInteractionCodeValue(string primaryKey) : base(primaryKey) { }
        public DrugDrugInteractionCodeValue(DrugDrugInteractionCodeValue drugDrugInteractionCodeValue) : base(drugDrugInteractionCodeValue) { }
    }
}
