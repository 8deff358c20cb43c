/*
 * Manager type for Environment records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class EnvironmentManager : BaseEnvironmentManager
    {
        public EnvironmentManager() { }
    }
}
