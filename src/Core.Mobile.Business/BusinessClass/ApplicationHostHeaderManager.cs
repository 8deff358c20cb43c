/*
 * Manager type for ApplicationHostHeader records; it declares only a parameterless constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationHostHeaderManager : BaseApplicationHostHeaderManager
    {
        public ApplicationHostHeaderManager() { }
    }
}
