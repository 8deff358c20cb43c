/*
 * Persists one FolderGroup row, which holds a folder id and a group id, through an async SQLite
 * connection. Each constructor runs Clear, then may set only FolderGroupId or copy every column
 * from a FolderGroup through Initialize. Read copies the first row that matches an id into this
 * instance. Save fills in missing audit values and a key, then does an insert-or-replace, and
 * Create and Update are both wrappers over Save. Read, Save and Delete use DBManager's default
 * database when they are passed null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseFolderGroup: IPersistable
    {
        #region Constructors

        /// <summary>
        /// Leaves the key null so the first Save assigns one.
        /// </summary>
        public BaseFolderGroup()
        {
            Clear();
        }

        /// <summary>
        /// Only the key is set; Read loads the other columns.
        /// </summary>
        public BaseFolderGroup(string primaryKey)
        {
            Clear();
            this.FolderGroupId = primaryKey;
        }

        /// <summary>
        /// All values end up from the argument, because Initialize overwrites each property Clear
        /// reset.
        /// </summary>
        public BaseFolderGroup(FolderGroup folderGroup)
        {
            Clear();
            Initialize(folderGroup);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Excluded from the mapping by [Ignore]; returns the same key as Id.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey => this.FolderGroupId;

        [Ignore]
        public virtual string Id => this.FolderGroupId;

        /// <summary>
        /// Used by insert-or-replace and delete to find the row; Save gives a null, empty or
        /// empty-Guid key a new Guid string.
        /// </summary>
        [PrimaryKey]
        [Column("folder_group_id")]
        public virtual string FolderGroupId
        {
            get;
            set;
        }

        /// <summary>
        /// Clear sets the empty-Guid string, not null, and Save does not check it; GroupId is
        /// handled the same way.
        /// </summary>
        [Column("folder_id")]
        public virtual string FolderId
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

        /// <summary>
        /// default(DateTime) marks it as unset, and Save then stamps the UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Ignored by the mapping and never set in this class, like ModifiedDtTmLocal.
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

        /// <summary>
        /// Save stamps this only while it is null, so existing values persist across saves.
        /// </summary>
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

        /// <summary>
        /// Stored as dirty_ind; Clear sets it false, Initialize copies it, and Save leaves it
        /// unchanged.
        /// </summary>
        [Column("dirty_ind")]
        public virtual bool IsDirty
        {
            get;
            set;
        }
        #endregion

        #region Methods

        ///<summary>
        /// Clears all properties.
        ///</summary>
        protected virtual void Clear()
        {
            // Resets the same twelve properties Initialize copies; as a virtual method called from
            // the constructors, a derived override runs before the derived constructor body.
            this.FolderGroupId = null;
            this.FolderId = Guid.Empty.ToString();
            this.GroupId = Guid.Empty.ToString();
            this.IsActive = true;
            this.CreatedDtTm = default(DateTime);
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = default(DateTime?);
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;
        }

        public void Initialize(FolderGroup folderGroup)
        {
            // A null argument is replaced by a new FolderGroup instead of throwing, and its values
            // are copied.
            if (folderGroup == null)
            {
                folderGroup = new FolderGroup();
            }

            this.FolderGroupId = folderGroup.FolderGroupId;
            this.FolderId = folderGroup.FolderId;
            this.GroupId = folderGroup.GroupId;
            this.IsActive = folderGroup.IsActive;
            this.CreatedDtTm = folderGroup.CreatedDtTm;
            this.CreatedId = folderGroup.CreatedId;
            this.ModifiedDtTm = folderGroup.ModifiedDtTm;
            this.ModifiedId = folderGroup.ModifiedId;
            this.RowHash = folderGroup.RowHash;
            this.RowHashProviderId = folderGroup.RowHashProviderId;
            this.IsSystemDefined = folderGroup.IsSystemDefined;
            this.IsDirty = folderGroup.IsDirty;
        }

        public async virtual Task Read(string folderGroupId, ICoreDatabase coreDatabase)
        {
            // Null means the default database; the assert checks it only in debug builds.
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // folderGroupId is supplied as the bound value for ?.
            List<FolderGroup> entities = await coreDatabase.AsyncConnection.QueryAsync<FolderGroup>("Select * from FolderGroup fg where fg.folder_group_id = ?",folderGroupId);

            // No match leaves the instance unchanged and raises nothing; otherwise the first row
            // is copied in.
            if (entities != null && entities.Count > 0)
            {
                //This retrieves a record from the database
                this.Initialize(entities.FirstOrDefault());
            }
        }

        ///<summary>
        /// Save
        /// 
        /// Is Insert or Update
        ///</summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Identical to Update: both go through Save.
            return await this.Save(coreDatabase);
        }

        ///<summary>
        /// Save
        /// 
        /// Is Insert or Update
        ///</summary>
        async public Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        ///<summary>
        /// Save
        /// 
        /// Is Insert or Update
        ///</summary>
        public async virtual Task<bool> Save (ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // Example: new BaseFolderGroup() has default(DateTime) here and receives
            // DateTime.UtcNow, while a row loaded by Read keeps its stored value.
            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // A modified time that is already set is not refreshed on later saves.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // The key is created just before the write, so this instance keeps the key the row was
            // saved under.
            if (string.IsNullOrEmpty(this.FolderGroupId) || this.FolderGroupId == Guid.Empty.ToString())
            {
                this.FolderGroupId = Guid.NewGuid().ToString();
            }

            // True when at least one row was inserted or replaced; an existing row with this key
            // is overwritten completely.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // Deletes by FolderGroupId and returns false if no row matched.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion
    }
}
