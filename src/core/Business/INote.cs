/*
 * Attaches free text in Value to any record named by the EntityTypeCd and EntityId pair, with its
 * own optional NoteDtTm in addition to the creation and modification stamps.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface INote
    {
        string NoteId { get; }
        string Id { get; }
        string EntityTypeCd { get; set; }
        string EntityId { get; set; }
        string Value { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        /// <summary>
        /// NoteDtTm is nullable and independent of CreatedDtTm.
        /// </summary>
        DateTime? NoteDtTm { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
