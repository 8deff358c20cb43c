using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// An optional table used to group together reports.  Reports which should be sent together are grouped into a group report.  This enables multiple data points to be sent along which assist with providing security and validation of data.
    /// </summary>
    public class GroupReport : BaseGroupReport, IGroupReport
    {

        public GroupReport() : base()
        {
        }

        /// <summary>
        /// The primary key goes unchanged to the base class. This type has no fields, so all state
        /// lives there.
        /// </summary>
        public GroupReport(string primaryKey) : base(primaryKey)
        {
        }

        public GroupReport(GroupReport groupReport) : base(groupReport)
        {
        }

    }

}
