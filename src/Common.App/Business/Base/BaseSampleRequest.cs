/*
 * Maps a sample request record to the SampleRequest SQLite table and loads, saves and deletes it
 * through an ICoreDatabase connection, falling back to DBManager's default database when none is
 * passed. Clear sets the defaults that every constructor starts from, and Initialize copies every
 * mapped field from a SampleRequest. Read fills the object by passing the first matching row to
 * Initialize. Create and Update both go through Save, which fills empty audit fields and the key
 * before an insert-or-replace, so the same call either adds a new row or overwrites the existing
 * one with that key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Column names come from the Column attributes, and the properties marked Ignore stay out of
    /// the table.
    /// </summary>
    public class BaseSampleRequest : IPersistable
    {
        public BaseSampleRequest()
        {
            Clear();
        }

        /// <summary>
        /// Only the key is set here; the other fields keep the Clear defaults until Read or
        /// Initialize is called.
        /// </summary>
        public BaseSampleRequest(string primaryKey)
        {
            Clear();
            SampleRequestId = primaryKey;
        }

        /// <summary>
        /// Clear runs first, but Initialize then overwrites every mapped field, copying nulls from
        /// the source as they are.
        /// </summary>
        public BaseSampleRequest(SampleRequest sampleRequest)
		{
            Clear();
            Initialize(sampleRequest);
		}

        [Ignore]
        protected virtual string PrimaryKey { get { return SampleRequestId; } }

        [Ignore]
        public virtual string Id { get { return SampleRequestId; } }
    

        /// <summary>
        ///  Gets or sets SampleRequestId 
        /// </summary>
        [PrimaryKey]
        [Column("sample_request_id")]
        public virtual string SampleRequestId { get; set; }
    
        /// <summary>
        ///  Gets or sets SampleRequestStatusCd 
        /// </summary>
        [Column("sample_request_status_cd")]
        public virtual string SampleRequestStatusCd { get; set; }
    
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
        /// Not mapped to a column and not set anywhere in this class, so Save does not persist it.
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
            SampleRequestId = null;
            SampleRequestStatusCd = null;
            IsActive = true;
            // new DateTime() equals DateTime.MinValue, which Save treats as never saved and
            // replaces with the current UTC time.
            CreatedDtTm = new DateTime();
            // Because the default is Guid.Empty's string rather than null, Save's null check on
            // CreatedId only applies after Initialize has copied a null.
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        public void Initialize(SampleRequest sampleRequest)
        {
            // A null source is replaced by a newly constructed SampleRequest, so the fields are
            // overwritten from its values instead of throwing.
            if (sampleRequest == null)
            {
                sampleRequest = new SampleRequest();
            }
            
            SampleRequestId = sampleRequest.SampleRequestId;
            SampleRequestStatusCd = sampleRequest.SampleRequestStatusCd;
            IsActive = sampleRequest.IsActive;
            CreatedDtTm = sampleRequest.CreatedDtTm;
            CreatedId = sampleRequest.CreatedId;
            ModifiedDtTm = sampleRequest.ModifiedDtTm;
            ModifiedId = sampleRequest.ModifiedId;
            RowHash = sampleRequest.RowHash;
            RowHashProviderId = sampleRequest.RowHashProviderId;
            IsSystemDefined = sampleRequest.IsSystemDefined;
            IsDirty = sampleRequest.IsDirty;
        }

        /// <summary>
        /// Read the data related to this object from the database
        /// </summary>
        public virtual async Task Read(string sampleRequestId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // The key is bound to the ? placeholder rather than spliced into the SQL text.
            List<SampleRequest> entities = await coreDatabase.AsyncConnection.QueryAsync<SampleRequest>("Select * from SampleRequest sr where sr.sample_request_id = ?", sampleRequestId);

            // With no matching row the object is left as it was; with several, only the first is
            // used.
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
            // Same path as Update, since Save's insert-or-replace does not distinguish a new row
            // from an existing one.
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

            if (CreatedDtTm == DateTime.MinValue)
                CreatedDtTm = DateTime.UtcNow;

            if (CreatedId == null)
                CreatedId = Guid.Empty.ToString();

            // ModifiedDtTm is only filled when null, so a value already present is kept on later
            // saves.
            if (ModifiedDtTm == null)
                ModifiedDtTm = DateTime.UtcNow;

            if (ModifiedId == null)
                ModifiedId = Guid.Empty.ToString();
            
            // Null, empty or Guid.Empty keys get a fresh Guid, so a default-constructed object
            // saves as a new row, and the generated key stays on this object for later calls.
            if (string.IsNullOrEmpty(SampleRequestId) || SampleRequestId == Guid.Empty.ToString())
                SampleRequestId = System.Guid.NewGuid().ToString();
            
            
            // InsertOrReplaceAsync replaces any row with the same primary key; the result is true
            // when the reported row count is above zero.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Delete the data from database.
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // The row is matched by this object's primary key, so SampleRequestId must be set; the
            // result is true when the reported count is non-zero.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
        }

    }
}
