using System;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A request to package and ship items for an appointment, made by RequestedByParticipantId.
    /// FulfillmentRequestClassCd says who receives the items, and FulfillmentMethodCd says how they
    /// travel and picks the sub-process to notify. Three timestamps differ in meaning.
    /// SubmittedDtTm is when the request was submitted, ClientSideDtTm is the optional client-side
    /// time of the fulfillment, and CreatedDtTm is when the record itself was created in UTC. All
    /// except CreatedDtTm are nullable, so a request may have no submission time.
    /// AuthenticationLogId ties the request to the submitter's login activity for internal
    /// auditing, and clients are not meant to set it. Recipients are held in
    /// IFulfillmentRequestParticipant rows keyed by FulfillmentRequestId. FulfillmentRequestId and
    /// Id are get-only.
    /// </summary>
    public interface IFulfillmentRequest
    {
        /// <summary>
        /// The key for this record.
        /// </summary>
		string FulfillmentRequestId { get; }

        /// <summary>
        /// The id that links (foreign key reference) this obect with other related objects.
        /// </summary>
		string Id { get; }

        /// <summary>
        /// A title or subject for this fulfillment request, suitable for printing and labeling.
        /// </summary>
		string Title { get; set; }

        /// <summary>
        /// Foreign key reference to the appointment that is being fulfilled.
        /// </summary>
		string AppointmentId { get; set; }

        /// <summary>
        /// The participant that makes the request to have items packaged and shipped.
/// This field would typically be the logged in user.
        /// </summary>
		string RequestedByParticipantId { get; set; }

        /// <summary>
        /// Foreign key reference to the code value that defines a set of values that
/// determine who or what should receive these items.  Examples include: Participant,
/// Site, PrivatePracticeGroup, Shelter.
        /// </summary>
		string FulfillmentRequestClassCd { get; set; }

        /// <summary>
        /// Foreign key reference to the code value that defines a set of values that
/// determine what kind of course of action will deliver the items.  Examples
/// include: US - Postal, US - FedEx, US - UPS, etc.
/// Typically this information is used to determine what sub-process will be notified
/// to process the fulfillment.
        /// </summary>
		string FulfillmentMethodCd { get; set; }

        /// <summary>
        /// A request to deliver items is accompanied by recording the date
/// and time that the event occurred.
        /// </summary>
		DateTime? SubmittedDtTm { get; set; }

        /// <summary>
        /// Optional: Client-side Date/Time that this fulfillment happened.
        /// </summary>
		DateTime? ClientSideDtTm { get; set; }

        /// <summary>
        /// Foreign key reference to the authentication log record that represents the login/logoff activity
/// for the associated submitter.
/// IMPLEMENTATION NOTE: This field is used by the software for internal auditing purposes only. This helps
/// facilitate determining what individual may have performed these unblinding actions. In general clients
/// should not interact with this field directly.
        /// </summary>
		string AuthenticationLogId { get; set; }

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
