using System;

namespace Core.Mobile.Business
{
    /// <summary>
    /// An invitation from SenderParticipantId to InviteeParticipantId for an application, with its
    /// state in InvitationStatusCd, for example Pending, Cancelled or Accepted. ApplicationId can
    /// reference either an application or a project record, so it must not be resolved as an
    /// application alone. RegisteredParticipantId starts empty and is filled when someone accepts.
    /// As a separate field it can hold a different participant than InviteeParticipantId.
    /// RegistrationCode lets a user register for a study from an emailed invitation. Registration
    /// validates the email address and names before this record is updated. ShareRequestId links
    /// back to the parent share request. InvitationId and Id are read-only.
    /// </summary>
    public interface IInvitation
    {
        /// <summary>
        /// The key for this record.
        /// </summary>
		string InvitationId { get; }

        /// <summary>
        /// The id that links (foreign key reference) this obect with other related objects.
        /// </summary>
		string Id { get; }

        /// <summary>
        /// Foreign key reference to the code value that defines a set of values that are of the type Status Code.  Examples include
/// [Pending, Cancelled, Accepted]
        /// </summary>
		string InvitationStatusCd { get; set; }

        /// <summary>
        /// Foreign key reference to the application object that has invitation information.  This can reference both application and project record,
/// so be careful when you evaluate this record in deep.
        /// </summary>
		string ApplicationId { get; set; }

        /// <summary>
        /// USed to link the invitation to the parent request that was used to create the calendar triggers associations to the application and project
/// record.
        /// </summary>
		string ShareRequestId { get; set; }

        /// <summary>
        /// Foreign key reference to who is sending the invite
        /// </summary>
		string SenderParticipantId { get; set; }

        /// <summary>
        /// Foreign key reference to who we are targeting the invite for.
        /// </summary>
		string InviteeParticipantId { get; set; }

        /// <summary>
        /// Foreign key reference to the participant that accepted the invitation.  Initially
/// this would be empty, but will contain an entry if a user were to decide to accept
/// a given invitation.
        /// </summary>
		string RegisteredParticipantId { get; set; }

        /// <summary>
        /// Used to identify the invitation code to allow a user to register for a study after using a invitation
/// that has been emailed to them.  The registration would validate the email
/// address, firstname and lastname of the participant.  Once validated the 
/// invitation record would be updated accordingly.
        /// </summary>
		string RegistrationCode { get; set; }

        /// <summary>
        /// Identifies when a record is active (true) or deleted (false).
        /// </summary>
		bool IsActive { get; set; }

        /// <summary>
        /// When this record was created in UTC.
        /// </summary>
		DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// When this record was created in the timezone of the client (if available).
        /// </summary>
		DateTime? CreatedDtTmLocal { get; set; }

        /// <summary>
        /// The user or process that initiates the creation of this record.
        /// </summary>
		string CreatedId { get; set; }

        /// <summary>
        /// The last time a modification was made to this record in UTC.
        /// </summary>
		DateTime? ModifiedDtTm { get; set; }

        /// <summary>
        /// The last time a modification was made to this record in the timezone of the client (if available).
        /// </summary>
		DateTime? ModifiedDtTmLocal { get; set; }

        /// <summary>
        /// The user or process that creates the update to this record.
        /// </summary>
		string ModifiedId { get; set; }

        /// <summary>
        /// A one way hash of all of the properties in this object, in alphabetical order.
        /// This field is used to confirm if changes have been made to this object.
        /// </summary>

		string RowHash { get; set; }

        /// <summary>
        /// A reference to who or what component system or sub-system created
/// the RowHash value.  This is helpful during integration to ensure
/// that you are comparing the same hash types.
        /// </summary>
		string RowHashProviderId { get; set; }

        /// <summary>
        /// Denotes whether or not this data record should be considered a factory installed
/// record or not.  Some records are required as part of the factory installation
/// and/or upgrade process and this field should be set to true.
        /// </summary>
		bool IsSystemDefined { get; set; }

        /// <summary>
        /// Indicates whether or not this record is considered to need to be saved or archived.
        /// </summary>
		bool IsDirty { get; set; }
    }
}
