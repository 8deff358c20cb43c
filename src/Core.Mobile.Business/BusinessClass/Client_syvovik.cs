/*
 * Client_syvovik entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base class.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Client_syvovik : BaseClient_syvovik, IClient_syvovik
    {
        public Client_syvovik() : base() { }
        public Client_syvovik(string primaryKey) : base(primaryKey) { }
        public Client_syvovik(Client_syvovik clientSyvovik) : base(clientSyvovik) { }
    }
}
