/*
 * Describes a program with a ProgramTypeCd, Name and Description plus the shared active flag,
 * audit stamps, IsSystemDefined, RowHash pair and IsDirty, while ProgramId and Id are get-only.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IProgram
    {
        string ProgramId { get; }
        string Id { get; }
        string ProgramTypeCd { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        bool IsSystemDefined { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsDirty { get; set; }
    }
}
