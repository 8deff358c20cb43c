/*
 * Attaches a recipient to a message through MessageId, naming the recipient by the EntityTypeCd
 * and EntityId pair rather than a fixed participant link, and carries an IsUnsubscribe flag.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMessageRecipient
    {
        string MessageRecipientId { get; }
        string Id { get; }
        string EntityTypeCd { get; set; }
        string EntityId { get; set; }
        string MessageId { get; set; }
        /// <summary>
        /// IsUnsubscribe is a non-nullable bool, so each recipient row holds true or false with no
        /// unset state.
        /// </summary>
        bool IsUnsubscribe { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
