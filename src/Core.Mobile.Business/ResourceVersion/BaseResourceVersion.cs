/*
 * Maps one ResourceVersion table row to an object, carrying the Resource columns plus ChangeSetId
 * and ResourceId of its own. Constructors run Clear first and then either set the key or copy from
 * a ResourceVersion through Initialize. Read loads a row by resource_version_id and passes it to
 * Initialize. Create and Update both call Save, which fills missing audit fields and a missing key
 * before one insert-or-replace. Delete removes by primary key. A null database argument falls back
 * to DBManager's default database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;


namespace Core.Mobile.Business
{
    public class BaseResourceVersion : IPersistable
    {
        /// <summary>
        /// INIT
        /// </summary>
        public BaseResourceVersion()
        {
            // Running Clear first means a default-constructed version has IsActive true and
            // empty-GUID reference ids instead of CLR defaults.
            Clear();
        }
    
        public BaseResourceVersion(string primaryKey)
        {
            Clear();
            // Sets only the key; nothing is read from the database until Read is called.
            this.ResourceVersionId = primaryKey;
        }

        public BaseResourceVersion(ResourceVersion resourceVersion)
        {
            Clear();
            Initialize(resourceVersion);
        }
        /// <summary>
        /// PROPERTIES
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return ResourceVersionId; }
        }

        /// <summary>
        /// Ignored by sqlite-net; it just returns ResourceVersionId, the same value as PrimaryKey.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            get { return ResourceVersionId; }
        }

        [PrimaryKey]
        [Column("resource_version_id")]
        public virtual string ResourceVersionId { get; set; }
        /// <summary>
        /// Here ResourceId is a plain column, not the key; it is distinct from ResourceVersionId.
        /// </summary>
        [Column("change_set_id")]
        public virtual string ChangeSetId { get; set; }
        [Column("resource_id")]
        public virtual string ResourceId { get; set; }
        [Column("slide_id")]
        public virtual string SlideId { get; set; }
        [Column("document_id")]
        public virtual string DocumentId { get; set; }
        [Column("parent_resource_id")]
        public virtual string ParentResourceId { get; set; }
        [Column("resource_class_cd")]
        public virtual string ResourceClassCd { get; set; }
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not persisted, and neither Clear nor Initialize touches it, so it holds only what a
        /// caller assigns.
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
        /// METHODS
        /// </summary>
        protected virtual void Clear()
        {
              ResourceVersionId = null;
              // Every reference id except ParentResourceId starts as the empty-GUID string;
              // ParentResourceId and the key start null.
              ChangeSetId = Guid.Empty.ToString();
              ResourceId = Guid.Empty.ToString();
              SlideId = Guid.Empty.ToString();
              DocumentId = Guid.Empty.ToString();
              ParentResourceId = null;
              ResourceClassCd = Guid.Empty.ToString();
              IsActive = true;
              CreatedDtTm =  default(DateTime);
              CreatedId = Guid.Empty.ToString();
              // ModifiedDtTm starts null so that the first Save fills it.
              ModifiedDtTm =  default(DateTime?);
              ModifiedId = null;
              RowHash = null;
              RowHashProviderId = null;
              IsSystemDefined = false;
              IsDirty = false;
        }

        public void Initialize(ResourceVersion resourceVersion)
        {
            if (resourceVersion == null)
            {
                // A null argument becomes a new ResourceVersion, so the copy below is null-safe
                // and takes that instance's property values.
                resourceVersion = new ResourceVersion();
            }
            
                ResourceVersionId = resourceVersion.ResourceVersionId;
                ChangeSetId = resourceVersion.ChangeSetId;
                ResourceId = resourceVersion.ResourceId;
                SlideId = resourceVersion.SlideId;
                DocumentId = resourceVersion.DocumentId;
                ParentResourceId = resourceVersion.ParentResourceId;
                ResourceClassCd = resourceVersion.ResourceClassCd;
                IsActive = resourceVersion.IsActive;
                CreatedDtTm = resourceVersion.CreatedDtTm;
                CreatedId = resourceVersion.CreatedId;
                ModifiedDtTm = resourceVersion.ModifiedDtTm;
                ModifiedId = resourceVersion.ModifiedId;
                RowHash = resourceVersion.RowHash;
                RowHashProviderId = resourceVersion.RowHashProviderId;
                IsSystemDefined = resourceVersion.IsSystemDefined;
                IsDirty = resourceVersion.IsDirty;
        }

        public virtual async Task Read(string resourceVersionId, ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The alias rv names the table; the id is passed as a ? parameter, not pasted into the
            // SQL text.
            List<ResourceVersion> list = await coreDatabase.AsyncConnection.QueryAsync<ResourceVersion>("Select * from ResourceVersion rv where rv.resource_version_id = ?", resourceVersionId);
            // An empty result leaves the object unchanged; when rows are returned only the first
            // is copied in.
            if(list != null && list.Count > 0)
            {
                Initialize(list.FirstOrDefault());
            }
            
        }

        /// <summary>
        /// Create and Update share Save, so both insert or replace on ResourceVersionId.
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
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            
                // Defaults apply only to unset fields: CreatedDtTm at DateTime's default becomes
                // the current UTC time, and ModifiedDtTm is written only while null, so repeated
                // saves keep the first modified time.
                if(CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;
                if(CreatedId == null) CreatedId = Guid.Empty.ToString();
                if(ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
                if(ModifiedId == null) ModifiedId = Guid.Empty.ToString();
                // A null, empty or empty-GUID key counts as unassigned; the new GUID is assigned
                // to this object, so later calls reuse it.
                if(string.IsNullOrEmpty(ResourceVersionId) || ResourceVersionId == Guid.Empty.ToString())
                {
                     ResourceVersionId = Guid.NewGuid().ToString();
                }

            
            // The returned row count becomes a bool: greater than zero means the write took
            // effect.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Deletion matches on the PrimaryKey column only; zero affected rows, as for a key not
            // in the table, returns false.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
