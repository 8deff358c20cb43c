using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Row of the SampleLimit table, mapped through sqlite-net attributes. Every constructor runs
    /// Clear first, so fields the caller does not set start from the same defaults.
    /// </summary>
    public class BaseSampleLimit : IPersistable
    {
        public BaseSampleLimit()
        {
            Clear();
        }

        /// <summary>
        /// Clear nulls the key, so the key has to be assigned after it.
        /// </summary>
        public BaseSampleLimit(string primaryKey)
        {
            Clear();
            SampleLimitId = primaryKey;
        }

        public BaseSampleLimit(SampleLimit sampleLimit)
		{
            Clear();
            Initialize(sampleLimit);
		}

        /// <summary>
        /// Ignored so sqlite-net does not map these key aliases as extra columns.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey { get { return SampleLimitId; } }

        [Ignore]
        public virtual string Id { get { return SampleLimitId; } }
    

        /// <summary>
        ///  Gets or sets SampleLimitId 
        /// </summary>
        [PrimaryKey]
        [Column("sample_limit_id")]
        public virtual string SampleLimitId { get; set; }
    
        /// <summary>
        ///  Gets or sets SampleLimitTypeCd 
        /// </summary>
        [Column("sample_limit_type_cd")]
        public virtual string SampleLimitTypeCd { get; set; }
    
        /// <summary>
        ///  Gets or sets ProductId 
        /// </summary>
        [Column("product_id")]
        public virtual string ProductId { get; set; }
    
        /// <summary>
        ///  Gets or sets SampleId 
        /// </summary>
        [Column("sample_id")]
        public virtual string SampleId { get; set; }
    
        /// <summary>
        ///  Gets or sets ParticipantId 
        /// </summary>
        [Column("participant_id")]
        public virtual string ParticipantId { get; set; }
    
        /// <summary>
        ///  Gets or sets LimitQty 
        /// </summary>
        [Column("limit_qty")]
        public virtual int? LimitQty { get; set; }
    
        /// <summary>
        ///  Gets or sets DisbursedLimitQty 
        /// </summary>
        [Column("disbursed_limit_qty")]
        public virtual int? DisbursedLimitQty { get; set; }
    
        /// <summary>
        ///  Gets or sets StartDtTm 
        /// </summary>
        [Column("start_dt_tm")]
        public virtual DateTime? StartDtTm { get; set; }
    
        /// <summary>
        ///  Gets or sets EndDtTm 
        /// </summary>
        [Column("end_dt_tm")]
        public virtual DateTime? EndDtTm { get; set; }
    
        /// <summary>
        ///  Gets or sets OwnerId 
        /// </summary>
        [Column("owner_id")]
        public virtual string OwnerId { get; set; }
    
        /// <summary>
        ///  Gets or sets IsActive 
        /// </summary>
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }
    
        /// <summary>
        ///  Gets or sets CreatedDtTm 
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
    
        /// <summary>
        /// Not stored. The Local values live only in memory and Save never writes them.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }
    
        /// <summary>
        ///  Gets or sets CreatedId 
        /// </summary>
        [Column("created_id")]
        public virtual string CreatedId { get; set; }
    
        /// <summary>
        ///  Gets or sets ModifiedDtTm 
        /// </summary>
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
    
        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }
    
        /// <summary>
        ///  Gets or sets ModifiedId 
        /// </summary>
        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }
    
        /// <summary>
        ///  Gets or sets RowHash 
        /// </summary>
        [Column("row_hash")]
        public virtual string RowHash { get; set; }
    
        /// <summary>
        ///  Gets or sets RowHashProviderId 
        /// </summary>
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }
    
        /// <summary>
        ///  Gets or sets IsSystemDefined 
        /// </summary>
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }
    
        /// <summary>
        ///  Gets or sets IsDirty 
        /// </summary>
        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }
    
        protected virtual void Clear()
        {
            SampleLimitId = null;
            SampleLimitTypeCd = null;
            ProductId = null;
            SampleId = null;
            ParticipantId = null;
            LimitQty = null;
            DisbursedLimitQty = null;
            StartDtTm = null;
            EndDtTm = null;
            OwnerId = null;
            IsActive = true;
            // new DateTime() equals DateTime.MinValue, which Save treats as "not yet created" and
            // replaces with the current UTC time.
            CreatedDtTm = new DateTime();
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        /// <summary>
        /// Overwrites every mapped field from the source. A null source copies from a freshly
        /// constructed SampleLimit instead of throwing. The Local fields are left as they were.
        /// </summary>
        public void Initialize(SampleLimit sampleLimit)
        {
            if (sampleLimit == null)
            {
                sampleLimit = new SampleLimit();
            }
            
            SampleLimitId = sampleLimit.SampleLimitId;
            SampleLimitTypeCd = sampleLimit.SampleLimitTypeCd;
            ProductId = sampleLimit.ProductId;
            SampleId = sampleLimit.SampleId;
            ParticipantId = sampleLimit.ParticipantId;
            LimitQty = sampleLimit.LimitQty;
            DisbursedLimitQty = sampleLimit.DisbursedLimitQty;
            StartDtTm = sampleLimit.StartDtTm;
            EndDtTm = sampleLimit.EndDtTm;
            OwnerId = sampleLimit.OwnerId;
            IsActive = sampleLimit.IsActive;
            CreatedDtTm = sampleLimit.CreatedDtTm;
            CreatedId = sampleLimit.CreatedId;
            ModifiedDtTm = sampleLimit.ModifiedDtTm;
            ModifiedId = sampleLimit.ModifiedId;
            RowHash = sampleLimit.RowHash;
            RowHashProviderId = sampleLimit.RowHashProviderId;
            IsSystemDefined = sampleLimit.IsSystemDefined;
            IsDirty = sampleLimit.IsDirty;
        }

        /// <summary>
        /// Read the data related to this object from the database
        /// </summary>
        public virtual async Task Read(string sampleLimitId, ICoreDatabase coreDatabase)
        {
            // A null database falls back to the default one.
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // The id is bound as a parameter. When no row matches, the object keeps the values it
            // already had.
            List<SampleLimit> entities = await coreDatabase.AsyncConnection.QueryAsync<SampleLimit>("Select * from SampleLimit sl where sl.sample_limit_id = ?", sampleLimitId);

            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create a new entry in database
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both go through Save. Both insert when the key is new and replace
            // the whole row when it exists.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Update a entry in database
        /// </summary>
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Save the data related to this object to the database
        /// </summary> 
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // Only audit fields that are still unset get filled. A ModifiedDtTm that is already
            // set is kept, so a caller recording a later change must set it first.
            if (CreatedDtTm == DateTime.MinValue)
                CreatedDtTm = DateTime.UtcNow;

            if (CreatedId == null)
                CreatedId = Guid.Empty.ToString();

            if (ModifiedDtTm == null)
                ModifiedDtTm = DateTime.UtcNow;

            if (ModifiedId == null)
                ModifiedId = Guid.Empty.ToString();
            
            // An empty key, or one equal to Guid.Empty's string, is replaced by a new GUID before
            // the write. The new key stays on this object for the caller to read afterwards.
            if (string.IsNullOrEmpty(SampleLimitId) || SampleLimitId == Guid.Empty.ToString())
                SampleLimitId = System.Guid.NewGuid().ToString();
            
            
            // InsertOrReplace matches the row by SampleLimitId. The returned count is above zero
            // when the row was written.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Delete the data from database.
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // Deletes by primary key. False means no row with this key was removed.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
        }

    }
}
