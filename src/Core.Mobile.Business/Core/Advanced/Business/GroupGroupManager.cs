using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Creates relationship objects between standalone objects.  The parent object must exist first, but then many groups can be related to that parent.  The groups are not related to each other, but instead are loosely affected by the primary key relating them together.
    /// </summary>
    public class GroupGroupManager : BaseGroupGroupManager
    {

        /// <summary>
        /// This constructor is the only member declared here, so every other behaviour comes from
        /// the base manager.
        /// </summary>
        public GroupGroupManager() : base()
        {
        }

    }

}
