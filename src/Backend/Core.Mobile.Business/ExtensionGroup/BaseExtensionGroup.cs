/*
 * Reads and writes one ExtensionGroup row, which holds an extension id and a group id, through an
 * async SQLite connection. Every constructor starts from Clear's defaults; the key constructor
 * then sets only ExtensionGroupId, and the copy constructor replaces everything through
 * Initialize. Read loads the first row that matches an id into this instance. Save completes
 * missing audit values and the key before an insert-or-replace, and Create and Update are Save
 * under other names. Read, Save and Delete use DBManager's default database when they are passed
 * null.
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
    public class BaseExtensionGroup: IPersistable
    {
        #region Constructors

        /// <summary>
        /// The key is left null and is generated on the first Save.
        /// </summary>
        public BaseExtensionGroup()
        {
            Clear();
        }

        /// <summary>
        /// Sets the key only; call Read to load the rest of the row.
        /// </summary>
        public BaseExtensionGroup(string primaryKey)
        {
            Clear();
            this.ExtensionGroupId = primaryKey;
        }

        /// <summary>
        /// Every column ends up taken from the argument, since Initialize overwrites each property
        /// Clear set.
        /// </summary>
        public BaseExtensionGroup(ExtensionGroup extensionGroup)
        {
            Clear();
            Initialize(extensionGroup);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Not mapped to a column, and returns the same key as Id.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey => this.ExtensionGroupId;

        [Ignore]
        public virtual string Id => this.ExtensionGroupId;

        /// <summary>
        /// Key for insert-or-replace and delete; Save replaces a null, empty or empty-Guid value
        /// with a new Guid string.
        /// </summary>
        [PrimaryKey]
        [Column("extension_group_id")]
        public virtual string ExtensionGroupId
        {
            get;
            set;
        }

        /// <summary>
        /// Cleared to the empty-Guid string rather than null, and Save does not check it, so an
        /// unset link is stored with that value; GroupId works the same way.
        /// </summary>
        [Column("extension_id")]
        public virtual string ExtensionId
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

        /// <summary>
        /// True after Clear.
        /// </summary>
        [Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// default(DateTime) means unset, and Save then stamps the current UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Excluded by [Ignore] and never assigned in this class, as is ModifiedDtTmLocal.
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
        /// Save stamps this only while it is null; an existing value is kept.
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
            // Resets the same set of properties that Initialize copies; because it is virtual, a
            // derived override runs from these base constructors.
            this.ExtensionGroupId = null;
            this.ExtensionId = Guid.Empty.ToString();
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

        public void Initialize(ExtensionGroup extensionGroup)
        {
            // A null input makes the copy take a new ExtensionGroup's values instead of throwing.
            if (extensionGroup == null)
            {
                extensionGroup = new ExtensionGroup();
            }

            this.ExtensionGroupId = extensionGroup.ExtensionGroupId;
            this.ExtensionId = extensionGroup.ExtensionId;
            this.GroupId = extensionGroup.GroupId;
            this.IsActive = extensionGroup.IsActive;
            this.CreatedDtTm = extensionGroup.CreatedDtTm;
            this.CreatedId = extensionGroup.CreatedId;
            this.ModifiedDtTm = extensionGroup.ModifiedDtTm;
            this.ModifiedId = extensionGroup.ModifiedId;
            this.RowHash = extensionGroup.RowHash;
            this.RowHashProviderId = extensionGroup.RowHashProviderId;
            this.IsSystemDefined = extensionGroup.IsSystemDefined;
            this.IsDirty = extensionGroup.IsDirty;
        }

        public async virtual Task Read(string extensionGroupId, ICoreDatabase coreDatabase)
        {
            // Falls back to the default database; the assert checks the result only in debug
            // builds.
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // extensionGroupId is bound as a parameter for the ? placeholder.
            List<ExtensionGroup> entities = await coreDatabase.AsyncConnection.QueryAsync<ExtensionGroup>("Select * from ExtensionGroup eg where eg.extension_group_id = ?",extensionGroupId);

            // When no row matches, nothing changes and no error is raised; otherwise the first row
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
            // Same as Update: both call Save.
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

            // For example, new BaseExtensionGroup() reaches this point with default(DateTime) and
            // gets the current UTC time, while a row loaded by Read keeps its stored time.
            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            // A null CreatedId, such as one a caller set or Initialize copied, becomes the
            // empty-Guid string before the write.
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

            // The key is generated last, just before the write, so after Save the instance holds
            // the key the row was stored under.
            if (string.IsNullOrEmpty(this.ExtensionGroupId) || this.ExtensionGroupId == Guid.Empty.ToString())
            {
                this.ExtensionGroupId = Guid.NewGuid().ToString();
            }

            // A row count above zero means the row was inserted or replaced.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // Deletes by primary key and returns false when no row matched.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion
    }
}
