/*
 * Manager type for Culture records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class CultureManager : BaseCultureManager
    {
        public CultureManager() { }
    }
}
