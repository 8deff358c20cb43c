/*
 * Manager type for DataPromotionQueryHistory records; it declares only a parameterless
 * constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionQueryHistoryManager : BaseDataPromotionQueryHistoryManager
    {
        public DataPromotionQueryHistoryManager() { }
    }
}
