/*
 * Holds one SectionItem row, which links a section to an entity given by a type code and an id,
 * and maps it through sqlite-net attributes. Each constructor calls Clear first, then may set the
 * key or copy a SectionItem through Initialize. Read fetches by section_item_id and copies the
 * first match in. Create, Update and Save share one path that fills missing audit fields and the
 * key, then inserts or replaces. Every database method uses DBManager's default database when
 * passed null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseSectionItem : IPersistable
    {        
        public BaseSectionItem()
        {
            Clear();
        }
        public BaseSectionItem(string primaryKey)
        {
            Clear();
            SectionItemId = primaryKey;
        }
        public BaseSectionItem(SectionItem sectionItem)
        {
            Clear();
            Initialize(sectionItem);
        }

        /// <summary>
        /// Ignore keeps these aliases of SectionItemId from being mapped as columns.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return SectionItemId; }
        }

        [Ignore]
        public virtual string Id
        {
            get { return SectionItemId; }
        }

        
        /// <summary>
        /// Primary key for insert-or-replace and delete. Save generates a GUID when this is null,
        /// empty or the empty-GUID string.
        /// </summary>
        [PrimaryKey]
        [Column("section_item_id")]
        public virtual string SectionItemId { get; set; } 
        
        /// <summary>
        /// Clear sets this to the empty-GUID string rather than null. Save does not check it, so an
        /// item saved without a real section keeps that value.
        /// </summary>
        [Column("section_id")]
        public virtual string SectionId { get; set; } 
        
        [Column("entity_type_cd")]
        public virtual string EntityTypeCd { get; set; } 
        
        [Column("entity_id")]
        public virtual string EntityId { get; set; } 
        
        [Column("sequence")]
        public virtual short? Sequence { get; set; } 
        
        [Column("prebundled_ind")]
        public virtual bool? IsPrebundled { get; set; } 
        
        [Column("external_system_cd")]
        public virtual string ExternalSystemCd { get; set; } 
        
        [Column("active_ind")]
        public virtual bool IsActive { get; set; } 
        
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; } 
        
        /// <summary>
        /// Ignored by the mapping, so it is never stored or loaded. Clear and Initialize do not
        /// touch it either.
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
        /// Starting state: no key, SectionId and CreatedId as the empty-GUID string, IsActive true,
        /// IsSystemDefined and IsDirty false, and CreatedDtTm at default(DateTime) so that Save
        /// stamps it.
        /// </summary>
        protected virtual void Clear()
        {
            SectionItemId = null;
            SectionId = Guid.Empty.ToString();
            EntityTypeCd = null;
            EntityId = null;
            Sequence = null;
            IsPrebundled = null;
            ExternalSystemCd = null;
            IsActive = true;
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        /// <summary>
        /// Replaces every mapped field with the source's values. A null source becomes a new
        /// SectionItem, so fields take its defaults instead of keeping current values.
        /// </summary>
        public void Initialize(SectionItem sectionItem)
        {
            if (sectionItem == null)
            {
                sectionItem = new SectionItem();
            }

            SectionItemId = sectionItem.SectionItemId;
            SectionId = sectionItem.SectionId;
            EntityTypeCd = sectionItem.EntityTypeCd;
            EntityId = sectionItem.EntityId;
            Sequence = sectionItem.Sequence;
            IsPrebundled = sectionItem.IsPrebundled;
            ExternalSystemCd = sectionItem.ExternalSystemCd;
            IsActive = sectionItem.IsActive;
            CreatedDtTm = sectionItem.CreatedDtTm;
            CreatedId = sectionItem.CreatedId;
            ModifiedDtTm = sectionItem.ModifiedDtTm;
            ModifiedId = sectionItem.ModifiedId;
            RowHash = sectionItem.RowHash;
            RowHashProviderId = sectionItem.RowHashProviderId;
            IsSystemDefined = sectionItem.IsSystemDefined;
            IsDirty = sectionItem.IsDirty;
        }

        public virtual async Task Read(string sectionItemId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Bound parameter for the id. An empty result leaves the object untouched, so the
            // caller cannot tell a miss from the result alone.
            List<SectionItem> results = await coreDatabase.AsyncConnection.QueryAsync<SectionItem>("Select * from SectionItem si where si.section_item_id = ?", sectionItemId);
            
            if (results != null && results.Count > 0)
            {
                Initialize(results.FirstOrDefault());
            }
        }
        
        /// <summary>
        /// Create and Update both call Save, so neither checks whether the row already exists.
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

            // Each audit field is set only while it is unset (default date or null). On a later
            // save, existing created and modified values stay as they were.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }

            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }

            // Runs last, before the write. For example, an item built with new BaseSectionItem("")
            // gets a new GUID here, so the empty key is never stored.
            if (string.IsNullOrEmpty(SectionItemId) || SectionItemId == Guid.Empty.ToString())
            {
                SectionItemId = Guid.NewGuid().ToString();
            }
            
            // Insert-or-replace on SectionItemId: a new key adds a row, and an existing key
            // overwrites every mapped column of that row.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0; //note: it returns the number of rows inserted
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Removal matches the primary key only. The result is true when at least one row was
            // deleted.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0; //note: it returns the number of rows deleted
        }
    }
}
