using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A user created reminder which pops up on an application.  When the reminder is ready to be sent, this table is queried to present the reminder to the user.
    /// </summary>
    public class ReminderManager : BaseReminderManager
    {

        /// <summary>
        /// Declares only this constructor; every other member comes from the base manager.
        /// </summary>
        public ReminderManager() : base()
        {
        }

    }

}
