/*
 * Represents one sample row keyed by sample_id and tied to a product_id, mapped to columns by
 * sqlite-net attributes. Construction always runs Clear, then may set the key or copy a Sample
 * through Initialize. Read, Save and Delete work on the same instance against the given database,
 * or DBManager's default when null. Save backfills audit fields and the key before an
 * insert-or-replace, and Create and Update are thin aliases of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Mobile.Common;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseSample : IPersistable
	{
		public BaseSample()
		{
			Clear();	
		}
		
		public BaseSample(string primaryKey)
		{
			Clear();
			SampleId = primaryKey;		
		}

		public BaseSample(Sample sample)
		{		
			Clear();	
			Initialize(sample);
		}

		[Ignore]
		protected virtual string PrimaryKey {
			get { return SampleId; }
		}

		[Ignore]
		public virtual string Id { 
			get { return SampleId; }
		}

		[PrimaryKey]
		[Column("sample_id")]
		public virtual string SampleId { get; set; }

		[Column("product_id")]
		public virtual string ProductId { get; set; }

		[Column("name")]
		public virtual string Name { get; set; }

		[Column("description")]
		public virtual string Description { get; set; }

		[Column("unit_of_measure_cd")]
		public virtual string UnitOfMeasureCd { get; set; }

		/// <summary>
		/// Nullable, so a sample with no per-unit quantity stores NULL rather than 0; Clear resets
		/// it to null.
		/// </summary>
		[Column("per_unit_qty")]
		public virtual int? PerUnitQty { get; set; }

		[Column("owner_id")]
		public virtual string OwnerId { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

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

		/// <summary>
		/// Stored as a column and carried through Initialize, but Save neither sets nor clears it,
		/// so whatever the caller left is written.
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		protected virtual void Clear() {

			SampleId = null;
			ProductId = null;
			Name = null;
			Description = null;
			UnitOfMeasureCd = null;
			PerUnitQty = null;
			OwnerId = null;
			IsActive = true;
			// Equal to DateTime.MinValue, the marker that Save checks before stamping the creation
			// time.
			CreatedDtTm = new DateTime();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		}

		public void Initialize(Sample sample) {
			
			// A null Sample is swapped for a new one, so every field, IsDirty included, takes that
			// fresh object's values.
			if(sample == null) {
				sample = new Sample();
			}

			SampleId = sample.SampleId;
			ProductId = sample.ProductId;
			Name = sample.Name;
			Description = sample.Description;
			UnitOfMeasureCd = sample.UnitOfMeasureCd;
			PerUnitQty = sample.PerUnitQty;
			OwnerId = sample.OwnerId;
			IsActive = sample.IsActive;
			CreatedDtTm = sample.CreatedDtTm;
			CreatedId = sample.CreatedId;
			ModifiedDtTm = sample.ModifiedDtTm;
			ModifiedId = sample.ModifiedId;
			RowHash = sample.RowHash;
			RowHashProviderId = sample.RowHashProviderId;
			IsSystemDefined = sample.IsSystemDefined;
			IsDirty = sample.IsDirty;
		}

		public virtual async Task Read(string sampleId, ICoreDatabase coreDatabase)
	    {
	    	        coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

	    	        List<Sample> dbEntities = await coreDatabase.AsyncConnection.QueryAsync<Sample>("Select * from Sample s where s.sample_id = ?", sampleId);
	        // If no sample has this id, the instance is left as it was.
	        if(dbEntities != null && dbEntities.Count > 0)
	        {
	        	Initialize(dbEntities.FirstOrDefault());
	        }
    	}

   		public async Task<bool> Create(ICoreDatabase coreDatabase) {
   			return await Save(coreDatabase);
   		}

   		public async Task<bool> Update(ICoreDatabase coreDatabase) {
   			return await Save(coreDatabase);
   		}

   		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
    	{
    		coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

			DateTime now = DateTime.UtcNow;
			if(this.CreatedDtTm == DateTime.MinValue) 
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}

			if(this.CreatedId == null) 
			{
				this.CreatedId = Guid.Empty.ToString();
			}

			// Only a null ModifiedDtTm is filled, so saving a sample loaded by Read keeps its
			// stored modification time.
			if(this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = now;
			}
			if(this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			
			// Example: a SampleId that is null or the empty-Guid text gets a new Guid here, so the
			// following write inserts a new row. Any other id replaces the row with that
			// sample_id, or is inserted if no such row exists.
			if(string.IsNullOrEmpty(SampleId) || SampleId == Guid.Empty.ToString())
			{
				this.SampleId = Guid.NewGuid().ToString();
			}

			// True when sqlite-net reports at least one affected row.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
    	{
    		coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

        	// Removal is by the primary key SampleId; the result is false when no stored row had
        	// that id.
        	return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
      	}
    }
}
