/*
 * Maps one row of the Slide SQLite table onto this object and reads, saves and deletes that row
 * through an ICoreDatabase connection. Constructors run Clear for defaults, then optionally set
 * the key or copy another Slide through Initialize. Read loads a row by slide_id into this object;
 * Create and Update both run Save, which stamps audit fields and a missing key before an
 * insert-or-replace; Delete removes the row with the matching primary key. When given a null
 * database, each persistence method uses DBManager's default one.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseSlide : IPersistable
    {
        #region Constructors

        public BaseSlide()
        {
            Clear();
        }

        /// <summary>
        /// Sets only the key; call Read to load the row's other columns.
        /// </summary>
        public BaseSlide(string primaryKey)
        {
            Clear();

            this.SlideId = primaryKey;
        }

        /// <summary>
        /// Copies all mapped fields from another Slide; Initialize deals with a null argument.
        /// </summary>
        public BaseSlide(
            Slide slide)
        {
            Clear();

            Initialize(slide);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Ignore keeps this and Id out of the column mapping; both return SlideId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.SlideId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.SlideId;
            }
        }

        /// <summary>
        /// Save replaces null, empty or the empty-GUID string here with a new GUID before writing.
        /// </summary>
        [PrimaryKey]
        [Column("slide_id")]
        public virtual string SlideId { get; set; }

        [Column("originating_slide_version_id")]
        public virtual string OriginatingSlideVersionId { get; set; }

        [Column("current_slide_version_id")]
        public virtual string CurrentSlideVersionId { get; set; }

        /// <summary>
        /// The flags and Sequence are nullable, so Clear leaves them null to mean not set rather
        /// than false or zero.
        /// </summary>
        [Column("review_needed_ind")]
        public virtual bool? IsReviewNeeded { get; set; }

        [Column("module_id")]
        public virtual string ModuleId { get; set; }

        [Column("name")]
        public virtual string Name { get; set; }

        [Column("sequence")]
        public virtual short? Sequence { get; set; }

        [Column("media_type_cd")]
        public virtual string MediaTypeCd { get; set; }

        [Column("thumbnail_document_id")]
        public virtual string ThumbnailDocumentId { get; set; }

        [Column("slide_resource_id")]
        public virtual string SlideResourceId { get; set; }

        [Column("bookmark_name")]
        public virtual string BookmarkName { get; set; }

        [Column("featured_ind")]
        public virtual bool? IsFeatured { get; set; }

        [Column("hidden_ind")]
        public virtual bool? IsHidden { get; set; }

        [Column("custom_ind")]
        public virtual bool? IsCustom { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not a column, and neither Local time field is set or copied by this class.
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

        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }


        #endregion Properties

        #region Public Methods

        /// <summary>
        /// ModuleId and CreatedId start as the empty-GUID string while SlideId starts null; Save
        /// treats both null and empty-GUID keys as unset. CreatedDtTm at default(DateTime) and null
        /// ModifiedDtTm and ModifiedId let Save stamp them.
        /// </summary>
        protected virtual void Clear()
        {
            this.SlideId = null;
            this.OriginatingSlideVersionId = null;
            this.CurrentSlideVersionId = null;
            this.IsReviewNeeded = null;
            this.ModuleId = Guid.Empty.ToString();
            this.Name = null;
            this.Sequence = null;
            this.MediaTypeCd = null;
            this.ThumbnailDocumentId = null;
            this.SlideResourceId = null;
            this.BookmarkName = null;
            this.IsFeatured = null;
            this.IsHidden = null;
            this.IsCustom = null;
            this.IsActive = true;
            this.CreatedDtTm = default(DateTime);
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;
        }
        
        public void Initialize(Slide slide)
        {
            // A null source is swapped for a new Slide so the copy cannot throw; the fields then
            // take that instance's constructor values.
            if (slide == null)
            {
                slide = new Slide();
            }
            
            this.SlideId = slide.SlideId;
            this.OriginatingSlideVersionId = slide.OriginatingSlideVersionId;
            this.CurrentSlideVersionId = slide.CurrentSlideVersionId;
            this.IsReviewNeeded = slide.IsReviewNeeded;
            this.ModuleId = slide.ModuleId;
            this.Name = slide.Name;
            this.Sequence = slide.Sequence;
            this.MediaTypeCd = slide.MediaTypeCd;
            this.ThumbnailDocumentId = slide.ThumbnailDocumentId;
            this.SlideResourceId = slide.SlideResourceId;
            this.BookmarkName = slide.BookmarkName;
            this.IsFeatured = slide.IsFeatured;
            this.IsHidden = slide.IsHidden;
            this.IsCustom = slide.IsCustom;
            this.IsActive = slide.IsActive;
            this.CreatedDtTm = slide.CreatedDtTm;
            this.CreatedId = slide.CreatedId;
            this.ModifiedDtTm = slide.ModifiedDtTm;
            this.ModifiedId = slide.ModifiedId;
            this.RowHash = slide.RowHash;
            this.RowHashProviderId = slide.RowHashProviderId;
            this.IsSystemDefined = slide.IsSystemDefined;
            this.IsDirty = slide.IsDirty;
        }

        //IPersistable methods
        public virtual async Task Read(
            string slideId,
            ICoreDatabase coreDatabase)
        {
            // Uses the shared default database when none is given, as Save and Delete also do.
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // slideId is passed as a bound parameter for the ? placeholder.
            var results = await coreDatabase.AsyncConnection.QueryAsync<Slide>(
                    "Select * from Slide s " +
                        "where s.slide_id = ?",
                    slideId);
            // With no matching row the object keeps its current values; Read returns no result, so
            // a miss is not reported.
            if (results != null && results.Count > 0)
            {
                this.Initialize(results.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update both call Save, whose insert-or-replace overwrites any existing row
        /// with the same SlideId.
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
            // Backup any nulls
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Audit fields are filled only when unset, so a loaded CreatedDtTm or ModifiedDtTm
            // survives a re-save. A fresh Slide saved once gets both times set to the current UTC
            // time, keeps the empty-GUID CreatedId from Clear, and gets that same string as
            // ModifiedId.
            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }
            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }
            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }
            // The new key is written back onto this object, so callers can read Id after Save, and
            // saving again targets the same row.
            if (string.IsNullOrEmpty(this.SlideId) || this.SlideId == Guid.Empty.ToString())
            {
                this.SlideId = System.Guid.NewGuid().ToString();
            }
            // The affected-row count from InsertOrReplaceAsync becomes true when positive.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // DeleteAsync deletes by this object's primary key; a count of zero, when no row has
            // that SlideId, returns false.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion
    }
}
