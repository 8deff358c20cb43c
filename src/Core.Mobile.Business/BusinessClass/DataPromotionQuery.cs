/*
 * DataPromotionQuery entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotionQuery : BaseDataPromotionQuery, IDataPromotionQuery
    {
        public DataPromotionQuery() { }
        public DataPromotionQuery(string primaryKey) : base(primaryKey) { }
        public DataPromotionQuery(DataPromotionQuery dataPromotionQuery) : base(dataPromotionQuery) { }
    }
}
