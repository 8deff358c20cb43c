/*
 * DataPromotion entity with only empty, primary-key and source-instance constructors, each
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class DataPromotion : BaseDataPromotion, IDataPromotion
    {
        public DataPromotion() { }
        public DataPromotion(string primaryKey) : base(primaryKey) { }
        public DataPromotion(DataPromotion dataPromotion) : base(dataPromotion) { }
    }
}
