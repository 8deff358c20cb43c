/*
 * Maps one row of the Application table, including version numbers, document references and
 * descriptive text, through SQLite-net attributes. Constructors call Clear and then optionally set
 * the key or copy another Application through Initialize. Read looks the row up by application_id
 * and copies the first match. Create and Update both defer to Save, which fills the created and
 * modified audit fields and a GUID key if missing, then inserts or replaces by primary key. Delete
 * removes by the same key, and a null database argument means the default database throughout.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseApplication
        : IPersistable
    {
        #region Constructors and Destructors


        /// <summary>
        /// Starts from Clear's defaults with no key, so the first Save generates one.
        /// </summary>
        public BaseApplication()
        {
            Clear();
        }


        /// <summary>
        /// Only the key is set; call Read to load the remaining columns from storage.
        /// </summary>
        public BaseApplication(string primaryKey)
        {
            Clear();
            this.ApplicationId = primaryKey;
        }


        /// <summary>
        /// Initialize overwrites everything Clear set, so this ends up as a column-by-column copy
        /// of the argument.
        /// </summary>
        public BaseApplication(Application application)
        {
            Clear();
            Initialize(application);
        }


        #endregion



        /// <summary>
        /// Excluded from the mapping by [Ignore]; this and Id both return ApplicationId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return this.ApplicationId; }
        }


        [Ignore]
        public virtual string Id
        {
            get { return this.ApplicationId; }
        }


        /// <summary>
        /// Primary key that InsertOrReplaceAsync and DeleteAsync use to find the row.
        /// </summary>
        [PrimaryKey]
        [Column("application_id")]
        public virtual string ApplicationId { get; set; }

        [Column("application_class_cd")]
        public virtual string ApplicationClassCd { get; set; }

        [Column("application_type_cd")]
        public virtual string ApplicationTypeCd { get; set; }

        [Column("security_token")]
        public virtual string SecurityToken { get; set; }

        [Column("name")]
        public virtual string Name { get; set; }

        /// <summary>
        /// Nullable like ExchangeVersion and MinimumVersion; Clear leaves all three null, so they
        /// are stored as NULL until assigned.
        /// </summary>
        [Column("version")]
        public virtual short? Version { get; set; }

        [Column("exchange_version")]
        public virtual short? ExchangeVersion { get; set; }

        [Column("minimum_version")]
        public virtual short? MinimumVersion { get; set; }

        [Column("disclaimer_text")]
        public virtual string DisclaimerText { get; set; }

        [Column("logo_document_id")]
        public virtual string LogoDocumentId { get; set; }

        [Column("header_image_document_id")]
        public virtual string HeaderImageDocumentId { get; set; }

        [Column("thumbnail_document_id")]
        public virtual string ThumbnailDocumentId { get; set; }

        [Column("feature_thumbnail_document_id")]
        public virtual string FeatureThumbnailDocumentId { get; set; }

        [Column("description")]
        public virtual string Description { get; set; }

        [Column("short_description")]
        public virtual string ShortDescription { get; set; }

        [Column("release_notes")]
        public virtual string ReleaseNotes { get; set; }

        /// <summary>
        /// Null after Clear; Save does not fill it, so it stays NULL unless set.
        /// </summary>
        [Column("expiration_dt_tm")]
        public virtual DateTime? ExpirationDtTm { get; set; }

        [Column("owner_id")]
        public virtual string OwnerId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// DateTime.MinValue stands for unset here and is replaced with the current UTC time on
        /// Save.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Local-time companion that is not stored and is neither cleared nor copied by this class.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId { get; set; }

        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }

        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }

        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }

        [Column("row_hash")]
        public virtual string RowHash { get; set; }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }



        /// <summary>
        /// IsActive defaults to true and CreatedId to the empty-GUID string; CreatedDtTm at
        /// MinValue and ModifiedDtTm at null let the first Save stamp both timestamps.
        /// </summary>
        protected virtual void Clear()
        {
            ApplicationId = null;
            ApplicationClassCd = null;
            ApplicationTypeCd = null;
            SecurityToken = null;
            Name = null;
            Version = null;
            ExchangeVersion = null;
            MinimumVersion = null;
            DisclaimerText = null;
            LogoDocumentId = null;
            HeaderImageDocumentId = null;
            ThumbnailDocumentId = null;
            FeatureThumbnailDocumentId = null;
            Description = null;
            ShortDescription = null;
            ReleaseNotes = null;
            ExpirationDtTm = null;
            OwnerId = null;
            IsActive = true;
            CreatedDtTm = DateTime.MinValue;
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }



        /// <summary>
        /// A null argument is replaced with a new Application, so its values are copied rather than
        /// an exception being thrown. The two local-time properties are left untouched.
        /// </summary>
        public void Initialize(Application application)
        {
            if (application == null)
            {
                application = new Application();
            }

            ApplicationId = application.ApplicationId;
            ApplicationClassCd = application.ApplicationClassCd;
            ApplicationTypeCd = application.ApplicationTypeCd;
            SecurityToken = application.SecurityToken;
            Name = application.Name;
            Version = application.Version;
            ExchangeVersion = application.ExchangeVersion;
            MinimumVersion = application.MinimumVersion;
            DisclaimerText = application.DisclaimerText;
            LogoDocumentId = application.LogoDocumentId;
            HeaderImageDocumentId = application.HeaderImageDocumentId;
            ThumbnailDocumentId = application.ThumbnailDocumentId;
            FeatureThumbnailDocumentId = application.FeatureThumbnailDocumentId;
            Description = application.Description;
            ShortDescription = application.ShortDescription;
            ReleaseNotes = application.ReleaseNotes;
            ExpirationDtTm = application.ExpirationDtTm;
            OwnerId = application.OwnerId;
            IsActive = application.IsActive;
            CreatedDtTm = application.CreatedDtTm;
            CreatedId = application.CreatedId;
            ModifiedDtTm = application.ModifiedDtTm;
            ModifiedId = application.ModifiedId;
            RowHash = application.RowHash;
            RowHashProviderId = application.RowHashProviderId;
            IsSystemDefined = application.IsSystemDefined;
        }





        /// <summary>
        /// Binds applicationId to the query parameter and copies the first returned row. An empty
        /// result leaves the object unchanged, for example still holding only the key set by the
        /// string constructor.
        /// </summary>
        public virtual async Task Read(string applicationId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var entities = 
                await coreDatabase.AsyncConnection.QueryAsync<Application>("Select * from Application a where a.application_id = ?", 
                              applicationId);
            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }



        /// <summary>
        /// Create and Update do the same thing: both return Save's result.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }




        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }




        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Each audit field is filled only when unset, so a row loaded by Read keeps its stored
            // created and modified values.
            if (CreatedDtTm == DateTime.MinValue) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();
            // A missing or empty-GUID key is replaced by a new GUID before writing, so an unsaved
            // object never reaches the database without a key.
            if (string.IsNullOrEmpty(ApplicationId) || ApplicationId == Guid.Empty.ToString()) this.ApplicationId = System.Guid.NewGuid().ToString();
            // Inserts, or replaces the row with the same application_id; true when the call
            // reports more than zero rows.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }



        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Deletes by primary key; returns true when the reported row count is nonzero.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
