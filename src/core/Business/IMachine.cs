/*
 * Describes a machine record with a Name, OwnerId, MessagingUrl and audit fields, and every member
 * except MachineId and Id can be assigned through the interface.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMachine
    {
        string MachineId { get; }
        string Id { get; }
        string Name { get; set; }
        string OwnerId { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        /// <summary>
        /// MessagingUrl is a plain string, so nothing at this level checks that it holds a valid
        /// URL.
        /// </summary>
        string MessagingUrl { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
    }
}
