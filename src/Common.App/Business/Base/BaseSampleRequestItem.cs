/*
 * Maps one item of a sample request to the SampleRequestItem table and persists it through an
 * ICoreDatabase connection, or through DBManager's default database when none is given. Each item
 * holds a link to its request through SampleRequestId, along with a SampleId, a requested quantity
 * and a lot number. Every constructor runs Clear first, and Initialize copies all mapped fields
 * from a SampleRequestItem. Read uses Initialize to load the first row whose key matches. Create
 * and Update both call Save, which fills missing audit fields and the key, then performs one
 * insert-or-replace keyed on SampleRequestItemId.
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
    /// The Column attributes give the table column names; properties marked Ignore are kept out of
    /// the table.
    /// </summary>
    public class BaseSampleRequestItem : IPersistable
    {
        public BaseSampleRequestItem()
        {
            Clear();
        }

        /// <summary>
        /// Sets only the key; nothing is loaded until Read is called with an id.
        /// </summary>
        public BaseSampleRequestItem(string primaryKey)
        {
            Clear();
            SampleRequestItemId = primaryKey;
        }

        public BaseSampleRequestItem(SampleRequestItem sampleRequestItem)
		{
            Clear();
            Initialize(sampleRequestItem);
		}

        /// <summary>
        /// Both this and Id return SampleRequestItemId, so they change whenever the key is
        /// assigned, including when Save generates one.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey { get { return SampleRequestItemId; } }

        [Ignore]
        public virtual string Id { get { return SampleRequestItemId; } }
    

        /// <summary>
        ///  Gets or sets SampleRequestItemId 
        /// </summary>
        [PrimaryKey]
        [Column("sample_request_item_id")]
        public virtual string SampleRequestItemId { get; set; }
    
        /// <summary>
        ///  Gets or sets SampleRequestId 
        /// </summary>
        [Column("sample_request_id")]
        public virtual string SampleRequestId { get; set; }
    
        /// <summary>
        ///  Gets or sets SampleId 
        /// </summary>
        [Column("sample_id")]
        public virtual string SampleId { get; set; }
    
        /// <summary>
        ///  Gets or sets RequestedQty 
        /// </summary>
        [Column("requested_qty")]
        public virtual int? RequestedQty { get; set; }
    
        /// <summary>
        ///  Gets or sets LotNumber 
        /// </summary>
        [Column("lot_number")]
        public virtual string LotNumber { get; set; }
    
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
        /// Held only in memory; Save and Read neither map nor fill it.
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
            SampleRequestItemId = null;
            SampleRequestId = null;
            SampleId = null;
            // RequestedQty starts as null, not zero, so an unset quantity can be told apart from a
            // requested quantity of 0.
            RequestedQty = null;
            LotNumber = null;
            IsActive = true;
            // This equals DateTime.MinValue, which Save replaces with DateTime.UtcNow on the first
            // save.
            CreatedDtTm = new DateTime();
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        public void Initialize(SampleRequestItem sampleRequestItem)
        {
            // Passing null copies from a newly constructed SampleRequestItem rather than throwing,
            // and every mapped field is still overwritten.
            if (sampleRequestItem == null)
            {
                sampleRequestItem = new SampleRequestItem();
            }
            
            SampleRequestItemId = sampleRequestItem.SampleRequestItemId;
            SampleRequestId = sampleRequestItem.SampleRequestId;
            SampleId = sampleRequestItem.SampleId;
            RequestedQty = sampleRequestItem.RequestedQty;
            LotNumber = sampleRequestItem.LotNumber;
            IsActive = sampleRequestItem.IsActive;
            CreatedDtTm = sampleRequestItem.CreatedDtTm;
            CreatedId = sampleRequestItem.CreatedId;
            ModifiedDtTm = sampleRequestItem.ModifiedDtTm;
            ModifiedId = sampleRequestItem.ModifiedId;
            RowHash = sampleRequestItem.RowHash;
            RowHashProviderId = sampleRequestItem.RowHashProviderId;
            IsSystemDefined = sampleRequestItem.IsSystemDefined;
            IsDirty = sampleRequestItem.IsDirty;
        }

        /// <summary>
        /// Read the data related to this object from the database
        /// </summary>
        public virtual async Task Read(string sampleRequestItemId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // The id is bound to the ? placeholder, and an id with no row yields an empty list.
            List<SampleRequestItem> entities = await coreDatabase.AsyncConnection.QueryAsync<SampleRequestItem>("Select * from SampleRequestItem sri where sri.sample_request_item_id = ?", sampleRequestItemId);

            // The object is left unchanged when nothing matched; if several rows matched, only the
            // first is copied.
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
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Update a entry in database
        /// </summary>
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            // Identical to Create, since both delegate to Save.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Save the data related to this object to the database
        /// </summary> 
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // This check runs on every save but only changes a MinValue date, so the creation time
            // set on the first save is kept afterward.
            if (CreatedDtTm == DateTime.MinValue)
                CreatedDtTm = DateTime.UtcNow;

            if (CreatedId == null)
                CreatedId = Guid.Empty.ToString();

            if (ModifiedDtTm == null)
                ModifiedDtTm = DateTime.UtcNow;

            if (ModifiedId == null)
                ModifiedId = Guid.Empty.ToString();
            
            // A key that is null, empty or Guid.Empty's string is replaced with a new Guid before
            // the write; for example, an object from the parameterless constructor receives a
            // fresh key on its first Save.
            if (string.IsNullOrEmpty(SampleRequestItemId) || SampleRequestItemId == Guid.Empty.ToString())
                SampleRequestItemId = System.Guid.NewGuid().ToString();
            
            
            // Any existing row with the same SampleRequestItemId is replaced with this object's
            // current field values; the result is true when the row count is positive.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Delete the data from database.
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
                coreDatabase = DBManager.GetDefaultDatabase();

            // Removes the row matching this object's primary key, and returns false when no row
            // had that key.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
        }

    }
}
