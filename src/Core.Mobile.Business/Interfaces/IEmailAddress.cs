using System;

namespace Core.Mobile.Business
{
    /// <summary>
    /// One email address belonging to a participant, linked by ParticipantId and classified by
    /// EmailAddressTypeCd. Nothing in the interface limits a participant to a single record.
    /// IsConfirmed is a nullable bool with three states: true when an external check confirmed the
    /// address, false when it did not, and null when no result exists. Code that treats it as a
    /// plain flag has to decide how null counts, since null is neither confirmed nor rejected.
    /// EmailAddress itself is a plain string with no format constraint at this level.
    /// EmailAddressId and Id are read-only.
    /// </summary>
    public interface IEmailAddress
    {
        /// <summary>
        /// The key for this record.
        /// </summary>
		string EmailAddressId { get; }

        /// <summary>
        /// The id that links (foreign key reference) this obect with other related objects.
        /// </summary>
		string Id { get; }

        /// <summary>
        /// Foreign key reference to a participant.
        /// </summary>
		string ParticipantId { get; set; }

        /// <summary>
        ///  Reference to the email address type code that defines
        /// the type of email being used.  Examples are
        /// Personal, Work, Other, etc.
        /// </summary>
		string EmailAddressTypeCd { get; set; }

        /// <summary>
        /// The actual email address being used,
        /// </summary>
		string EmailAddress { get; set; }

        /// <summary>
        /// Determines if there is a confirmation by an external service that
        /// attempted to validate that the email is a legitimate and reachable address.
        /// </summary>
		bool? IsConfirmed { get; set; }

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
