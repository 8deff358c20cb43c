/*
 * Maps one Resource table row to an object through sqlite-net column attributes, with its own
 * read, save and delete. Constructors call Clear first, then either set the key or copy a Resource
 * in through Initialize. Read fetches a row by id and hands it to Initialize. Create and Update
 * both route to Save, which fills missing audit fields and a missing key before one
 * insert-or-replace. Delete removes the row matching ResourceId. Each database method uses
 * DBManager's default database when given null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;


namespace Core.Mobile.Business
{
    public class BaseResource : IPersistable
    {
        /// <summary>
        /// INIT
        /// </summary>
        public BaseResource()
        {
            // Clear gives a fresh object its defaults; without it IsActive would start false and
            // the reference ids null.
            Clear();
        }
    
        public BaseResource(string primaryKey)
        {
            Clear();
            // Only the key is assigned here; no row is read, so Read must be called to load stored
            // values.
            this.ResourceId = primaryKey;
        }

        public BaseResource(Resource resource)
        {
            Clear();
            Initialize(resource);
        }
        /// <summary>
        /// PROPERTIES
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return ResourceId; }
        }

        /// <summary>
        /// Marked Ignore like PrimaryKey, so it is a read-only alias of ResourceId and is not a
        /// column.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            get { return ResourceId; }
        }

        [PrimaryKey]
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
        /// Ignored by sqlite-net and untouched by Clear and Initialize, so it holds only what a
        /// caller sets.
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
              ResourceId = null;
              // SlideId, DocumentId and ResourceClassCd start as the empty-GUID string, while
              // ParentResourceId is the only reference id left null.
              SlideId = Guid.Empty.ToString();
              DocumentId = Guid.Empty.ToString();
              ParentResourceId = null;
              ResourceClassCd = Guid.Empty.ToString();
              IsActive = true;
              CreatedDtTm =  default(DateTime);
              CreatedId = Guid.Empty.ToString();
              // ModifiedDtTm starts null, which is what lets the first Save stamp it.
              ModifiedDtTm =  default(DateTime?);
              ModifiedId = null;
              RowHash = null;
              RowHashProviderId = null;
              IsSystemDefined = false;
              IsDirty = false;
        }

        public void Initialize(Resource resource)
        {
            if (resource == null)
            {
                // A null argument is replaced by a new Resource so the copy never dereferences
                // null; its values, not Clear's, end up on this object.
                resource = new Resource();
            }
            
                ResourceId = resource.ResourceId;
                SlideId = resource.SlideId;
                DocumentId = resource.DocumentId;
                ParentResourceId = resource.ParentResourceId;
                ResourceClassCd = resource.ResourceClassCd;
                IsActive = resource.IsActive;
                CreatedDtTm = resource.CreatedDtTm;
                CreatedId = resource.CreatedId;
                ModifiedDtTm = resource.ModifiedDtTm;
                ModifiedId = resource.ModifiedId;
                RowHash = resource.RowHash;
                RowHashProviderId = resource.RowHashProviderId;
                IsSystemDefined = resource.IsSystemDefined;
                IsDirty = resource.IsDirty;
        }

        public virtual async Task Read(string resourceId, ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            List<Resource> list = await coreDatabase.AsyncConnection.QueryAsync<Resource>("Select * from Resource r where r.resource_id = ?", resourceId);
            // If no row has this id, Initialize is skipped and the object keeps its previous
            // values; no error is raised.
            if(list != null && list.Count > 0)
            {
                Initialize(list.FirstOrDefault());
            }
            
        }

        /// <summary>
        /// Same path as Update: both call Save, so creating with a key that already exists replaces
        /// that row.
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
            
                // Audit values are filled only when missing, in UTC; ModifiedDtTm is set only
                // while null, so saving an existing object again keeps its earlier modified time.
                if(CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;
                if(CreatedId == null) CreatedId = Guid.Empty.ToString();
                if(ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
                if(ModifiedId == null) ModifiedId = Guid.Empty.ToString();
                // A null, empty or empty-GUID ResourceId is treated as unassigned and replaced by
                // a new GUID, which stays on this object after the insert.
                if(string.IsNullOrEmpty(ResourceId) || ResourceId == Guid.Empty.ToString())
                {
                     ResourceId = Guid.NewGuid().ToString();
                }

            
            // InsertOrReplaceAsync returns the number of affected rows; any positive count means
            // success.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // The row is matched on the PrimaryKey column; a zero count, for example for an
            // unsaved key, gives false.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
