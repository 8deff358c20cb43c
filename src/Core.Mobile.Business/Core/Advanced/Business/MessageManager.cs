using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If messaging is employed, this object is a message object.  The message can be bound to another object such as a survey response or a surgical response.  Messages have one sender and 1 more more recipients.
    /// </summary>
    public class MessageManager : BaseMessageManager
    {

        /// <summary>
        /// Declares only this constructor, so every other member comes from the base manager.
        /// </summary>
        public MessageManager() : base()
        {
        }

    }

}
