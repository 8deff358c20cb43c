/*
 * Manager type for Client records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ClientManager : BaseClientManager
    {
        public ClientManager() { }
    }
}
