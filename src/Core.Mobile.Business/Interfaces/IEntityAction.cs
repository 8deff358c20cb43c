using System;

namespace Core.Mobile.Business
{
    /// <summary>
    /// An action attached to an entity record, triggered by EventCd with an optional EventArgument,
    /// performing ActionCd against a target. Two entity pairs appear. EntityTypeCd with EntityId
    /// names the record that owns the action. TargetEntityTypeCd with TargetEntityId names what the
    /// action brings into context, such as the app opened by OpenApp. Swapping the pairs attaches
    /// the action to the record it was meant to open. Sequence is a nullable short, so several
    /// actions on one event can follow a set order up to 32767, while actions without a Sequence
    /// need a placement chosen by the caller. EventArgument and the target fields matter only for
    /// some action codes. EntityActionId and Id are get-only.
    /// </summary>
    public interface IEntityAction
    {
        /// <summary>
        /// The key for this record.
        /// </summary>
		string EntityActionId { get; }

        /// <summary>
        /// The id that links (foreign key reference) this obect with other related objects.
        /// </summary>
		string Id { get; }

        /// <summary>
        /// Reference to the entity type code.  Examples include Application, Appointment, Event.
        /// </summary>
		string EntityTypeCd { get; set; }

        /// <summary>
        /// A reference to assign actions to a particular entity record.
        /// </summary>
		string EntityId { get; set; }

        /// <summary>
        /// The label for this actin, primarily for identification.
        /// </summary>
		string Name { get; set; }

        /// <summary>
        /// Used to identify the trigger for the specific action.
        /// </summary>
		string EventCd { get; set; }

        /// <summary>
        /// Used to identify an argument for a specific event, if needed.
        /// </summary>
		string EventArgument { get; set; }

        /// <summary>
        /// Reference to the action type code.  Examples include OpenApp, OpenScreen, EmailScreen, PrintScreen, EmailAudit, RunScheduler, UpdateDb
        ///                     OpenApp - Used to open a specific app based upon the Target EntityTypeCd and Id fields.
        ///                     OpenScreen - Used to open a specific screen.
        ///                     EmailScreen - Used to email a specific screen as an attachment in a common format like PDF.
        ///                     EmailAudit - Similar to Email screen, but this emails an audit object.
        ///                     RunScheduler - This calls a background service like scheduler that asynchronously performs tasks.
        ///                     UpdateDb - used to update a database setting or perform updates to a data entity.  This usually has an associated SQL document file.
        /// </summary>
		string ActionCd { get; set; }

        /// <summary>
        /// Reference to the target entity type code.  Examples include Application, Appointment, Event.
        /// </summary>
		string TargetEntityTypeCd { get; set; }

        /// <summary>
        /// The target entity that will be brought into context when the user enacts the desired
        /// event.
        /// </summary>
		string TargetEntityId { get; set; }

        /// <summary>
        /// The order in which this action is to be processed in relation to other actions.
        /// </summary>

		short? Sequence { get; set; }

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
