using System;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Tracks synchronization between local EMP entities and external systems.
    /// </summary>
    public interface IIntegrationEntityMap
    {
        /// <summary>
        /// The key for this record.
        /// </summary>
		string IntegrationEntityMapId { get; }

        /// <summary>
        /// The id that links (foreign key reference) this obect with other related objects.
        /// </summary>
		string Id { get; }

        /// <summary>
        /// The type of entity being mapped, for example we could map Medication, or Immunization and so on.
        /// </summary>
		string EntityTypeCd { get; set; }

        /// <summary>
        /// The Foreign Key to the appropriate entity type, for example the EntityTypeCd is Immunization we
/// would expect the EntityId to reference the Immunization Id.
        /// </summary>
		string EntityId { get; set; }

        /// <summary>
        /// The external or reciprocal system that coordinates with this id.
        /// </summary>
		string SystemCd { get; set; }

        /// <summary>
        /// The identifier used by the third party system to locate this record.
        /// </summary>
		string SystemId { get; set; }

        /// <summary>
        /// A JSON field containing metadata that was mapped by the snowman engine.
/// When present on an incoming record we should not need to call the snowman
/// engine as we can use the mapped content.
        /// </summary>
		string MappedContent { get; set; }

        /// <summary>
        /// When published in utc, the last date and time that this entity was synchronized from the outside.
        /// </summary>
		DateTime? LastInSyncDtTm { get; set; }

        /// <summary>
        /// When published in utc, tracks the last time a navigation property from the entity was updated on the server.
        /// </summary>
		DateTime? LastInAssocSyncDtTm { get; set; }

        /// <summary>
        /// When published in utc, the last date and time that this entity was published to an external system.
        /// </summary>
		DateTime? LastOutSyncDtTm { get; set; }

        /// <summary>
        /// When published in utc, tracks the last time a navigation property was sent to the server for this entity.
        /// </summary>
		DateTime? LastOutAssocSyncDtTm { get; set; }

        /// <summary>
        /// Represents the current operation being performed on this entity, appropriate values would be select, update, insert or delete
        /// </summary>
		string OperationId { get; set; }

        /// <summary>
        /// A unique identifier that links this object with an initiated process.  When a process
/// is started and published to the server with these identifiers, this is the certified and trusted
/// way to recognize when the child process can establish its credentials with the trust management
/// system.  When a process token id is detected, the child process can usurp the parent system responsibilities for
/// identification and roles.
        /// </summary>
		string ProcessTokenId { get; set; }

        /// <summary>
        /// Marks this record as requiring attention
        /// </summary>
		bool IsEntityDirty { get; set; }

        /// <summary>
        /// This is a transient property used to support aggregation and association operations.
/// Data will be written to and read from here as a processing step.
        /// </summary>
		string Cargo { get; set; }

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
        /// A one way hash of the content of this record, for this object we are looking to
/// compare the gir, version number, duration and clinical flags plus the mapped content
/// if provided.
        /// </summary>
		string HashValue { get; set; }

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
    }
}
