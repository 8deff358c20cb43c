/*
 * Manager type for DrugDrugInteraction records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DrugDrugInteractionManager : BaseDrugDrugInteractionManager
    {
        public DrugDrugInteractionManager() { }
    }
}
