/*
 * Manager type for DataPromotion records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionManager : BaseDataPromotionManager
    {
        public DataPromotionManager() { }
    }
}
