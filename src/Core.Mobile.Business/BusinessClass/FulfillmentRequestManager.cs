/*
 * Manager type for FulfillmentRequest records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class FulfillmentRequestManager : BaseFulfillmentRequestManager
    {
        public FulfillmentRequestManager() { }
    }
}
