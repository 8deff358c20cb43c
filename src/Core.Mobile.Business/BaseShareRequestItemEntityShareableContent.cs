/*
 * Maps one row of the ShareRequestItemEntityShareableContent SQLite table onto this object and
 * reads, saves and deletes that row through an ICoreDatabase connection. Every constructor calls
 * Clear first so the fields start from known defaults, then optionally takes a key or copies
 * another instance through Initialize. Read loads a row by key into this object via Initialize;
 * Create and Update both run Save, which fills audit fields and a missing key before an
 * insert-or-replace; Delete removes the row matching the primary key. Each persistence method uses
 * DBManager's default database when given null.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseShareRequestItemEntityShareableContent : IPersistable
    {
        #region Constructors

        public BaseShareRequestItemEntityShareableContent()
        {
            Clear();
        }

        /// <summary>
        /// Only records the key; no row is loaded until Read is called with it.
        /// </summary>
        public BaseShareRequestItemEntityShareableContent(string primaryKey)
        {
            Clear();

            this.ShareRequestItemEntityShareableContentId = primaryKey;
        }

        /// <summary>
        /// Copies every persisted and audit field from the given instance; a null argument is
        /// handled in Initialize.
        /// </summary>
        public BaseShareRequestItemEntityShareableContent(
            ShareRequestItemEntityShareableContent shareRequestItemEntityShareableContent)
        {
            Clear();

            Initialize(shareRequestItemEntityShareableContent);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Marked Ignore, as is Id, so sqlite-net maps neither alias to a column; both just return
        /// the key column's value.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.ShareRequestItemEntityShareableContentId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.ShareRequestItemEntityShareableContentId;
            }
        }

        /// <summary>
        /// String key; Save replaces null, empty or the empty-GUID string with a new GUID before
        /// writing.
        /// </summary>
        [PrimaryKey]
        [Column("share_request_item_entity_shareable_content_id")]
        public virtual string ShareRequestItemEntityShareableContentId { get; set; }

        [Column("share_request_item_id")]
        public virtual string ShareRequestItemId { get; set; }

        [Column("entity_shareable_content_id")]
        public virtual string EntityShareableContentId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not persisted, and neither Local time field is set or copied by this class.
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
        /// CreatedDtTm is set to default(DateTime) and ModifiedDtTm and ModifiedId to null so that
        /// Save recognises them as unset and stamps them; IsActive starts true.
        /// </summary>
        protected virtual void Clear()
        {
            this.ShareRequestItemEntityShareableContentId = null;
            this.ShareRequestItemId = Guid.Empty.ToString();
            this.EntityShareableContentId = Guid.Empty.ToString();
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
        
        public void Initialize(ShareRequestItemEntityShareableContent shareRequestItemEntityShareableContent)
        {
            // A null source is replaced by a new instance so the copy below cannot throw; the
            // result is whatever that instance's constructor sets.
            if (shareRequestItemEntityShareableContent == null)
            {
                shareRequestItemEntityShareableContent = new ShareRequestItemEntityShareableContent();
            }
            
            this.ShareRequestItemEntityShareableContentId = shareRequestItemEntityShareableContent.ShareRequestItemEntityShareableContentId;
            this.ShareRequestItemId = shareRequestItemEntityShareableContent.ShareRequestItemId;
            this.EntityShareableContentId = shareRequestItemEntityShareableContent.EntityShareableContentId;
            this.IsActive = shareRequestItemEntityShareableContent.IsActive;
            this.CreatedDtTm = shareRequestItemEntityShareableContent.CreatedDtTm;
            this.CreatedId = shareRequestItemEntityShareableContent.CreatedId;
            this.ModifiedDtTm = shareRequestItemEntityShareableContent.ModifiedDtTm;
            this.ModifiedId = shareRequestItemEntityShareableContent.ModifiedId;
            this.RowHash = shareRequestItemEntityShareableContent.RowHash;
            this.RowHashProviderId = shareRequestItemEntityShareableContent.RowHashProviderId;
            this.IsSystemDefined = shareRequestItemEntityShareableContent.IsSystemDefined;
            this.IsDirty = shareRequestItemEntityShareableContent.IsDirty;
        }

        //IPersistable methods
        public virtual async Task Read(
            string shareRequestItemEntityShareableContentId,
            ICoreDatabase coreDatabase)
        {
            // Uses the shared default database when the caller passes none; Save and Delete do the
            // same.
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // The key is bound to the ? placeholder as a parameter rather than concatenated into
            // the SQL.
            var results = await coreDatabase.AsyncConnection.QueryAsync<ShareRequestItemEntityShareableContent>(
                    "Select * from ShareRequestItemEntityShareableContent sriesc " +
                        "where sriesc.share_request_item_entity_shareable_content_id = ?",
                    shareRequestItemEntityShareableContentId);
            // When no row matches, the object keeps its current values and nothing signals the
            // miss to the caller.
            if (results != null && results.Count > 0)
            {
                this.Initialize(results.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update behave the same: both go through Save's insert-or-replace, so Create
        /// on an existing key overwrites that row.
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
            // Audit values are filled only when unset, so an existing CreatedDtTm or ModifiedDtTm
            // is kept. A fresh object from the default constructor gets both stamped with the
            // current UTC time, keeps the empty-GUID CreatedId set by Clear, and its ModifiedId
            // becomes that same string.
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
            // Save changes this object, so after it returns Id holds the generated key and a
            // second Save replaces the same row.
            if (string.IsNullOrEmpty(this.ShareRequestItemEntityShareableContentId) || this.ShareRequestItemEntityShareableContentId == Guid.Empty.ToString())
            {
                this.ShareRequestItemEntityShareableContentId = System.Guid.NewGuid().ToString();
            }
            // InsertOrReplaceAsync returns the number of affected rows; any positive count is
            // reported as success.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // DeleteAsync removes the row by this object's primary key and returns the deleted-row
            // count; zero, when no row has that key, gives false.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion
    }
}
