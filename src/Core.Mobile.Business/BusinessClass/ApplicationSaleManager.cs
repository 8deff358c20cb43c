/*
 * Manager type for ApplicationSale records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationSaleManager : BaseApplicationSaleManager
    {
        public ApplicationSaleManager() { }
    }
}
