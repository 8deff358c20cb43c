/*
 * Maps one row of the Trial table onto properties through sqlite-net attributes, and loads, saves
 * and deletes it through an ICoreDatabase. Constructors call Clear, then set only the key or copy
 * a Trial with Initialize. Read copies the first row matching the key. Create and Update both go
 * through Save, which fills missing audit fields and the key, then inserts or replaces the row. A
 * null database falls back to DBManager's default.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseTrial : IPersistable
	{
		public BaseTrial(){

			Clear();
	    }

	    public BaseTrial(string primaryKey)
	    {

			Clear();
	        TrialId = primaryKey;

	    }

	    public BaseTrial(Trial trial){
	
			// Clear runs before Initialize; as a virtual call from the constructor, a derived
			// override runs before the derived constructor body.
			Clear();
	        Initialize(trial);

	    }

	    [Ignore]
    	protected virtual string PrimaryKey => TrialId;

		[Ignore]
		public virtual string Id => TrialId;
		
		[PrimaryKey]
		[Column("trial_id")]
		public virtual string TrialId{ get; set; }
		
		[Column("trial_name_resource_cd")]
		public virtual string TrialNameResourceCd{ get; set; }
		
		[Column("product_id")]
		public virtual string ProductId{ get; set; }
		
		[Column("content_presentation_id")]
		public virtual string ContentPresentationId{ get; set; }
		
		[Column("active_ind")]
		public virtual bool IsActive{ get; set; }
		
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm{ get; set; }
		
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal{ get; set; }
		
		[Column("created_id")]
		public virtual string CreatedId{ get; set; }
		
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm{ get; set; }
		
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal{ get; set; }
		
		[Column("modified_id")]
		public virtual string ModifiedId{ get; set; }
		
		[Column("row_hash")]
		public virtual string RowHash{ get; set; }
		
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId{ get; set; }
		
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined{ get; set; }
		
		[Column("dirty_ind")]
		public virtual bool IsDirty{ get; set; }
		
		
		/// <summary>
		/// IsActive defaults to true and CreatedId to the Guid.Empty string; CreatedDtTm stays at
		/// default(DateTime), which Save reads as unset.
		/// </summary>
		protected virtual void Clear()
		{
			TrialId = null;
			TrialNameResourceCd = null;
			ProductId = null;
			ContentPresentationId = null;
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
		/// Copies the specified trial instance into this instance.
		/// </summary>
		/// <param name="trial">The instance of trial to assign into this instance</param>
		public void Initialize(Trial trial)
		{

			// A null source is swapped for a new Trial, so the fields take that object's values.
			if (trial == null)
				trial = new Trial();
			TrialId = trial.TrialId;
			TrialNameResourceCd = trial.TrialNameResourceCd;
			ProductId = trial.ProductId;
			ContentPresentationId = trial.ContentPresentationId;
			IsActive = trial.IsActive;
			CreatedDtTm = trial.CreatedDtTm;
			CreatedId = trial.CreatedId;
			ModifiedDtTm = trial.ModifiedDtTm;
			ModifiedId = trial.ModifiedId;
			RowHash = trial.RowHash;
			RowHashProviderId = trial.RowHashProviderId;
			IsSystemDefined = trial.IsSystemDefined;
			IsDirty = trial.IsDirty;

		}


		public virtual async Task Read(string trialId, ICoreDatabase coreDatabase) 
		{
			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();


			var trials = await coreDatabase.AsyncConnection.QueryAsync<Trial>("Select * from Trial t where t.trial_id = ?", trialId);
			// With no matching row the instance is left as it was; only the first match is copied.
			if (trials != null && trials.Count > 0)
				Initialize(trials.FirstOrDefault());

		}
		
		
		/// <summary>
		/// Same as Update: both call Save, which inserts or replaces by key.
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
				coreDatabase = DBManager.GetDefaultDatabase();

			// Only a default CreatedDtTm is stamped with UTC now, so the creation time survives
			// later saves.
			if (CreatedDtTm == default(DateTime))
				CreatedDtTm = DateTime.UtcNow;
			
			if(CreatedId == null)
				CreatedId = Guid.Empty.ToString();
				
			// ModifiedDtTm is written as is when already set and only stamped when null.
			if(!ModifiedDtTm.HasValue)
				ModifiedDtTm = DateTime.UtcNow;
				
			if(ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();
		
			// A null, empty or Guid.Empty key is replaced by a new GUID before writing.
			if (string.IsNullOrEmpty(TrialId) || TrialId == Guid.Empty.ToString())
				TrialId = Guid.NewGuid().ToString();
			

			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
		}


		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();
				
			// Deletes by primary key; true means at least one row was removed.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		
		}
		
		
	}
}
