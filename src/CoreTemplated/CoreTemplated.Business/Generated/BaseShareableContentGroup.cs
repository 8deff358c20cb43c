/*
 * Maps one shareable content group row, which pairs a shareable content id with a group id, to a
 * SQLite table and back. Each constructor first applies Clear's defaults, then sets the key or
 * copies a source through Initialize. Read overwrites the object from the first row with the given
 * id. Save fills in unset audit values and a key, then inserts or replaces the row, and Delete
 * removes it by primary key. When the database argument is null, Read, Save and Delete use
 * DBManager's default database; Create and Update simply call Save.
 */
using System;
using System.Linq;
using SQLite;
using Core.Mobile.Common;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Core.Mobile.Business
{
    public class BaseShareableContentGroup : IPersistable
	{
		/// <summary>
		/// Clear is virtual, so an override in a derived class runs here before that class's
		/// constructor body.
		/// </summary>
		public BaseShareableContentGroup()
        {
            this.Clear();
		}

        /// <summary>
        /// Other columns keep Clear's defaults, including the all-zero GUID strings for the content
        /// and group ids.
        /// </summary>
        public BaseShareableContentGroup(string primaryKey)
        {
            this.Clear();
			this.ShareableContentGroupId = primaryKey;
		}

        /// <summary>
        /// Every mapped property is then copied from the argument, replacing all of Clear's column
        /// values.
        /// </summary>
        public BaseShareableContentGroup(ShareableContentGroup shareableContentGroup)
        {
            this.Clear();
			this.Initialize(shareableContentGroup);
		}

		/// <summary>
		/// Ignore keeps this and Id out of the table; both return ShareableContentGroupId.
		/// </summary>
		[Ignore]
        protected virtual string PrimaryKey => ShareableContentGroupId;
        [Ignore]
        public virtual string Id => ShareableContentGroupId;   
        
        [PrimaryKey]
        [Column("shareable_content_group_id")]
		public virtual string ShareableContentGroupId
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
        
        [Column("group_id")]
		public virtual string GroupId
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
        /// Unmapped and never set by Clear, Initialize or Read, so it holds only what a caller
        /// assigns.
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
        /// ShareableContentId and GroupId start as the empty GUID string rather than null, and Save
        /// does not change them. The group key starts null so Save generates a new GUID.
        /// </summary>
        protected virtual void Clear()
        {
            ShareableContentGroupId = null;
            ShareableContentId = Guid.Empty.ToString();
            GroupId = Guid.Empty.ToString();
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

        public void Initialize(ShareableContentGroup shareableContentGroup)
        {
	        // A null source is replaced by a new ShareableContentGroup, so copying proceeds with
	        // that instance's values instead of failing.
	        if (shareableContentGroup == null)
	        {
		        shareableContentGroup = new ShareableContentGroup();
	        }

	        ShareableContentGroupId = shareableContentGroup.ShareableContentGroupId;
	        ShareableContentId = shareableContentGroup.ShareableContentId;
	        GroupId = shareableContentGroup.GroupId;
	        IsActive = shareableContentGroup.IsActive;
	        CreatedDtTm = shareableContentGroup.CreatedDtTm;
	        CreatedId = shareableContentGroup.CreatedId;
	        ModifiedDtTm = shareableContentGroup.ModifiedDtTm;
	        ModifiedId = shareableContentGroup.ModifiedId;
	        RowHash = shareableContentGroup.RowHash;
	        RowHashProviderId = shareableContentGroup.RowHashProviderId;
	        IsSystemDefined = shareableContentGroup.IsSystemDefined;
	        IsDirty = shareableContentGroup.IsDirty;
        }

        public virtual async Task Read(string shareableContentGroupId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is passed as a bound parameter. Only the first mapped row is copied in, and
            // an empty result leaves the object unchanged without error.
            List<ShareableContentGroup> queryResults = await coreDatabase.AsyncConnection.QueryAsync<ShareableContentGroup>("Select * from ShareableContentGroup scg where scg.shareable_content_group_id = ?", shareableContentGroupId);
            if (queryResults != null && queryResults.Count > 0)
            {
                Initialize(queryResults.FirstOrDefault());
            }
        }

        /// <summary>
        /// Identical to Update: both reach Save, whose insert-or-replace overwrites any row with
        /// the same key.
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

            // DateTime's default, which Clear sets, counts as unset and becomes the current UTC
            // time; a time loaded from the database is kept.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }
            
            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }
            
            // Stamped only when null, so repeated saves keep the first modification time unless a
            // caller changes it.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            
            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }
            
            // For example, a group built with the parameterless constructor has a null key here
            // and receives a new GUID string, which is then its stored key.
            if (string.IsNullOrEmpty(ShareableContentGroupId) || ShareableContentGroupId == Guid.Empty.ToString())
            {
                ShareableContentGroupId = Guid.NewGuid().ToString();
            }

            // The row is matched on ShareableContentGroupId; true when at least one row was
            // affected.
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
            // Deletes by primary key; a key that matches no row yields 0 and therefore false.
            result = await coreDatabase.AsyncConnection.DeleteAsync(this);

            return result != 0;
        }
        
        #endregion
    }
}
