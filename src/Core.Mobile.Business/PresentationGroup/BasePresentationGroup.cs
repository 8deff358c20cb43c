using System;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Note: This file is auto-generated
	/// When making edits to this file:
	/// - (Optional) Add comments between these comments lines to explain your change
	/// - Wrap your code between begin/end comments (e.g. "/// Begin My test code" ... "/// End My test code")
	/// Otherwise your comments will not be preserved when the file is regenerated
	/// </summary>
	/// <summary>
	/// The Presentation Group is an intersection table that maps Presentations to Groups.
	/// </summary>
	public partial class BasePresentationGroup : IPersistable
	{
#pragma warning disable

#pragma warning restore
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public BasePresentationGroup()
		{
			// Clear's starting values are what Save completes: a null key, a default created time
			// and null modified fields.
			Clear();
		}

		/// <summary>
		/// Class constructor using a Primary Key as parameter and it will pull back an existing object from the associated table.
		/// </summary>
		/// <param name="primaryKey">The PresentationGroup Primary Key.</param>
		public BasePresentationGroup(string primaryKey)
		{
			Clear();
			// Only the key is set. Nothing is loaded until Read is awaited with it.
			this.PresentationGroupId = primaryKey;
		}

		/// <summary>
		/// Class constructor using the PresentationGroup database entity as a parameter and initializing all the fields
		/// </summary>
		/// <param name="presentationGroup">The PresentationGroup database entity.</param>
		public BasePresentationGroup(PresentationGroup presentationGroup)
		{
			Clear();
			// Initialize overwrites every persisted column, including the key.
			this.Initialize(presentationGroup);
		}

		#endregion
		#region DB Field values

		/// <summary>
		/// The unique ID of this Presentation Group.  This is a random UUID.
		/// </summary>
		[Ignore]  // Ignored because composite keys are not supported in SQLite
		protected virtual string PrimaryKey { get { return this.PresentationGroupId; } }

		/// <summary>
		/// Identifier
		/// </summary>
		[Ignore]  // Ignored because this is simply a reference to the PrimaryKey
		public virtual string Id => PresentationGroupId;

		/// <summary>
		/// The unique ID of this Presentation Group.  This is a random UUID.
		/// </summary>
		[PrimaryKey]
		[Column("presentation_group_id")]
		public virtual string PresentationGroupId { get; set; }

		/// <summary>
		/// The unique ID of a Presentation.  This is a random UUID.  The actual Presentation object is pulled from the Presentation table using this ID.
		/// </summary>
		[Column("presentation_id")]
		public virtual string PresentationId { get; set; }

		/// <summary>
		/// The unique ID of the StandardGroup to which this record belong.  This is a random UUID.  The actual StandardGroup object
		/// is pulled from the StandardGroup table using this ID.
		/// </summary>
		[Column("group_id")]
		public virtual string GroupId { get; set; }

		/// <summary>
		/// Indicates whether a record is active and can be used. Extra data for administrative functions.
		/// </summary>
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		/// <summary>
		/// The date time the PresentationGroup entry was created.  This value will always be presented in UTC time.
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		/// <summary>
		/// Set this field to override the default created_dt_tm date in PresentationGroup objects and save it to the database.
		/// This field only supports setting UTC date objects. NOTE: This field is localized to the current locale.
		/// </summary>
		[Ignore]  // Ignored because it is only used in the model; it is not used in the DB
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		/// <summary>
		/// The UserId for the person or service that created this entry.
		/// </summary>
		[Column("created_id")]
		public virtual string CreatedId { get; set; }

		/// <summary>
		/// This saved field reflects the last user or service to modify this Presentation Group. But it keeps a copy of the
		/// ModifiedDtm date locally.  This value will always be presented in UTC time.
		/// </summary>
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		/// <summary>
		/// Set this field to temporarily set the ModifiedDtTm date to a new date value.  In the beforeSave
		/// method this virtual property will set the ModifiedDtTm property before an object is saved
		/// in the database.  This field only has UTC date objects.
		/// </summary>
		[Ignore]  // Ignored because it is only used in the model; it is not used in the DB
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		/// <summary>
		/// The UserId for the person or service that modified this Presentation Group last.
		/// </summary>
		[Column("modified_id")]
		public virtual string ModifiedId { get; set; }

		/// <summary>
		/// A Hash value to be set and used by the Sync process to figure out if there are changes in this type of content.
		/// </summary>
		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		/// <summary>
		/// The ID of the service that provided the Row Hash value. Irruption will create a Row Hash based on it's own system,
		/// Bridge will create a Row Hash value for Synchronization.
		/// </summary>
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		/// <summary>
		/// Flag to see if the PresentationGroup object was a system defined object.
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		/// <summary>
		/// Flag to see if the PresentationGroup object has outstanding local changes that were not synchronized.
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		#endregion
		#region Utility methods to handle objects for this object

		/// <summary>
		/// Clear the fields in the native object for the Presentation Group
		/// </summary>
		protected virtual void Clear()
		{
			// Clear all the fields
			this.PresentationGroupId = null;
			// The key starts null so Save generates one. Both foreign keys instead start as the
			// empty-GUID string, so a link saved without setting them stores that string.
			this.PresentationId = Guid.Empty.ToString();
			this.GroupId = Guid.Empty.ToString();
			// IsActive starts true. IsDirty here is a plain bool and starts false, never null.
			this.IsActive = true;
			// default(DateTime) is what Save treats as an unset created time, replaced with the
			// current UTC time.
			this.CreatedDtTm = default(DateTime);
			// This matches the value Save writes when CreatedId is null.
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = default(DateTime?);
			this.ModifiedId = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}

		/// <summary>
		/// Initialize the native object for the Presentation Group using the data from the PresentationGroup database entity
		/// </summary>
		/// <param name="presentationGroup">The PresentationGroup database entity</param> 
		public void Initialize(PresentationGroup presentationGroup)
		{
			// A null entity is replaced by a new one, so every field takes that object's defaults
			// instead of keeping its old value.
			if(presentationGroup == null) {
				presentationGroup = new PresentationGroup();
			}

			// Set all the fields
			this.PresentationGroupId = presentationGroup.PresentationGroupId;
			// If the source key is null, this object's key becomes null and the next Save assigns
			// a new one.
			this.PresentationId = presentationGroup.PresentationId;
			this.GroupId = presentationGroup.GroupId;
			this.IsActive = presentationGroup.IsActive;
			this.CreatedDtTm = presentationGroup.CreatedDtTm;
			this.CreatedId = presentationGroup.CreatedId;
			this.ModifiedDtTm = presentationGroup.ModifiedDtTm;
			this.ModifiedId = presentationGroup.ModifiedId;
			this.RowHash = presentationGroup.RowHash;
			this.RowHashProviderId = presentationGroup.RowHashProviderId;
			this.IsSystemDefined = presentationGroup.IsSystemDefined;
			this.IsDirty = presentationGroup.IsDirty;
		}

		#endregion
		#region DB actions

		/// <summary>
		/// Read the PresentationGroup object from the database using the provided ID. If you want to read from a database other
		/// than the default database then pass in a different ICoreDatabase object.
		/// </summary>
		/// <param name="presentationGroupId">The PresentationGroup Primary Key.</param>
		/// <param name="coreDatabase">The Core database.</param>
		public virtual async Task Read(string presentationGroupId, ICoreDatabase coreDatabase)
		{
			// Null selects the default database, as in Save and Delete.
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The ID is bound through the ? placeholder rather than spliced into the SQL.
			List<PresentationGroup> presentationGroups = await coreDatabase.AsyncConnection.QueryAsync<PresentationGroup>("Select * from PresentationGroup pg where pg.presentation_group_id = ?", presentationGroupId);
			// No match leaves the object as it was, with no other signal. At most one row can
			// match the primary key.
			if (presentationGroups != null && presentationGroups.Count > 0) {
				this.Initialize(presentationGroups.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates a PresentationGroup object in the provided database.
		/// </summary>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag as to whether the entity was created or not.</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update share Save's insert-or-replace, so neither checks whether the row
			// already exists.
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Updates the PresentationGroup object in the database.
		/// </summary>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag as to whether the entity was updated or not.</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Saves the PresentationGroup object to the database.  If you want to save to a database other than the default database then
		/// pass in a different ICoreDatabase object.  If you want to save to a database other than the default database then pass in
		/// a different ICoreDatabase object.
		/// </summary>
		/// <param name="coreDatabase">The target database.  Pass in null to default to the default database.</param>
		/// <returns>Returns true if the save is successful, false if not.</returns>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Add in an empty string reference if nothing is specified
			if (this.CreatedDtTm == default(DateTime)) {
				// Only the default value is treated as unset, so an explicit created time is kept.
				this.CreatedDtTm = DateTime.UtcNow;
			}

			if (this.CreatedId == null) {
				this.CreatedId = Guid.Empty.ToString();
			}

			// Add in modified date default if not specified
			if (!this.ModifiedDtTm.HasValue) {
				// An existing ModifiedDtTm is kept, not refreshed. Callers set it themselves when
				// changing the link.
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			// Add in an empty string reference if nothing is specified
			if (this.ModifiedId == null) {
				// Only null is replaced; an empty string is written as it is.
				this.ModifiedId = Guid.Empty.ToString();
			}

			// Generate a new primary key since the one specified is invalid
			if (String.IsNullOrEmpty(this.PresentationGroupId) || this.PresentationGroupId == Guid.Empty.ToString()) {
				// Null, empty and the empty-GUID string all count as missing. The new key is
				// written back to this object before the insert.
				this.PresentationGroupId = Guid.NewGuid().ToString();
			}

			// Save the object to the database
			int num = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			// Zero rows written is reported as failure.
			return (num > 0);
		}

		/// <summary>
		/// Deletes the PresentationGroup object from the database.  If you want to delete from a database other than the default
		/// database then pass in a different ICoreDatabase object.  If you want to delete from a database other than the default
		/// database then pass in a different ICoreDatabase object.
		/// </summary>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>Returns true if the delete is successful, false if not.</returns>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The row is matched by PresentationGroupId.
			int i = await coreDatabase.AsyncConnection.DeleteAsync(this);
			// False means no row matched this PresentationGroupId.
			return (i != 0);
		}

		#endregion
	}
}
