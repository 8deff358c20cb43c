/*
 * Describes a message with a MessageTypeCd, an optional template, a Subject, a body held as a
 * document identifier, a Command string, a sender participant and application, and a
 * ParentMessageId that lets messages form chains. Recipients live in IMessageRecipient records
 * that point back by MessageId.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMessage
    {
        string MessageId { get; }
        string Id { get; }
        string MessageTypeCd { get; set; }
        string MessageTemplateId { get; set; }
        string Subject { get; set; }
        string BodyDocumentId { get; set; }
        string Command { get; set; }
        string SenderParticipantId { get; set; }
        string SenderApplicationId { get; set; }
        /// <summary>
        /// ParentMessageId refers to another message only by string, so the type alone does not
        /// enforce that the referenced message exists.
        /// </summary>
        string ParentMessageId { get; set; }
        /// <summary>
        /// ClientCreatedDate is nullable and separate from CreatedDtTm, so the two can hold
        /// different values.
        /// </summary>
        DateTime? ClientCreatedDate { get; set; }
        string SenderSubject { get; set; }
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
