/*
 * DataPromotionQueryHistory entity whose empty, primary-key and source-instance constructors each
 * pass straight to the base class and add nothing.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionQueryHistory : BaseDataPromotionQueryHistory, IDataPromotionQueryHistory
    {
        public DataPromotionQueryHistory() { }
        public DataPromotionQueryHistory(string primaryKey) : base(primaryKey) { }
        public DataPromotionQueryHistory(DataPromotionQueryHistory dataPromotionQueryHistory) : base(dataPromotionQueryHistory) { }
    }
}
