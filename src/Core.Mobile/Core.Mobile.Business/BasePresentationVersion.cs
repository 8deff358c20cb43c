/*
 * Maps one row of the PresentationVersion table through SQLite-net attributes and loads, stores or
 * removes it one row at a time. Every constructor first runs Clear to set defaults, then either
 * sets only the key or copies all persisted values from a PresentationVersion through Initialize.
 * Read fills this object from the first row with the given id. Save stamps any missing audit
 * fields and a missing key before an insert-or-replace, and Delete removes the row by key. Each
 * database method falls back to DBManager's default database when it is passed null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BasePresentationVersion : IPersistable
    {
        public BasePresentationVersion()
        {
            Clear();
        }

        /// <summary>
        /// Only the key is set here, and the other columns keep Clear's defaults. Read takes its
        /// own id argument, so loading the row still needs that id passed to it again.
        /// </summary>
        public BasePresentationVersion(String primaryKey)
        {
            Clear();
            PresentationVersionId = primaryKey;
        }

        /// <summary>
        /// Initialize assigns every property that Clear sets, so the result depends only on the
        /// argument, or on a fresh PresentationVersion when the argument is null.
        /// </summary>
        public BasePresentationVersion(PresentationVersion presentationVersion)
        {
            Clear();
            Initialize(presentationVersion);
        }

        /// <summary>
        /// Ignore keeps this out of the table mapping. Like Id below, it just mirrors
        /// PresentationVersionId.
        /// </summary>
        [SQLite.Ignore]
        protected virtual string PrimaryKey
        {
            get { return PresentationVersionId; }
        }

        [SQLite.Ignore]
        public virtual String Id
        {
            get { return PresentationVersionId; }
        }

        /// <summary>
        /// SQLite-net uses this column as the key for InsertOrReplaceAsync and DeleteAsync, so two
        /// objects with the same id write to and delete the same row.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("presentation_version_id")]
        public virtual string PresentationVersionId { get; set; }
        [SQLite.Column("change_set_id")]
        public virtual string ChangeSetId { get; set; }
        [SQLite.Column("presentation_id")]
        public virtual string PresentationId { get; set; }
        [SQLite.Column("product_id")]
        public virtual string ProductId { get; set; }
        [SQLite.Column("name")]
        public virtual string Name { get; set; }
        [SQLite.Column("version")]
        public virtual short? Version { get; set; }
        [SQLite.Column("external_system_version")]
        public virtual short? ExternalSystemVersion { get; set; }
        [SQLite.Column("minimum_version")]
        public virtual short? MinimumVersion { get; set; }
        [SQLite.Column("language_cd")]
        public virtual string LanguageCd { get; set; }
        [SQLite.Column("expiration_dt_tm")]
        public virtual DateTime? ExpirationDtTm { get; set; }
        [SQLite.Column("thumbnail_document_id")]
        public virtual string ThumbnailDocumentId { get; set; }
        [SQLite.Column("feature_thumbnail_document_id")]
        public virtual string FeatureThumbnailDocumentId { get; set; }
        [SQLite.Column("external_ind")]
        public virtual bool IsExternal { get; set; }
        [SQLite.Column("copyrighted_ind")]
        public virtual bool IsCopyrighted { get; set; }
        [SQLite.Column("visible_in_menu_ind")]
        public virtual bool IsVisibleInMenu { get; set; }
        [SQLite.Column("copyright_text")]
        public virtual string CopyrightText { get; set; }
        [SQLite.Column("release_notes")]
        public virtual string ReleaseNotes { get; set; }
        [SQLite.Column("offline_ind")]
        public virtual bool IsOffline { get; set; }
        [SQLite.Column("published_with_version")]
        public virtual string PublishedWithVersion { get; set; }
        [SQLite.Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [SQLite.Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        /// <summary>
        /// Ignore keeps this out of the table. Clear, Initialize and Save never set it, so it holds
        /// only what callers assign.
        /// </summary>
        [SQLite.Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }
        [SQLite.Column("created_id")]
        public virtual string CreatedId { get; set; }
        [SQLite.Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
        [SQLite.Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }
        [SQLite.Column("modified_id")]
        public virtual string ModifiedId { get; set; }
        [SQLite.Column("media_type_cd")]
        public virtual string MediaTypeCd { get; set; }
        [SQLite.Column("description")]
        public virtual string Description { get; set; }
        [SQLite.Column("short_description")]
        public virtual string ShortDescription { get; set; }
        [SQLite.Column("delete_enabled_ind")]
        public virtual bool IsDeleteEnabled { get; set; }
        [SQLite.Column("custom_ind")]
        public virtual bool? IsCustom { get; set; }
        [SQLite.Column("review_needed_ind")]
        public virtual bool? IsReviewNeeded { get; set; }
        [SQLite.Column("author_participant_id")]
        public virtual string AuthorParticipantId { get; set; }
        [SQLite.Column("author_participant_formatted_name")]
        public virtual string AuthorParticipantFormattedName { get; set; }
        [SQLite.Column("baseline_document_size")]
        public virtual long? BaselineDocumentSize { get; set; }
        [SQLite.Column("slide_count")]
        public virtual short? SlideCount { get; set; }
        [SQLite.Column("row_hash")]
        public virtual string RowHash { get; set; }
        [SQLite.Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }
        [SQLite.Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }
        /// <summary>
        /// Save neither sets nor clears this flag, so it is stored exactly as the caller left it.
        /// </summary>
        [SQLite.Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }

        /// <summary>
        /// Resets every mapped property. ChangeSetId, PresentationId and CreatedId start as the
        /// empty-GUID string rather than null. IsActive starts true, and CreatedDtTm starts at
        /// default(DateTime), which Save later reads as not yet set.
        /// </summary>
        protected virtual void Clear()
        {
            PresentationVersionId = null;
            ChangeSetId = Guid.Empty.ToString();
            PresentationId = Guid.Empty.ToString();
            ProductId = null;
            Name = null;
            Version = null;
            ExternalSystemVersion = null;
            MinimumVersion = null;
            LanguageCd = null;
            ExpirationDtTm = null;
            ThumbnailDocumentId = null;
            FeatureThumbnailDocumentId = null;
            IsExternal = false;
            IsCopyrighted = false;
            IsVisibleInMenu = false;
            CopyrightText = null;
            ReleaseNotes = null;
            IsOffline = false;
            PublishedWithVersion = null;
            IsActive = true;
            // CreatedDtTm is not nullable, so this default value is the marker Save tests before
            // stamping the creation time.
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            MediaTypeCd = null;
            Description = null;
            ShortDescription = null;
            IsDeleteEnabled = false;
            IsCustom = null;
            IsReviewNeeded = null;
            AuthorParticipantId = null;
            AuthorParticipantFormattedName = null;
            BaselineDocumentSize = null;
            SlideCount = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        /// <summary>
        /// Copies every persisted property from the given entity and overwrites all current values,
        /// the key and IsDirty included. The two Ignore-marked local time properties are left
        /// untouched.
        /// </summary>
        public void Initialize(PresentationVersion presentationVersion)
        {
            // A null argument is replaced by a new PresentationVersion so the copy below never
            // dereferences null. This object then takes that instance's values instead of keeping
            // its own.
            if (presentationVersion == null)
            {
                presentationVersion = new PresentationVersion();
            }

            PresentationVersionId = presentationVersion.PresentationVersionId;
            ChangeSetId = presentationVersion.ChangeSetId;
            PresentationId = presentationVersion.PresentationId;
            ProductId = presentationVersion.ProductId;
            Name = presentationVersion.Name;
            Version = presentationVersion.Version;
            ExternalSystemVersion = presentationVersion.ExternalSystemVersion;
            MinimumVersion = presentationVersion.MinimumVersion;
            LanguageCd = presentationVersion.LanguageCd;
            ExpirationDtTm = presentationVersion.ExpirationDtTm;
            ThumbnailDocumentId = presentationVersion.ThumbnailDocumentId;
            FeatureThumbnailDocumentId = presentationVersion.FeatureThumbnailDocumentId;
            IsExternal = presentationVersion.IsExternal;
            IsCopyrighted = presentationVersion.IsCopyrighted;
            IsVisibleInMenu = presentationVersion.IsVisibleInMenu;
            CopyrightText = presentationVersion.CopyrightText;
            ReleaseNotes = presentationVersion.ReleaseNotes;
            IsOffline = presentationVersion.IsOffline;
            PublishedWithVersion = presentationVersion.PublishedWithVersion;
            IsActive = presentationVersion.IsActive;
            CreatedDtTm = presentationVersion.CreatedDtTm;
            CreatedId = presentationVersion.CreatedId;
            ModifiedDtTm = presentationVersion.ModifiedDtTm;
            ModifiedId = presentationVersion.ModifiedId;
            MediaTypeCd = presentationVersion.MediaTypeCd;
            Description = presentationVersion.Description;
            ShortDescription = presentationVersion.ShortDescription;
            IsDeleteEnabled = presentationVersion.IsDeleteEnabled;
            IsCustom = presentationVersion.IsCustom;
            IsReviewNeeded = presentationVersion.IsReviewNeeded;
            AuthorParticipantId = presentationVersion.AuthorParticipantId;
            AuthorParticipantFormattedName = presentationVersion.AuthorParticipantFormattedName;
            BaselineDocumentSize = presentationVersion.BaselineDocumentSize;
            SlideCount = presentationVersion.SlideCount;
            RowHash = presentationVersion.RowHash;
            RowHashProviderId = presentationVersion.RowHashProviderId;
            IsSystemDefined = presentationVersion.IsSystemDefined;
            IsDirty = presentationVersion.IsDirty;
        }

        /// <summary>
        /// When no row matches, nothing is changed and the object keeps whatever state it had. The
        /// returned Task does not report whether a row was found.
        /// </summary>
        public virtual async Task Read(string presentationVersionId,
            ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound as a parameter rather than joined into the SQL text. A null id binds
            // as NULL, and because = NULL is never true in SQL, no rows come back.
            var entities = await coreDatabase.AsyncConnection.QueryAsync<PresentationVersion>(
                "Select * from PresentationVersion pv where pv.presentation_version_id = ?", presentationVersionId);
            if ((entities != null) && (entities.Count > 0))
            {
                // Only the first row is used. Because presentation_version_id is the primary key,
                // at most one row can match.
                Initialize(entities.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update both just call Save, which does an insert-or-replace, so either one
        /// works for new and existing rows alike.
        /// </summary>
        public async Task<Boolean> Create(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        public async Task<Boolean> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Fills in missing audit values and the key, then writes the row. Example: after new
        /// BasePresentationVersion() the key is null, so it gets a new GUID string. CreatedDtTm is
        /// still default, so it gets the current UTC time, and CreatedId already holds the empty
        /// GUID from Clear. ModifiedDtTm and ModifiedId are null, so they get UTC now and the empty
        /// GUID.
        /// </summary>
        public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }

            // Only a missing ModifiedDtTm is filled in. An existing value is kept, so saving the
            // same object again does not move it forward.
            if (!ModifiedDtTm.HasValue)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }


            // A null, empty or empty-GUID key all count as new and get a fresh GUID. This has to
            // run before the write, because the key column decides which row is replaced.
            if (string.IsNullOrEmpty(PresentationVersionId) || (PresentationVersionId == Guid.Empty.ToString()))
            {
                PresentationVersionId = Guid.NewGuid().ToString();
            }

            // With INSERT OR REPLACE, a row with the same primary key is replaced whole; otherwise
            // a new row is added. Any positive count counts as success.
            var rows = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

            return (rows > 0);
        }

        /// <summary>
        /// Removes the row whose primary key equals PresentationVersionId, and no other property
        /// plays a part. A key with no stored row deletes nothing and gives false.
        /// </summary>
        public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var rows = await coreDatabase.AsyncConnection.DeleteAsync(this);

            return (rows != 0);
        }
    }
}
