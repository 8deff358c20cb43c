/*
 * DrugDrugInteractionGroup entity whose empty, primary-key and source-instance constructors each
 * pass straight to the base class and add nothing.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DrugDrugInteractionGroup : BaseDrugDrugInteractionGroup, IDrugDrugInteractionGroup
    {
        public DrugDrugInteractionGroup() { }
        public DrugDrugInteractionGroup(string primaryKey) : base(primaryKey) { }
        public DrugDrugInteractionGroup(DrugDrugInteractionGroup drugDrugInteractionGroup) : base(drugDrugInteractionGroup) { }
    }
}
