using System;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A named software environment with a BuildVersion for comparison against the running
    /// application, and an OwnerId naming the group allowed to modify it. BuildVersion is a string,
    /// so ordinal comparison puts "10.2" before "9.1". Comparing builds by number means parsing the
    /// parts first. EnvironmentId and Id are get-only. CreatedDtTm is required, while the modified
    /// and local timestamps are nullable.
    /// </summary>
    public interface IEnvironment
    {
        /// <summary>
        /// The key for this record.
        /// </summary>
		string EnvironmentId { get; }

        /// <summary>
        /// The id that links (foreign key reference) this obect with other related objects.
        /// </summary>
		string Id { get; }

        /// <summary>
        /// The name of the environment
        /// </summary>
		string Name { get; set; }

        /// <summary>
        /// The build version that is pulled of the software environment that can be used
/// for comparison with the current application.
        /// </summary>
		string BuildVersion { get; set; }

        /// <summary>
        /// Foreign key reference to the group that has access to modify records.
        /// </summary>
		string OwnerId { get; set; }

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
    }
}
