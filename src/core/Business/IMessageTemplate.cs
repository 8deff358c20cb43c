/*
 * Describes a message template, which IMessage points to by MessageTemplateId, holding subject,
 * sender-subject and command template strings, a template document identifier, a type, a target
 * EntityTypeCd, a Name, a TemplateKey and an IsMultiItemTemplate flag, plus the shared owner,
 * audit and RowHash members.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMessageTemplate
    {
        string MessageTemplateId { get; }
        string Id { get; }
        string SubjectTemplate { get; set; }
        string TemplateDocumentId { get; set; }
        string CommandTemplate { get; set; }
        string MessageTemplateTypeCd { get; set; }
        string EntityTypeCd { get; set; }
        string Name { get; set; }
        bool IsMultiItemTemplate { get; set; }
        string SenderSubjectTemplate { get; set; }
        /// <summary>
        /// IsSystemDefined sits earlier here than in most sibling interfaces, next to OwnerId;
        /// member order in an interface has no effect on implementers.
        /// </summary>
        bool IsSystemDefined { get; set; }
        string OwnerId { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string TemplateKey { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsDirty { get; set; }
    }
}
