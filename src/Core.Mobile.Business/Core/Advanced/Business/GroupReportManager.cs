using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// An optional table used to group together reports.  Reports which should be sent together are grouped into a group report.  This enables multiple data points to be sent along which assist with providing security and validation of data.
    /// </summary>
    public class GroupReportManager : BaseGroupReportManager
    {

        /// <summary>
        /// Nothing is overridden here, so this manager behaves exactly as the base manager does.
        /// </summary>
        public GroupReportManager() : base()
        {
        }

    }

}
