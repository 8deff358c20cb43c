using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Creates a group of users.  This can be a department or organization where individuals are grouped in a direct tree relationship.
    /// </summary>
    public class Group : BaseGroup, IGroup
    {

        public Group() : base()
        {
        }

        /// <summary>
        /// Hands the primary key straight to the base class; this type adds no members of its own.
        /// </summary>
        public Group(string primaryKey) : base(primaryKey)
        {
        }

        public Group(Group group) : base(group)
        {
        }

    }

}
