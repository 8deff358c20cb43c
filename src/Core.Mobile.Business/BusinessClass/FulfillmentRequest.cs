/*
 * FulfillmentRequest entity that only adds empty, primary-key and source-instance constructors,
 * each forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FulfillmentRequest : BaseFulfillmentRequest, IFulfillmentRequest
    {
        public FulfillmentRequest() { }
        public FulfillmentRequest(string primaryKey) : base(primaryKey) { }
        public FulfillmentRequest(FulfillmentRequest fulfillmentRequest) : base(fulfillmentRequest) { }
    }
}
