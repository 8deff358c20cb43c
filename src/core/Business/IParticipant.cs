/*
 * Describes a participant that may be a person or an organization, chosen by IsOrganization, with
 * name parts, a FormattedName, phone numbers, an email, and links to a primary address, an image
 * and a parent participant, so participants can nest. IsUnitedStatesCitizen, IsOverAgeEighteen and
 * DateOfBirth are nullable, so each can stay unset.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IParticipant
    {
        string ParticipantId { get; }
        string Id { get; }
        string ParentParticipantId { get; set; }
        string ParticipantClassCd { get; set; }
        /// <summary>
        /// OrganizationName and the person name parts stay settable whatever IsOrganization holds;
        /// the type does not clear one set when the other is used.
        /// </summary>
        bool IsOrganization { get; set; }
        string OrganizationName { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        string LastName { get; set; }
        string FormattedName { get; set; }
        string PreferredContactTypeCd { get; set; }
        string BusinessPhoneNumber { get; set; }
        string MobilePhoneNumber { get; set; }
        string HomePhoneNumber { get; set; }
        string BusinessEmailAddress { get; set; }
        string PrimaryAddressId { get; set; }
        string ImageDocumentId { get; set; }
        string OccupationCd { get; set; }
        string OwnerId { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string FaxPhoneNumber { get; set; }
        bool? IsUnitedStatesCitizen { get; set; }
        /// <summary>
        /// IsOverAgeEighteen is stored apart from DateOfBirth, so the type does not derive one from
        /// the other.
        /// </summary>
        bool? IsOverAgeEighteen { get; set; }
        DateTime? DateOfBirth { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
