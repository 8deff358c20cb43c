/*
 * Stores one Folder row, with its application id, name, thumbnail document id, sequence and audit
 * columns, through an async SQLite connection. Constructors clear to defaults first, then may set
 * only FolderId or copy all columns from a Folder through Initialize. Read fills this instance
 * from the first row that matches a folder id. Save supplies missing audit values and a key and
 * then does an insert-or-replace, and Create and Update both delegate to Save. Read, Save and
 * Delete fall back to DBManager's default database when they are passed null.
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
    public class BaseFolder: IPersistable
    {
        #region Constructors

        /// <summary>
        /// FolderId stays null until Save generates one.
        /// </summary>
        public BaseFolder()
        {
            Clear();
        }

        /// <summary>
        /// Sets the key over the cleared defaults and loads nothing; Read fills the rest.
        /// </summary>
        public BaseFolder(string primaryKey)
        {
            Clear();
            this.FolderId = primaryKey;
        }

        /// <summary>
        /// Initialize overwrites every property Clear reset, so all values come from the argument,
        /// or from a new Folder when it is null.
        /// </summary>
        public BaseFolder(Folder folder)
        {
            Clear();
            Initialize(folder);
        }

        #endregion

        #region Properties

        /// <summary>
        /// [Ignore] keeps this and Id out of the mapping; both return FolderId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey => this.FolderId;

        [Ignore]
        public virtual string Id => this.FolderId;

        /// <summary>
        /// Primary key for insert-or-replace and delete; Save swaps a null, empty or empty-Guid
        /// value for a new Guid string.
        /// </summary>
        [PrimaryKey]
        [Column("folder_id")]
        public virtual string FolderId
        {
            get;
            set;
        }

        /// <summary>
        /// Clear sets the empty-Guid string here, and Save never checks it, so a folder saved
        /// without an application id stores that value.
        /// </summary>
        [Column("application_id")]
        public virtual string ApplicationId
        {
            get;
            set;
        }

        [Column("name")]
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Starts null after Clear and is written as is.
        /// </summary>
        [Column("thumbnail_document_id")]
        public virtual string ThumbnailDocumentId
        {
            get;
            set;
        }

        /// <summary>
        /// A short, so it ranges from -32768 to 32767; Clear sets 0.
        /// </summary>
        [Column("sequence")]
        public virtual short Sequence
        {
            get;
            set;
        }

        /// <summary>
        /// Clear makes new folders active.
        /// </summary>
        [Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable; default(DateTime) is the unset marker that Save replaces with the current
        /// UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Not stored and never assigned here, like ModifiedDtTmLocal; it holds only what a caller
        /// sets.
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
        /// Save fills this only when null, so a value already present is kept on every later save.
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
        /// Clear sets it false and Initialize copies it; Save neither sets nor clears it.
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
            // Resets the fourteen mapped properties, the same set Initialize copies. It is virtual
            // and runs in every constructor, so derived overrides run before the derived
            // constructor body.
            this.FolderId = null;
            this.ApplicationId = Guid.Empty.ToString();
            this.Name = null;
            this.ThumbnailDocumentId = null;
            this.Sequence = 0;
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

        public void Initialize(Folder folder)
        {
            // A null argument is replaced by a new Folder, so the copy takes that object's
            // starting values instead of failing.
            if (folder == null)
            {
                folder = new Folder();
            }

            // Copies each column property; the two Local timestamps are not touched.
            this.FolderId = folder.FolderId;
            this.ApplicationId = folder.ApplicationId;
            this.Name = folder.Name;
            this.ThumbnailDocumentId = folder.ThumbnailDocumentId;
            this.Sequence = folder.Sequence;
            this.IsActive = folder.IsActive;
            this.CreatedDtTm = folder.CreatedDtTm;
            this.CreatedId = folder.CreatedId;
            this.ModifiedDtTm = folder.ModifiedDtTm;
            this.ModifiedId = folder.ModifiedId;
            this.RowHash = folder.RowHash;
            this.RowHashProviderId = folder.RowHashProviderId;
            this.IsSystemDefined = folder.IsSystemDefined;
            this.IsDirty = folder.IsDirty;
        }

        public async virtual Task Read(string folderId, ICoreDatabase coreDatabase)
        {
            // Null selects the default database; the assert runs only in debug builds.
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // folderId is bound to the ? parameter, not inserted into the SQL string.
            List<Folder> entities = await coreDatabase.AsyncConnection.QueryAsync<Folder>("Select * from Folder f where f.folder_id = ?",folderId);

            // With no matching row the object keeps its current values and no exception is thrown;
            // Read returns nothing to signal a miss.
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
            // Create and Update are the same call to Save.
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

            // Example: new BaseFolder() arrives with default(DateTime) and is stamped with
            // DateTime.UtcNow, while a folder loaded by Read keeps its stored creation time.
            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // Only a null ModifiedDtTm is filled, so a re-saved folder keeps its old modified time
            // unless the caller updates it.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // Generated right before the write, so the row and this instance share the new key
            // after Save.
            if (string.IsNullOrEmpty(this.FolderId) || this.FolderId == Guid.Empty.ToString())
            {
                this.FolderId = Guid.NewGuid().ToString();
            }

            // The affected-row count must be above zero for true; a row with the same FolderId is
            // replaced in full.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // DeleteAsync finds the row by FolderId; false means nothing was deleted.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion
    }
}
