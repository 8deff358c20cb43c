/*
 * Manager type for FulfillmentRequestParticipant records; it declares only a parameterless
 * constructor and nothing else.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FulfillmentRequestParticipantManager : BaseFulfillmentRequestParticipantManager
    {
        public FulfillmentRequestParticipantManager() { }
    }
}
