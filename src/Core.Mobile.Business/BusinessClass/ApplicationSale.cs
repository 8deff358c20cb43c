/*
 * ApplicationSale entity that only adds empty, primary-key and source-instance constructors
 * forwarding to its base.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationSale : BaseApplicationSale, IApplicationSale
    {
        public ApplicationSale() { }

        public ApplicationSale(string primaryKey) : base(primaryKey) { }

        public ApplicationSale(ApplicationSale applicationSale) : base(applicationSale) { }
    }
}
