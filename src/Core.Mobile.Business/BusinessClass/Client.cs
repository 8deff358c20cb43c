/*
 * Client entity with empty, primary-key and source-instance constructors forwarding to its base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Client : BaseClient, IClient
    {
        public Client() { }
        public Client(string primaryKey) : base(primaryKey) { }
        public Client(Client client) : base(client) { }
    }
}
