/*
 * Maps one share request item row to a SQLite table and back. The row holds a share request id, an
 * entity type, id and version, a content id, and topic and message codes. Each constructor starts
 * from Clear's defaults, then sets the key or copies a source item through Initialize. Read loads
 * the first row with the given item id. Save stamps missing audit fields and, when needed, a new
 * key before an insert-or-replace, and Delete removes the row by key. Passing null for the
 * database makes Read, Save and Delete use DBManager's default one, and Create and Update only
 * forward to Save.
 */
using System;
using System.Linq;
using SQLite;
using Core.Mobile.Common;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Core.Mobile.Business
{
    public class BaseShareRequestItem : IPersistable
	{
		/// <summary>
		/// Clear runs first in each constructor, so every path starts from the same defaults before
		/// anything else is set.
		/// </summary>
		public BaseShareRequestItem()
        {
            this.Clear();
		}

        /// <summary>
        /// The given key may be null or empty; Save then replaces it with a new GUID.
        /// </summary>
        public BaseShareRequestItem(string primaryKey)
        {
            this.Clear();
			this.ShareRequestItemId = primaryKey;
		}

        /// <summary>
        /// Initialize copies every mapped property, so none of Clear's column defaults survive this
        /// constructor.
        /// </summary>
        public BaseShareRequestItem(ShareRequestItem shareRequestItem)
        {
            this.Clear();
			this.Initialize(shareRequestItem);
		}

		/// <summary>
		/// Not mapped; PrimaryKey and Id both just read ShareRequestItemId.
		/// </summary>
		[Ignore]
        protected virtual string PrimaryKey => ShareRequestItemId;
        [Ignore]
        public virtual string Id => ShareRequestItemId;   
        
        [PrimaryKey]
        [Column("share_request_item_id")]
		public virtual string ShareRequestItemId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Clear sets this to the all-zero GUID string rather than null, and Save leaves it as it
        /// is, so an item saved without a share request id is stored with that string.
        /// </summary>
        [Column("share_request_id")]
		public virtual string ShareRequestId
        {
            get;
            set;
        }
        
        [Column("entity_type_cd")]
		public virtual string EntityTypeCd
        {
            get;
            set;
        }
        
        [Column("entity_id")]
		public virtual string EntityId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable short: a missing version is stored as NULL, and values are limited to the range
        /// -32768 to 32767.
        /// </summary>
        [Column("entity_version")]
		public virtual short? EntityVersion
        {
            get;
            set;
        }
        
        [Column("shareable_content_id")]
		public virtual string ShareableContentId
        {
            get;
            set;
        }
        
        [Column("topic_cd")]
		public virtual string TopicCd
        {
            get;
            set;
        }
        
        [Column("message_cd")]
		public virtual string MessageCd
        {
            get;
            set;
        }
        
        [Column("active_ind")]
		public virtual bool IsActive
        {
            get;
            set;
        }
        
        [Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }
        
        /// <summary>
        /// Unmapped, and none of Clear, Initialize or Read sets it, so the local created and
        /// modified times must be filled by callers.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal
        {
            get;
            set;
        }
        
        [Column("created_id")]
		public virtual string CreatedId
        {
            get;
            set;
        }
        
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }
        
        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal
        {
            get;
            set;
        }
        
        [Column("modified_id")]
		public virtual string ModifiedId
        {
            get;
            set;
        }
        
        [Column("row_hash")]
		public virtual string RowHash
        {
            get;
            set;
        }
        
        [Column("row_hash_provider_id")]
		public virtual string RowHashProviderId
        {
            get;
            set;
        }
        
        [Column("system_defined_ind")]
		public virtual bool IsSystemDefined
        {
            get;
            set;
        }
        
        [Column("dirty_ind")]
		public virtual bool IsDirty
        {
            get;
            set;
        }

        #region Methods

        /// <summary>
        /// The item key starts null so that Save will assign a GUID. ShareRequestId starts as the
        /// empty GUID string, which Save does not replace.
        /// </summary>
        protected virtual void Clear()
        {
            ShareRequestItemId = null;
            ShareRequestId = Guid.Empty.ToString();
            EntityTypeCd = null;
            EntityId = null;
            EntityVersion = null;
            ShareableContentId = null;
            TopicCd = null;
            MessageCd = null;
            IsActive = true;
            CreatedDtTm = new DateTime();
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        public void Initialize(ShareRequestItem shareRequestItem)
        {
	        // Guards against a null source by copying from a freshly constructed ShareRequestItem
	        // instead.
	        if (shareRequestItem == null)
	        {
		        shareRequestItem = new ShareRequestItem();
	        }

	        ShareRequestItemId = shareRequestItem.ShareRequestItemId;
	        ShareRequestId = shareRequestItem.ShareRequestId;
	        EntityTypeCd = shareRequestItem.EntityTypeCd;
	        EntityId = shareRequestItem.EntityId;
	        EntityVersion = shareRequestItem.EntityVersion;
	        ShareableContentId = shareRequestItem.ShareableContentId;
	        TopicCd = shareRequestItem.TopicCd;
	        MessageCd = shareRequestItem.MessageCd;
	        IsActive = shareRequestItem.IsActive;
	        CreatedDtTm = shareRequestItem.CreatedDtTm;
	        CreatedId = shareRequestItem.CreatedId;
	        ModifiedDtTm = shareRequestItem.ModifiedDtTm;
	        ModifiedId = shareRequestItem.ModifiedId;
	        RowHash = shareRequestItem.RowHash;
	        RowHashProviderId = shareRequestItem.RowHashProviderId;
	        IsSystemDefined = shareRequestItem.IsSystemDefined;
	        IsDirty = shareRequestItem.IsDirty;
        }

        public virtual async Task Read(string shareRequestItemId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The ? placeholder binds the id as a parameter. Because the id is the primary key, at
            // most one row is expected, and only the first is used. With no match the current
            // values stay in place.
            List<ShareRequestItem> queryResults = await coreDatabase.AsyncConnection.QueryAsync<ShareRequestItem>("Select * from ShareRequestItem sri where sri.share_request_item_id = ?", shareRequestItemId);
            if (queryResults != null && queryResults.Count > 0)
            {
                Initialize(queryResults.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update are identical, since both call Save, which inserts or replaces by
        /// primary key.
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

            // For example, an item built with the parameterless constructor still holds DateTime's
            // default here, so it is stamped with the current UTC time on its first save.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }
            
            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }
            
            // Only a null value is stamped; an existing modification time is not refreshed by
            // later saves.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            
            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }
            
            // An all-zero GUID string counts as no key, the same as null or empty, and gets a new
            // GUID.
            if (string.IsNullOrEmpty(ShareRequestItemId) || ShareRequestItemId == Guid.Empty.ToString())
            {
                ShareRequestItemId = Guid.NewGuid().ToString();
            }

            // Insert-or-replace keys on ShareRequestItemId, so saving twice with the same key
            // leaves one row. The result is true when at least one row was affected.
            int result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            return result > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            int result;
            // Removes the row whose primary key equals ShareRequestItemId; false when no row was
            // deleted.
            result = await coreDatabase.AsyncConnection.DeleteAsync(this);

            return result != 0;
        }
        
        #endregion
    }
}
