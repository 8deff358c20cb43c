/*
 * Maps one Representative table row to an object through sqlite-net column attributes and gives it
 * its own read, save and delete. Each constructor runs Clear first, so a new object starts from
 * known defaults before a key is set or a Representative is copied in by Initialize. Read copies a
 * stored row in through Initialize. Create, Update and Save all end in one insert-or-replace,
 * after filling missing audit fields and a missing id. Every database method falls back to
 * DBManager's default database when passed null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;


namespace Core.Mobile.Business
{
    public class BaseRepresentative : IPersistable
    {
        /// <summary>
        /// INIT
        /// </summary>
        public BaseRepresentative()
        {
            // Without Clear the properties would keep CLR defaults, for example IsActive false
            // instead of true.
            Clear();
        }
    
        public BaseRepresentative(string primaryKey)
        {
            Clear();
            // Only the key is set; nothing is loaded, so a caller who needs the stored values must
            // still call Read.
            this.RepresentativeId = primaryKey;
        }

        public BaseRepresentative(Representative representative)
        {
            Clear();
            Initialize(representative);
        }
        /// <summary>
        /// PROPERTIES
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return RepresentativeId; }
        }

        [Ignore]
        public virtual string Id
        {
            get { return RepresentativeId; }
        }

        [PrimaryKey]
        [Column("representative_id")]
        public virtual string RepresentativeId { get; set; }
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Marked Ignore, so it is never stored; Clear and Initialize leave it alone, so it keeps
        /// whatever a caller assigns.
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
              RepresentativeId = null;
              IsActive = true;
              CreatedDtTm =  default(DateTime);
              // CreatedId starts as the empty-GUID string, not null, so Save's null check on it
              // fills a value only if a caller nulled it.
              CreatedId = Guid.Empty.ToString();
              ModifiedDtTm =  default(DateTime?);
              ModifiedId = null;
              RowHash = null;
              RowHashProviderId = null;
              IsSystemDefined = false;
              IsDirty = false;
        }

        public void Initialize(Representative representative)
        {
            // A null argument is swapped for a new Representative, so the copy below never
            // dereferences null and the object takes that instance's values.
            if (representative == null)
            {
                representative = new Representative();
            }
            
                RepresentativeId = representative.RepresentativeId;
                IsActive = representative.IsActive;
                CreatedDtTm = representative.CreatedDtTm;
                CreatedId = representative.CreatedId;
                ModifiedDtTm = representative.ModifiedDtTm;
                ModifiedId = representative.ModifiedId;
                RowHash = representative.RowHash;
                RowHashProviderId = representative.RowHashProviderId;
                IsSystemDefined = representative.IsSystemDefined;
                IsDirty = representative.IsDirty;
        }

        public virtual async Task Read(string representativeId, ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            List<Representative> list = await coreDatabase.AsyncConnection.QueryAsync<Representative>("Select * from Representative r where r.representative_id = ?", representativeId);
            // When no row matches, Initialize is skipped and the object keeps its current values,
            // so a miss raises no error.
            if(list != null && list.Count > 0)
            {
                Initialize(list.FirstOrDefault());
            }
            
        }

        /// <summary>
        /// Create and Update both delegate to Save, so each is an insert-or-replace keyed on
        /// RepresentativeId.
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
            
                // Audit fields are filled only when unset: CreatedDtTm still at DateTime's default
                // gets the current UTC time, and ModifiedDtTm is stamped only when null, so a
                // later save keeps an existing modified time.
                if(CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;
                if(CreatedId == null) CreatedId = Guid.Empty.ToString();
                if(ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
                if(ModifiedId == null) ModifiedId = Guid.Empty.ToString();
                // A null, empty or empty-GUID key counts as unassigned; the new GUID is written
                // back to this object before the insert.
                if(string.IsNullOrEmpty(RepresentativeId) || RepresentativeId == Guid.Empty.ToString())
                {
                     RepresentativeId = Guid.NewGuid().ToString();
                }

            
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // sqlite-net deletes by the PrimaryKey column, so only RepresentativeId matters; a row
            // count of zero, as for a key that was never stored, returns false.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
