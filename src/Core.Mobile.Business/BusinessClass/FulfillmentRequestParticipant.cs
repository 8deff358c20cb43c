/*
 * FulfillmentRequestParticipant entity; its three constructors (empty, primary key, source
 * instance) each pass straight to the base class and add no logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FulfillmentRequestParticipant : BaseFulfillmentRequestParticipant, IFulfillmentRequestParticipant
    {
        public FulfillmentRequestParticipant() { }
        public FulfillmentRequestParticipant(string primaryKey) : base(primaryKey) { }
        public FulfillmentRequestParticipant(FulfillmentRequestParticipant fulfillmentRequestParticipant) : base(fulfillmentRequestParticipant) { }
    }
}
