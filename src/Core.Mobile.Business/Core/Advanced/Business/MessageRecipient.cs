using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If messaging is employed, this object is a recipient of a message.  Messages have one sender and 1 more more recipients.
    /// </summary>
    public class MessageRecipient : BaseMessageRecipient, IMessageRecipient
    {

        public MessageRecipient() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. Recipients declare no members of their
        /// own in this class.
        /// </summary>
        public MessageRecipient(string primaryKey) : base(primaryKey)
        {
        }

        public MessageRecipient(MessageRecipient messageRecipient) : base(messageRecipient)
        {
        }

    }

}
