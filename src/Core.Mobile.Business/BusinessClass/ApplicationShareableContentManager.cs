/*
 * Manager type for ApplicationShareableContent records; it declares only a parameterless
 * constructor.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationShareableContentManager : BaseApplicationShareableContentManager
    {
        public ApplicationShareableContentManager() { }
    }
}
