using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If messaging is employed, this object provides a template for messages which can be used within the system.  For example, a school nurse might assign a "bruise on left shin" text.  An "abscess" message template might be a prebuilt message the nurse could choose with prepopulated subject and body.
    /// </summary>
    public class MessageTemplate : BaseMessageTemplate, IMessageTemplate
    {

        public MessageTemplate() : base()
        {
        }

        /// <summary>
        /// The key is passed unchanged to the base class. This type declares no fields, so subject,
        /// body and other state all live in the base class.
        /// </summary>
        public MessageTemplate(string primaryKey) : base(primaryKey)
        {
        }

        public MessageTemplate(MessageTemplate messageTemplate) : base(messageTemplate)
        {
        }

    }

}
