/*
 * Links a machine to an application through the MachineId and ApplicationId strings and stores a
 * DeviceToken for that pairing, with the same active flag and audit stamps as its sibling
 * interfaces.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMachineApplication
    {
        string MachineApplicationId { get; }
        string Id { get; }
        string MachineId { get; set; }
        string ApplicationId { get; set; }
        string DeviceToken { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        /// <summary>
        /// Like IMachine, this interface declares no IsDirty member, unlike most of its siblings.
        /// </summary>
        bool IsSystemDefined { get; set; }
    }
}
