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
	/// A Presentation is a collection of digitally stored slides. The content of the slides is usually authored in advance 
	/// using a standalone desktop application like PowerPoint or Keynote. Presentations are created and edited using the 
	/// desktop application before being uploaded to the mobile database and synchronized to the Valraren Slides mobile clients. 
	/// Presentations can also be created and edited within the Valraren Slides mobile applications.
	/// </summary>
	public partial class BasePresentation : IPersistable
	{
#pragma warning disable

#pragma warning restore
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public BasePresentation()
		{
			// Clear supplies the starting values that Save later completes. A null key, a default
			// CreatedDtTm and a null ModifiedDtTm are all filled in when saving.
			Clear();
		}

		/// <summary>
		/// Class constructor using a Primary Key as parameter and it will pull back an existing object from the associated table.
		/// </summary>
		/// <param name="primaryKey">The Presentation Primary Key.</param>
		public BasePresentation(string primaryKey)
		{
			// Clear runs first so it cannot wipe the key assigned next.
			Clear();
			// Only the key is set; nothing is read here. Fields keep their cleared defaults until
			// Read is awaited with this key.
			this.PresentationId = primaryKey;
		}

		/// <summary>
		/// Class constructor using the Presentation database entity as a parameter and initializing all the fields
		/// </summary>
		/// <param name="presentation">The Presentation database entity.</param>
		public BasePresentation(Presentation presentation)
		{
			Clear();
			// Initialize copies every persisted column, including the key. A null entity yields a
			// fresh entity's values rather than the cleared ones.
			this.Initialize(presentation);
		}

		#endregion
		#region DB Field values

		/// <summary>
		/// The unique ID of this Presentation.  This is a random UUID.
		/// </summary>
		[Ignore]  // Ignored because composite keys are not supported in SQLite
		protected virtual string PrimaryKey { get { return this.PresentationId; } }

		/// <summary>
		/// Identifier
		/// </summary>
		[Ignore]  // Ignored because this is simply a reference to the PrimaryKey
		public virtual string Id => PresentationId;

		/// <summary>
		/// The unique ID of this Presentation.  This is a random UUID.
		/// </summary>
		[PrimaryKey]
		[Column("presentation_id")]
		public virtual string PresentationId { get; set; }

		/// <summary>
		/// The unique ID of the Product to which this Presentation belongs.  This is a random UUID.  The actual Product object is
		/// pulled from the Product table using this ID.
		/// </summary>
		[Column("product_id")]
		public virtual string ProductId { get; set; }

		/// <summary>
		/// A human-readable descriptive name of this Presentation.  When a Presentation is imported from an external system, this 
		/// field will contain the best identifier found in the external system.
		/// </summary>
		[Column("name")]
		public virtual string Name { get; set; }

		/// <summary>
		/// The internally-managed version of the Presentation.  This version number can be displayed in the mobile apps as a string
		/// using the prefix "v", e.g. "v1" or "v5".  When this field moves from one number to the next, the data is synchronized
		/// between the local device and the server if the device is online.
		/// </summary>
		[Column("version")]
		public virtual short? Version { get; set; }

		/// <summary>
		/// An optional external system code that matches records in the external_system_cd database field.  e.g. "BRIDGE_TO_PDF".
		/// </summary>
		[Column("external_system_cd")]
		public virtual string ExternalSystemCd { get; set; }

		/// <summary>
		/// The internally-managed version in an external system.  This field is for tracking internal versions only 
		/// and may not be relevant if the data is not stored and versioned within an external system.
		/// </summary>
		[Column("external_system_version")]
		public virtual short? ExternalSystemVersion { get; set; }

		/// <summary>
		/// The requested internally-managed version in an external system. This field is for tracking internal versions only
		/// and may not be relevant if the data is not stored and versioned within an external system.
		/// </summary>
		[Column("requested_external_system_version")]
		public virtual short? RequestedExternalSystemVersion { get; set; }

		/// <summary>
		/// The current status of the Presentation import. This field is used for tracking internal import status only and may not
		/// be relevant if importing streaming data from an external system during a surgery
		/// e.g. Use Bridge data <code>IMPORTED_FROM_PDF</code>.
		/// </summary>
		[Column("import_status_cd")]
		public virtual string ImportStatusCd { get; set; }

		/// <summary>
		/// The minimum version number of a mobile client that can use this Presentation.
		/// </summary>
		[Column("minimum_version")]
		public virtual short? MinimumVersion { get; set; }

		/// <summary>
		/// A reference to the language code that is used to determine the translation set to use for this Presentation.  The 
		/// actual LanguageCode object is pulled from the Language table using this ID.
		/// </summary>
		[Column("language_cd")]
		public virtual string LanguageCd { get; set; }

		/// <summary>
		/// The date at which the suspended presentation expires. If this field is empty the suspended presentation just never expires. 
		/// If this field is set and the date has passed, the Presentation will not launch.
		/// </summary>
		[Column("expiration_dt_tm")]
		public virtual DateTime? ExpirationDtTm { get; set; }

		/// <summary>
		/// A thumbnail image that can be displayed with the title of the Presentation.
		/// </summary>
		[Column("thumbnail_document_id")]
		public virtual string ThumbnailDocumentId { get; set; }

		/// <summary>
		/// A thumbnail image that can be used as a photo in a cover slide or introduction to Presentations.
		/// </summary>
		[Column("feature_thumbnail_document_id")]
		public virtual string FeatureThumbnailDocumentId { get; set; }

		/// <summary>
		/// A flag to indicate this Presentation was imported from an external system outside of the application database. 
		/// </summary>
		[Column("external_ind")]
		public virtual bool IsExternal { get; set; }

		/// <summary>
		/// A flag to indicate this Presentation is copyrighted.
		/// </summary>
		[Column("copyrighted_ind")]
		public virtual bool IsCopyrighted { get; set; }

		/// <summary>
		/// A flag to indicate this Presentation should be visible in the list of Presentations.
		/// </summary>
		[Column("visible_in_menu_ind")]
		public virtual bool IsVisibleInMenu { get; set; }

		/// <summary>
		/// The copyright text that should be displayed with this Presentation.
		/// </summary>
		[Column("copyright_text")]
		public virtual string CopyrightText { get; set; }

		/// <summary>
		/// The optional release notes that capture important information about the revision to the Presentation.
		/// </summary>
		[Column("release_notes")]
		public virtual string ReleaseNotes { get; set; }

		/// <summary>
		/// The date this Presentation was released to the server.
		/// </summary>
		[Column("release_dt_tm")]
		public virtual DateTime? ReleaseDtTm { get; set; }

		/// <summary>
		/// An optional field for storing offline information on the server.  Flag to indicate when a presentation is available for
		/// fully offline use.
		/// </summary>
		[Column("offline_ind")]
		public virtual bool IsOffline { get; set; }

		/// <summary>
		/// The application version the Presentation was published with.
		/// </summary>
		[Column("published_with_version")]
		public virtual string PublishedWithVersion { get; set; }

		/// <summary>
		/// Indicates whether or not this Presentation was created or imported in the application.
		/// </summary>
		[Column("custom_ind")]
		public virtual bool? IsCustom { get; set; }

		/// <summary>
		/// The unique ID of the WCS Service User that created this Custom Presentation
		/// </summary>
		[Column("author_participant_id")]
		public virtual string AuthorParticipantId { get; set; }

		/// <summary>
		/// The which stores the full name of WCS Service User that created this Custom Presentation
		/// </summary>
		[Column("author_participant_formatted_name")]
		public virtual string AuthorParticipantFormattedName { get; set; }

		/// <summary>
		/// An optional field that contains the size of the baseline document within this Presentation. 
		/// </summary>
		[Column("baseline_document_size")]
		public virtual long? BaselineDocumentSize { get; set; }

		/// <summary>
		/// A count of the number of slides this Presentation contains.
		/// </summary>
		[Column("slide_count")]
		public virtual short? SlideCount { get; set; }

		/// <summary>
		/// The unique ID of the account or service that owns this Presentation.  This will be the ServiceUserId of the person that
		/// created the Presentation.  This ID could refer to an Activity, Procedure, or AdvancedSchedule.  If Null then the
		/// Presentation is considered "unassigned".
		/// </summary>
		[Column("owner_id")]
		public virtual string OwnerId { get; set; }

		/// <summary>
		/// Indicates whether a record is active and can be used. Extra data for administrative functions.
		/// </summary>
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		/// <summary>
		/// The date time the Presentation entry was created.  This value will always be presented in UTC time.
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		/// <summary>
		/// Set this field to override the default created_dt_tm date in Presentation objects and save it to the database.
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
		/// This saved field reflects the last user or service to modify this Presentation. But it keeps a copy of the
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
		/// The UserId for the person or service that modified this Presentation last.
		/// </summary>
		[Column("modified_id")]
		public virtual string ModifiedId { get; set; }

		/// <summary>
		/// The unique ID of the media type of the Presentation This is a random UUID.  The actual MediaType object is pulled from the MediaType table using this ID.
		/// </summary>
		[Column("media_type_cd")]
		public virtual string MediaTypeCd { get; set; }

		/// <summary>
		/// Indicates this Presentation record is ready for editing, after its content has been imported
		/// </summary>
		[Column("ready_for_editing_ind")]
		public virtual bool IsReadyForEditing { get; set; }

		/// <summary>
		/// The text used in the short description field in the topic soon after import
		/// </summary>
		[Column("description")]
		public virtual string Description { get; set; }

		/// <summary>
		/// A shorter version of the description field up to 40 characters
		/// </summary>
		[Column("short_description")]
		public virtual string ShortDescription { get; set; }

		/// <summary>
		/// An Indicator for whether the Presentation should be allowed to be deleted on the mobile application. Needed 
		/// for presentations that should not be deleted by the user. 
		/// </summary>
		[Column("delete_enabled_ind")]
		public virtual bool IsDeleteEnabled { get; set; }

		/// <summary>
		/// Indicates if a Presentation needs to be reviewed due to changes imported from an external source, such as the Clinical Service Catalogue API.
		/// </summary>
		[Column("review_needed_ind")]
		public virtual bool? IsReviewNeeded { get; set; }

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
		/// Flag to see if the Presentation object was a system defined object.
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		/// <summary>
		/// Flag to see if the Presentation object has outstanding local changes that were not synchronized.
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool? IsDirty { get; set; }

		#endregion
		#region Utility methods to handle objects for this object

		/// <summary>
		/// Clear the fields in the native object for the Presentation
		/// </summary>
		protected virtual void Clear()
		{
			// Clear all the fields
			this.PresentationId = null;
			// PresentationId, set just above, is left null so that Save generates a new key.
			// Reference IDs and text fields start null.
			this.ProductId = null;
			this.Name = null;
			this.Version = null;
			this.ExternalSystemCd = null;
			this.ExternalSystemVersion = null;
			this.RequestedExternalSystemVersion = null;
			this.ImportStatusCd = null;
			this.MinimumVersion = null;
			this.LanguageCd = null;
			// Nullable dates, sizes and counts start as null rather than zero or a real date.
			this.ExpirationDtTm = default(DateTime?);
			this.ThumbnailDocumentId = null;
			this.FeatureThumbnailDocumentId = null;
			// All flags start false except IsActive. The nullable flags IsCustom, IsReviewNeeded
			// and IsDirty start null instead.
			this.IsExternal = false;
			this.IsCopyrighted = false;
			this.IsVisibleInMenu = false;
			this.CopyrightText = null;
			this.ReleaseNotes = null;
			this.ReleaseDtTm = default(DateTime?);
			this.IsOffline = false;
			this.PublishedWithVersion = null;
			this.IsCustom = default(bool?);
			this.AuthorParticipantId = null;
			this.AuthorParticipantFormattedName = null;
			this.BaselineDocumentSize = default(long?);
			this.SlideCount = default(short?);
			this.OwnerId = null;
			// IsActive is the only flag that starts true.
			this.IsActive = true;
			// default(DateTime) is the marker Save tests for. A record left at this value is
			// stamped with the current UTC time when saved.
			this.CreatedDtTm = default(DateTime);
			// CreatedId starts as the empty-GUID string, the same value Save writes when it finds
			// null.
			this.CreatedId = Guid.Empty.ToString();
			// ModifiedDtTm and ModifiedId start null. Save fills them with the current UTC time
			// and the empty-GUID string.
			this.ModifiedDtTm = default(DateTime?);
			this.ModifiedId = null;
			this.MediaTypeCd = null;
			this.IsReadyForEditing = false;
			this.Description = null;
			this.ShortDescription = null;
			this.IsDeleteEnabled = false;
			this.IsReviewNeeded = default(bool?);
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = default(bool?);
		}

		/// <summary>
		/// Initialize the native object for the Presentation using the data from the Presentation database entity
		/// </summary>
		/// <param name="presentation">The Presentation database entity</param> 
		public void Initialize(Presentation presentation)
		{
			// A null entity is swapped for a freshly constructed one. Every field is then
			// overwritten with that object's defaults instead of being left as it was.
			if(presentation == null) {
				presentation = new Presentation();
			}

			// Set all the fields
			this.PresentationId = presentation.PresentationId;
			// Every persisted column is copied, including the key set above. If the source key is
			// null, this object's key becomes null and the next Save assigns a new one. The
			// Ignore-marked local date fields are not copied.
			this.ProductId = presentation.ProductId;
			this.Name = presentation.Name;
			this.Version = presentation.Version;
			this.ExternalSystemCd = presentation.ExternalSystemCd;
			this.ExternalSystemVersion = presentation.ExternalSystemVersion;
			this.RequestedExternalSystemVersion = presentation.RequestedExternalSystemVersion;
			this.ImportStatusCd = presentation.ImportStatusCd;
			this.MinimumVersion = presentation.MinimumVersion;
			this.LanguageCd = presentation.LanguageCd;
			this.ExpirationDtTm = presentation.ExpirationDtTm;
			this.ThumbnailDocumentId = presentation.ThumbnailDocumentId;
			this.FeatureThumbnailDocumentId = presentation.FeatureThumbnailDocumentId;
			this.IsExternal = presentation.IsExternal;
			this.IsCopyrighted = presentation.IsCopyrighted;
			this.IsVisibleInMenu = presentation.IsVisibleInMenu;
			this.CopyrightText = presentation.CopyrightText;
			this.ReleaseNotes = presentation.ReleaseNotes;
			this.ReleaseDtTm = presentation.ReleaseDtTm;
			this.IsOffline = presentation.IsOffline;
			this.PublishedWithVersion = presentation.PublishedWithVersion;
			this.IsCustom = presentation.IsCustom;
			this.AuthorParticipantId = presentation.AuthorParticipantId;
			this.AuthorParticipantFormattedName = presentation.AuthorParticipantFormattedName;
			this.BaselineDocumentSize = presentation.BaselineDocumentSize;
			this.SlideCount = presentation.SlideCount;
			this.OwnerId = presentation.OwnerId;
			this.IsActive = presentation.IsActive;
			this.CreatedDtTm = presentation.CreatedDtTm;
			this.CreatedId = presentation.CreatedId;
			this.ModifiedDtTm = presentation.ModifiedDtTm;
			this.ModifiedId = presentation.ModifiedId;
			this.MediaTypeCd = presentation.MediaTypeCd;
			this.IsReadyForEditing = presentation.IsReadyForEditing;
			this.Description = presentation.Description;
			this.ShortDescription = presentation.ShortDescription;
			this.IsDeleteEnabled = presentation.IsDeleteEnabled;
			this.IsReviewNeeded = presentation.IsReviewNeeded;
			this.RowHash = presentation.RowHash;
			this.RowHashProviderId = presentation.RowHashProviderId;
			this.IsSystemDefined = presentation.IsSystemDefined;
			this.IsDirty = presentation.IsDirty;
		}

		#endregion
		#region DB actions

		/// <summary>
		/// Read the Presentation object from the database using the provided ID. If you want to read from a database other than the
		/// default database then pass in a different ICoreDatabase object.
		/// </summary>
		/// <param name="presentationId">The Presentation Primary Key.</param>
		/// <param name="coreDatabase">The Core database.</param>
		public virtual async Task Read(string presentationId, ICoreDatabase coreDatabase)
		{
			// Null selects the default database; Save and Delete follow the same rule.
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The ID is bound through the ? placeholder rather than spliced into the SQL text.
			List<Presentation> presentations = await coreDatabase.AsyncConnection.QueryAsync<Presentation>("Select * from Presentation p where p.presentation_id = ?", presentationId);
			// With no matching row the object is left untouched, keeping any key set by the
			// constructor. Read gives no other sign that nothing was found. Since presentation_id
			// is the primary key, at most one row comes back.
			if (presentations != null && presentations.Count > 0) {
				this.Initialize(presentations.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates a Presentation object in the provided database.
		/// </summary>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag as to whether the entity was created or not.</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update both go through Save's insert-or-replace. Create on an existing
			// key therefore replaces that row, and neither method checks whether the row already
			// exists.
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Updates the Presentation object in the database.
		/// </summary>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>A flag as to whether the entity was updated or not.</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			// This is the same path as Create, so updating a key that is not yet stored inserts
			// it.
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Saves the Presentation object to the database.  If you want to save to a database other than the default database then pass
		/// in a different ICoreDatabase object.
		/// </summary>
		/// <param name="coreDatabase">The target database.  Pass in null to default to the default database.</param>
		/// <returns>Returns true if the save is successful, false if not.</returns>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			// Null selects the default database.
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Add in an empty string reference if nothing is specified
			if (this.CreatedDtTm == default(DateTime)) {
				// Only the default value counts as unset, so an explicit created time survives
				// repeated saves.
				this.CreatedDtTm = DateTime.UtcNow;
			}

			// A null creator is written as the empty-GUID string; an empty string is kept as it
			// is.
			if (this.CreatedId == null) {
				this.CreatedId = Guid.Empty.ToString();
			}

			// Add in modified date default if not specified
			if (!this.ModifiedDtTm.HasValue) {
				// Only a missing value is filled. An existing ModifiedDtTm is not refreshed on
				// later saves, so callers must set it when they change the object.
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			// Add in an empty string reference if nothing is specified
			if (this.ModifiedId == null) {
				// Like CreatedId, only null is replaced here.
				this.ModifiedId = Guid.Empty.ToString();
			}

			// Generate a new primary key since the one specified is invalid
			if (String.IsNullOrEmpty(this.PresentationId) || this.PresentationId == Guid.Empty.ToString()) {
				// Null, empty and the empty-GUID string all count as no key. The new GUID is
				// written back to this object, so the caller can read the assigned Id after Save.
				// This has to run before the insert, which matches rows by this key.
				this.PresentationId = Guid.NewGuid().ToString();
			}

			// Save the object to the database
			int num = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			// InsertOrReplaceAsync returns the number of rows written, and zero is reported as
			// failure.
			return (num > 0);
		}

		/// <summary>
		/// Deletes the Presentation object from the database.  If you want to delete from a database other than the
		/// default database then pass in a different ICoreDatabase object.
		/// </summary>
		/// <param name="coreDatabase">The target database.</param>
		/// <returns>Returns true if the delete is successful, false if not.</returns>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			// Null selects the default database.
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The row is matched by PresentationId, so nothing is removed when no row has that
			// key.
			int i = await coreDatabase.AsyncConnection.DeleteAsync(this);
			// Any non-zero row count counts as success. False means no row had this key.
			return (i != 0);
		}

		#endregion
	}
}
