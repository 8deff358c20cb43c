/*
 * Manager type for DrugDrugInteractionGroup records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DrugDrugInteractionGroupManager : BaseDrugDrugInteractionGroupManager
    {
        public DrugDrugInteractionGroupManager() { }
    }
}
