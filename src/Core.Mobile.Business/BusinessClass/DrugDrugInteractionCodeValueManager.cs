/*
 * Manager type for DrugDrugInteractionCodeValue records; it declares only a parameterless
 * constructor and nothing else.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DrugDrugInteractionCodeValueManager : BaseDrugDrugInteractionCodeValueManager
    {
        public DrugDrugInteractionCodeValueManager() { }
    }
}
