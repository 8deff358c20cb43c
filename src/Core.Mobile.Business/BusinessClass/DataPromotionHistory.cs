/*
 * DataPromotionHistory entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionHistory : BaseDataPromotionHistory, IDataPromotionHistory
    {
        public DataPromotionHistory() { }
        public DataPromotionHistory(string primaryKey) : base(primaryKey) { }
        public DataPromotionHistory(DataPromotionHistory dataPromotionHistory) : base(dataPromotionHistory) { }
    }
}
