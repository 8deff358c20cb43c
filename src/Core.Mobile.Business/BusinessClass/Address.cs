using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class Address : BaseAddress, IAddress
    {
        /// <summary>
        /// All three constructors only forward to the base type; nothing else is set here.
        /// </summary>
        public Address() { }
        public Address(string primaryKey) : base(primaryKey) { }
        public Address(Address address) : base(address) { }
    }
}
