using System;
using System.Linq;

using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    /// <summary>
    ///  Base persistent object generated from template.
    ///
    ///  Represents a row that identifies a content (definition) that can be shared via code; the master content registry.
    ///
    /// </summary>
    /// <remarks>
    ///  Do not modify this class, it is a generated template specific for Xamarin Core solutions.
    ///
    ///  This C# class is generated and will overwrite any custom changes. DO NOT CHANGE
    ///  This C# class is a place holder, the core functionality is expected to be in the ancestor class that this
    ///  Child class inherits from.
    /// </remarks>
    public class BaseShareableContent : IPersistable
    {
        /// <summary>
        /// Clear sets defaults that Save depends on: CreatedDtTm at DateTime.MinValue and
        /// ModifiedDtTm at null both mean "not yet stamped".
        /// </summary>
        public BaseShareableContent()
        {
            Clear();
        }

        /// <summary>
        ///  Creates ShareableContent instance and sets the specified primaryKey.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        public BaseShareableContent(string primaryKey)
        {
            // Clear must run before the key is set, or it would reset ShareableContentId back to
            // null.
            Clear();
            ShareableContentId = primaryKey;
        }

        /// <summary>
        ///  Creates ShareableContent instance and copies state from shareableContent.
        /// </summary>
        /// <param name="shareableContent">The source shareableContent.</param>
        public BaseShareableContent(ShareableContent shareableContent)
        {
            // Clear runs first, but Initialize overwrites every persistent column, so the copy
            // decides the final values.
            Clear();
            Initialize(shareableContent);
        }

        /// <summary>
        ///  Returns the Primary Key of this object
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey { get { return ShareableContentId; } }

        /// <summary>
        ///  Returns the primary key of this object as the Id object
        /// </summary>
        [Ignore]
        public virtual string Id { get { return ShareableContentId; } }

        /// <summary>
        ///  Gets or sets the shareable_content_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        ///  PK field.
        ///
        ///  Objective-C type id is not supported. Mapped to NSString instead.
        /// </remarks>
        [PrimaryKey]
        [Column("shareable_content_id")]
        public virtual string ShareableContentId { get; set; }

        /// <summary>
        ///  Gets or sets the content_entity_type_cd.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(128).
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(128) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("content_entity_type_cd")]
        public virtual string ContentEntityTypeCd { get; set; }

        /// <summary>
        ///  Gets or sets the content_entity_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("content_entity_id")]
        public virtual string ContentEntityId { get; set; }

        /// <summary>
        ///  Gets or sets the name.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(MAX).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(MAX) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("name")]
        public virtual string Name { get; set; }

        /// <summary>
        ///  Gets or sets the description.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(MAX).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(MAX) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("description")]
        public virtual string Description { get; set; }

        /// <summary>
        ///  Gets or sets the url.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(MAX).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(MAX) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("url")]
        public virtual string Url { get; set; }

        /// <summary>
        ///  Gets or sets the thumbnail_document_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("thumbnail_document_id")]
        public virtual string ThumbnailDocumentId { get; set; }

        /// <summary>
        ///  Gets or sets the thumbnail_from_content_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("thumbnail_from_content_ind")]
        public virtual bool? IsThumbnailFromContent { get; set; }

        /// <summary>
        ///  Gets or sets the version.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: short.
        ///  Database type: smallint.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as smallint in SQL and as short in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("version")]
        public virtual short? Version { get; set; }

        /// <summary>
        ///  Gets or sets the minimum_version.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: short.
        ///  Database type: smallint.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as smallint in SQL and as short in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("minimum_version")]
        public virtual short? MinimumVersion { get; set; }

        /// <summary>
        ///  Gets or sets the external_system_version.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: short.
        ///  Database type: smallint.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as smallint in SQL and as short in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("external_system_version")]
        public virtual short? ExternalSystemVersion { get; set; }

        /// <summary>
        ///  Gets or sets the ready_for_editing_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("ready_for_editing_ind")]
        public virtual bool IsReadyForEditing { get; set; }

        /// <summary>
        ///  Gets or sets the content_key.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(200).
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(200) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("content_key")]
        public virtual string ContentKey { get; set; }

        /// <summary>
        ///  Gets or sets the owner_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("owner_id")]
        public virtual string OwnerId { get; set; }

        /// <summary>
        ///  Gets or sets the active_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        ///  Gets or sets the created_dt_tm.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetime.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetime in SQL and as DateTime in XF object.
        ///  Persistent property.
        ///
        ///  Objective-C type NSDate is not supported. Mapped to NSString instead.
        /// </remarks>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        ///  Gets the CreatedDtTmLocal system datetime value passed when interfacing to SQL database objects.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetimeoffset.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetimeoffset in SQL and as DateTime in XF object.
        /// </remarks>
        [Ignore]
        public virtual System.DateTime? CreatedDtTmLocal { get; set; }

        /// <summary>
        ///  Gets or sets the created_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("created_id")]
        public virtual string CreatedId { get; set; }

        /// <summary>
        ///  Gets or sets the modified_dt_tm.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetime.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetime in SQL and as DateTime in XF object.
        ///  Persistent property.
        ///
        ///  Objective-C type NSDate is not supported. Mapped to NSString instead.
        /// </remarks>
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }

        /// <summary>
        ///  Gets the ModifiedDtTmLocal system datetime value passed when interfacing to SQL database objects.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetimeoffset.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetimeoffset in SQL and as DateTime in XF object.
        /// </remarks>
        [Ignore]
        public virtual System.DateTime? ModifiedDtTmLocal { get; set; }

        /// <summary>
        ///  Gets or sets the modified_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }

        /// <summary>
        ///  Gets or sets the row_hash.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(128).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(128) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("row_hash")]
        public virtual string RowHash { get; set; }

        /// <summary>
        ///  Gets or sets the row_hash_provider_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }

        /// <summary>
        ///  Gets or sets the system_defined_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }

        /// <summary>
        ///  Gets or sets the dirty_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }

        /// <summary>
        ///  Clears all the properties and sets the fields to their initial state.
        /// </summary>
        protected virtual void Clear()
        {
            // CreatedDtTmLocal and ModifiedDtTmLocal are not reset here, so they keep whatever
            // value they had before.
            ShareableContentId = null;
            ContentEntityTypeCd = null;
            ContentEntityId = null;
            Name = null;
            Description = null;
            Url = null;
            ThumbnailDocumentId = null;
            // The nullable flag and version numbers start as null, meaning "no value"; null is
            // distinct from false or zero and is stored as such.
            IsThumbnailFromContent = null;
            Version = null;
            MinimumVersion = null;
            ExternalSystemVersion = null;
            // New content starts not ready for editing; callers must set it explicitly.
            IsReadyForEditing = false;
            // ContentKey is required, so it starts as an empty string rather than null; Save does
            // not fill it, so an unset key is stored as empty text.
            ContentKey = "";
            OwnerId = null;
            // New content starts active; callers must clear IsActive themselves to store an
            // inactive row.
            IsActive = true;
            // CreatedDtTm is not nullable, so DateTime.MinValue serves as the "unset" marker that
            // Save replaces with the current UTC time.
            CreatedDtTm = DateTime.MinValue;
            // Save only fills a null CreatedId, so this placeholder is what gets stored unless a
            // caller sets a real creator.
            CreatedId = System.Guid.Empty.ToString();
            // Null tells Save to stamp the modification time on the next save.
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            // IsDirty starts false, and Save never changes it; callers own setting and clearing
            // this flag.
            IsDirty = false;
        }

        /// <summary>
        ///  Initializes the object with data from the specified shareableContent.
        /// </summary>
        /// <param name="shareableContent">The source shareableContent.</param>
        public void Initialize(ShareableContent shareableContent)
        {
            // A null source does not throw; the fields are copied from a newly constructed
            // ShareableContent, so they take that type's defaults.
            if (shareableContent == null)
            {
                shareableContent = new ShareableContent();
            }

            // Only persistent columns are copied; CreatedDtTmLocal and ModifiedDtTmLocal keep
            // their current values.
            ShareableContentId = shareableContent.ShareableContentId;
            ContentEntityTypeCd = shareableContent.ContentEntityTypeCd;
            ContentEntityId = shareableContent.ContentEntityId;
            Name = shareableContent.Name;
            Description = shareableContent.Description;
            Url = shareableContent.Url;
            ThumbnailDocumentId = shareableContent.ThumbnailDocumentId;
            IsThumbnailFromContent = shareableContent.IsThumbnailFromContent;
            Version = shareableContent.Version;
            MinimumVersion = shareableContent.MinimumVersion;
            ExternalSystemVersion = shareableContent.ExternalSystemVersion;
            IsReadyForEditing = shareableContent.IsReadyForEditing;
            ContentKey = shareableContent.ContentKey;
            OwnerId = shareableContent.OwnerId;
            IsActive = shareableContent.IsActive;
            CreatedDtTm = shareableContent.CreatedDtTm;
            CreatedId = shareableContent.CreatedId;
            ModifiedDtTm = shareableContent.ModifiedDtTm;
            ModifiedId = shareableContent.ModifiedId;
            RowHash = shareableContent.RowHash;
            RowHashProviderId = shareableContent.RowHashProviderId;
            IsSystemDefined = shareableContent.IsSystemDefined;
            IsDirty = shareableContent.IsDirty;
        }

        /// <summary>
        /// Read object datafrom DB
        /// </summary>
        public virtual async Task Read(string shareableContentId, ICoreDatabase coreDatabase)
        {
            // A null database falls back to the default database, here and in Save and Delete.
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }

            // The id is bound through the ? parameter rather than spliced into the SQL.
            var instances = await coreDatabase.AsyncConnection.QueryAsync<ShareableContent>("Select * from ShareableContent sc where sc.shareable_content_id = ?", shareableContentId);
            // When no row matches, the instance is left as it was: no exception is thrown and
            // nothing is cleared.
            if (instances != null && instances.Count > 0)
            {
                // shareable_content_id is the primary key, so at most one row is expected and the
                // first is used.
                Initialize(instances.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create object in DB
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both go through Save, which does insert-or-replace: Create on an
            // existing key overwrites the row, and Update on a missing key inserts one.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Update object in DB
        /// </summary>
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Create or Update object in DB
        /// </summary>
        /// <returns>Awaitable task that returns true if Save succeeds, false otherwise.</returns>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }

            // CreatedDtTm is stamped only while still at the marker, so a value loaded by Read or
            // Initialize is kept.
            if (CreatedDtTm == DateTime.MinValue)
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = System.Guid.Empty.ToString();
            }

            // ModifiedDtTm is filled only when null; an existing value is not refreshed on later
            // saves, so callers must set it to record a newer change.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            // Null ids get the all-zero GUID text so the modified_id column never receives null
            // from this path.
            if (ModifiedId == null)
            {
                ModifiedId = System.Guid.Empty.ToString();
            }

            // A null, empty or all-zero key is treated as unset and replaced by a new GUID before
            // the write; the new key stays on this instance after Save returns.
            if (string.IsNullOrEmpty(ShareableContentId) || ShareableContentId == Guid.Empty.ToString())
            {
                ShareableContentId = Guid.NewGuid().ToString();
            }

            // Replace rewrites every mapped column from this instance, nulls included, so a partly
            // filled object overwrites stored values; a nonzero row count means success.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Delete object from DB
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }
            // The row is matched by ShareableContentId; if the key is unset or not in the table,
            // no row is removed and false is returned.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
