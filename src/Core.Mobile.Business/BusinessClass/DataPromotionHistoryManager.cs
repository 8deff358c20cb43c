/*
 * Manager type for DataPromotionHistory records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionHistoryManager : BaseDataPromotionHistoryManager
    {
        public DataPromotionHistoryManager() { }
    }
}
