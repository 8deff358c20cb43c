using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Links together groups which are not in a direct tree relationship.  Links can be one to many and many to many.
    /// </summary>
    public class GroupGroup : BaseGroupGroup, IGroupGroup
    {

        public GroupGroup() : base()
        {
        }

        public GroupGroup(string primaryKey) : base(primaryKey)
        {
        }

        /// <summary>
        /// Copy construction is left wholly to the base class, since this link type declares
        /// nothing else.
        /// </summary>
        public GroupGroup(GroupGroup groupGroup) : base(groupGroup)
        {
        }

    }

}
