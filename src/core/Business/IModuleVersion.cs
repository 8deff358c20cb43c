/*
 * Mirrors the IModule members and adds ChangeSetId, with a settable ModuleId pointing back to the
 * module. It does not inherit IModule, so a member added to one is not added to the other.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IModuleVersion
    {
        string ModuleVersionId { get; }
        string Id { get; }
        /// <summary>
        /// Besides its own identifiers, ChangeSetId is the only member here with no counterpart in
        /// IModule.
        /// </summary>
        string ChangeSetId { get; set; }
        string ModuleId { get; set; }
        string PresentationId { get; set; }
        string Name { get; set; }
        short? Sequence { get; set; }
        bool IsVisibleInMenu { get; set; }
        string ThumbnailDocumentId { get; set; }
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
