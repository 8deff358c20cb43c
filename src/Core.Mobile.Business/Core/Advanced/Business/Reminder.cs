using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A user created reminder which pops up on an application.  When the reminder is ready to be sent, this table is queried to present the reminder to the user.
    /// </summary>
    public class Reminder : BaseReminder, IReminder
    {

        public Reminder() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class; this type declares no members of its own.
        /// </summary>
        public Reminder(string primaryKey) : base(primaryKey)
        {
        }

        public Reminder(Reminder reminder) : base(reminder)
        {
        }

    }

}
