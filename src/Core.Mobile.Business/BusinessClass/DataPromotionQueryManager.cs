/*
 * Manager type for DataPromotionQuery records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionQueryManager : BaseDataPromotionQueryManager
    {
        public DataPromotionQueryManager() { }
    }
}
