/*
 * Manager type for Client_syvovik records; its parameterless constructor calls the base one.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Client_syvovikManager : BaseClient_syvovikManager
    {
        public Client_syvovikManager() : base() { }
    }
}
