/*
 * Maps a bookmark to the SQLite Bookmark table through sqlite-net, each stored field tied to a
 * snake_case column by its Column attribute. Every constructor runs Clear for defaults; the
 * Bookmark overload then copies a row in with Initialize, as Read does after its query. Create and
 * Update both go through Save, which fills missing audit fields and the key before an
 * insert-or-replace. Each data method uses DBManager's default database when it is handed null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseBookmark
        : IPersistable
    {
        #region Constructors and Destructors


        public BaseBookmark()
        {
            Clear();
        }


        public BaseBookmark(string primaryKey)
        {
            Clear();
            this.BookmarkId = primaryKey;
        }


        public BaseBookmark(Bookmark bookmark)
        {
            Clear();
            Initialize(bookmark);
        }


        #endregion



        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return this.BookmarkId; }
        }


        [Ignore]
        public virtual string Id
        {
            get { return this.BookmarkId; }
        }

        /// <summary>
        /// The primary key: Read queries by it, the insert-or-replace in Save overwrites the row
        /// with the same value, and Delete removes by it.
        /// </summary>
        [PrimaryKey]
        [Column("bookmark_id")]
        public virtual string BookmarkId { get; set; }

        [Column("user_id")]
        public virtual string UserId { get; set; }

        [Column("group_id")]
        public virtual string GroupId { get; set; }

        [Column("name")]
        public virtual string Name { get; set; }

        [Column("entity_type_cd")]
        public virtual string EntityTypeCd { get; set; }

        [Column("entity_id")]
        public virtual string EntityId { get; set; }

        [Column("presentation_id")]
        public virtual string PresentationId { get; set; }

        [Column("module_id")]
        public virtual string ModuleId { get; set; }

        [Column("slide_id")]
        public virtual string SlideId { get; set; }

        [Column("favorite_ind")]
        public virtual bool IsFavorite { get; set; }

        [Column("sequence")]
        public virtual short? Sequence { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Ignored by sqlite-net and set by neither Clear nor Initialize, so it stays null after
        /// Read; the same holds for ModifiedDtTmLocal.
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



        /// <summary>
        /// Save relies on these defaults: a CreatedDtTm of DateTime.MinValue and a null
        /// ModifiedDtTm make it stamp the current UTC time. CreatedId starts as the Guid.Empty
        /// text, so Save's null check on it only applies after a caller sets it to null.
        /// </summary>
        protected virtual void Clear()
        {
            BookmarkId = null;
            UserId = null;
            GroupId = null;
            Name = null;
            EntityTypeCd = null;
            EntityId = null;
            PresentationId = null;
            ModuleId = null;
            SlideId = null;
            IsFavorite = false;
            Sequence = null;
            IsActive = true;
            CreatedDtTm = DateTime.MinValue;
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }



        /// <summary>
        /// Overwrites every stored field, the key included, but not the two Local times. A null row
        /// is replaced by a new Bookmark, so the fields take that object's values instead of
        /// throwing.
        /// </summary>
        public void Initialize(Bookmark bookmark)
        {
            if (bookmark == null)
            {
                bookmark = new Bookmark();
            }

            BookmarkId = bookmark.BookmarkId;
            UserId = bookmark.UserId;
            GroupId = bookmark.GroupId;
            Name = bookmark.Name;
            EntityTypeCd = bookmark.EntityTypeCd;
            EntityId = bookmark.EntityId;
            PresentationId = bookmark.PresentationId;
            ModuleId = bookmark.ModuleId;
            SlideId = bookmark.SlideId;
            IsFavorite = bookmark.IsFavorite;
            Sequence = bookmark.Sequence;
            IsActive = bookmark.IsActive;
            CreatedDtTm = bookmark.CreatedDtTm;
            CreatedId = bookmark.CreatedId;
            ModifiedDtTm = bookmark.ModifiedDtTm;
            ModifiedId = bookmark.ModifiedId;
            RowHash = bookmark.RowHash;
            RowHashProviderId = bookmark.RowHashProviderId;
            IsSystemDefined = bookmark.IsSystemDefined;
            IsDirty = bookmark.IsDirty;
        }





        public virtual async Task Read(string bookmarkId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var entities = 
                await coreDatabase.AsyncConnection.QueryAsync<Bookmark>("Select * from Bookmark b where b.bookmark_id = ?", 
                              bookmarkId);
            // With no match the object keeps its values and the task still completes, so a missed
            // read is silent; with several rows only the first is used.
            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }



        /// <summary>
        /// Create and Update are the same call: the insert-or-replace in Save writes the row
        /// whether or not the key already exists, so Create can overwrite and Update can insert.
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

            // Example: a new BaseBookmark() saved at once gets both times set to now in UTC,
            // ModifiedId set to the Guid.Empty text and, since BookmarkId is null, a new Guid
            // string as its key. ModifiedDtTm is only set while null, so a later Save keeps the
            // old time unless the caller changes it.
            if (CreatedDtTm == DateTime.MinValue) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();
            if (string.IsNullOrEmpty(BookmarkId) || BookmarkId == Guid.Empty.ToString()) this.BookmarkId = System.Guid.NewGuid().ToString();
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }



        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // DeleteAsync matches on BookmarkId; false means no row had that key.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
