using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If messaging is employed, this object is a message object.  The message can be bound to another object such as a survey response or a surgical response.  Messages have one sender and 1 more more recipients.
    /// </summary>
    public class Message : BaseMessage, IMessage
    {

        public Message() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. Messages declare no members of their own
        /// in this class.
        /// </summary>
        public Message(string primaryKey) : base(primaryKey)
        {
        }

        public Message(Message message) : base(message)
        {
        }

    }

}
