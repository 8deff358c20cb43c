/*
 * Maps one row of the Treatment table onto properties through sqlite-net attributes, and loads,
 * saves and deletes that row through an ICoreDatabase. Every constructor calls Clear first, then
 * either sets only the key or copies a Treatment with Initialize. Read queries by key and copies
 * the first match in through Initialize. Create and Update both go through Save, which fills
 * missing audit fields and the key before an insert-or-replace. Delete removes the row that has
 * the same key.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Properties marked Ignore are not mapped to columns; every other property maps to the column
	/// named in its Column attribute.
	/// </summary>
	public class BaseTreatment : IPersistable
	{
		public BaseTreatment(){

			Clear();
	    }

	    public BaseTreatment(string primaryKey)
	    {

			Clear();
	        TreatmentId = primaryKey;

	    }

	    /// <summary>
	    /// Clear runs before Initialize so the instance starts from defaults; because Clear is
	    /// virtual, a derived override runs here before the derived constructor body.
	    /// </summary>
	    public BaseTreatment(Treatment treatment){
	
			Clear();
	        Initialize(treatment);

	    }

	    [Ignore]
    	protected virtual string PrimaryKey => TreatmentId;

		[Ignore]
		public virtual string Id => TreatmentId;
		
		[PrimaryKey]
		[Column("treatment_id")]
		public virtual string TreatmentId{ get; set; }
		
		[Column("prescription_id")]
		public virtual string PrescriptionId{ get; set; }
		
		[Column("treatment_status_cd")]
		public virtual string TreatmentStatusCd{ get; set; }
		
		[Column("body_part_cd")]
		public virtual string BodyPartCd{ get; set; }
		
		[Column("sub_body_part_cd")]
		public virtual string SubBodyPartCd{ get; set; }
		
		[Column("treatment_delivery_method_cd")]
		public virtual string TreatmentDeliveryMethodCd{ get; set; }
		
		[Column("treatment_dt_tm")]
		public virtual DateTime? TreatmentDtTm{ get; set; }
		
		[Column("image_document_id")]
		public virtual string ImageDocumentId{ get; set; }
		
		[Column("dirty_ind")]
		public virtual bool IsDirty{ get; set; }
		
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
		
		[Column("note_dt_tm")]
		public virtual DateTime? NoteDtTm{ get; set; }
		
		[Column("row_hash")]
		public virtual string RowHash{ get; set; }
		
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId{ get; set; }
		
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined{ get; set; }
		
		
		/// <summary>
		/// Sets the defaults: IsActive starts true, CreatedId starts as the Guid.Empty string, and
		/// CreatedDtTm starts at default(DateTime), which Save treats as unset.
		/// </summary>
		protected virtual void Clear()
		{
			TreatmentId = null;
			PrescriptionId = null;
			TreatmentStatusCd = null;
			BodyPartCd = null;
			SubBodyPartCd = null;
			TreatmentDeliveryMethodCd = null;
			TreatmentDtTm = null;
			ImageDocumentId = null;
			IsDirty = false;
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			NoteDtTm = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}
		
		
		/// <summary>
		/// Copies the specified treatment instance into this instance.
		/// </summary>
		/// <param name="treatment">The instance of treatment to assign into this instance</param>
		public void Initialize(Treatment treatment)
		{

			// A null source is replaced by a new Treatment, so each field takes that object's
			// values instead of throwing.
			if (treatment == null)
				treatment = new Treatment();
			TreatmentId = treatment.TreatmentId;
			PrescriptionId = treatment.PrescriptionId;
			TreatmentStatusCd = treatment.TreatmentStatusCd;
			BodyPartCd = treatment.BodyPartCd;
			SubBodyPartCd = treatment.SubBodyPartCd;
			TreatmentDeliveryMethodCd = treatment.TreatmentDeliveryMethodCd;
			TreatmentDtTm = treatment.TreatmentDtTm;
			ImageDocumentId = treatment.ImageDocumentId;
			IsDirty = treatment.IsDirty;
			IsActive = treatment.IsActive;
			CreatedDtTm = treatment.CreatedDtTm;
			CreatedId = treatment.CreatedId;
			ModifiedDtTm = treatment.ModifiedDtTm;
			ModifiedId = treatment.ModifiedId;
			NoteDtTm = treatment.NoteDtTm;
			RowHash = treatment.RowHash;
			RowHashProviderId = treatment.RowHashProviderId;
			IsSystemDefined = treatment.IsSystemDefined;

		}


		public virtual async Task Read(string treatmentId, ICoreDatabase coreDatabase) 
		{
			// A null database means DBManager's default database; Save and Delete use the same
			// fallback.
			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();


			var treatments = await coreDatabase.AsyncConnection.QueryAsync<Treatment>("Select * from Treatment t where t.treatment_id = ?", treatmentId);
			// When no row matches, this instance keeps its current values; with several matches
			// only the first is copied.
			if (treatments != null && treatments.Count > 0)
				Initialize(treatments.FirstOrDefault());

		}
		
		
		/// <summary>
		/// Create and Update differ only in name: both call Save, which inserts a new row or
		/// replaces the one with the same key.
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

			// A CreatedDtTm still at default(DateTime) counts as never saved and gets the current
			// UTC time; later saves keep it.
			if (CreatedDtTm == default(DateTime))
				CreatedDtTm = DateTime.UtcNow;
			
			if(CreatedId == null)
				CreatedId = Guid.Empty.ToString();
				
			// ModifiedDtTm is only filled when it is null, so a value already set, such as one
			// copied by Initialize, is written unchanged.
			if(!ModifiedDtTm.HasValue)
				ModifiedDtTm = DateTime.UtcNow;
				
			if(ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();
		
			// A null, empty or Guid.Empty key counts as unassigned and is replaced by a new GUID
			// string, so after Save TreatmentId holds the key that was written.
			if (string.IsNullOrEmpty(TreatmentId) || TreatmentId == Guid.Empty.ToString())
				TreatmentId = Guid.NewGuid().ToString();
			

			// True when sqlite-net reports at least one row inserted or replaced.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
		}


		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();
				
			// DeleteAsync matches on the PrimaryKey column; false means no row had this key.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		
		}
		
		
	}
}
