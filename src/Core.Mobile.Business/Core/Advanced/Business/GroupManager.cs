using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Creates a group of users.  This can be a department or organization where individuals are grouped in a direct tree relationship.
    /// </summary>
    public class GroupManager : BaseGroupManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; all behaviour comes from the base manager.
        /// </summary>
        public GroupManager() : base()
        {
        }

    }

}
