using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If messaging is employed, this object is a recipient of a message.  Messages have one sender and 1 more more recipients.
    /// </summary>
    public class MessageRecipientManager : BaseMessageRecipientManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited.
        /// </summary>
        public MessageRecipientManager() : base()
        {
        }

    }

}
