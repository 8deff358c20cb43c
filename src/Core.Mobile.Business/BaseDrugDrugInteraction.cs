/*
 * Maps one row of the DrugDrugInteraction table to a mutable object. The row holds a trial id, a
 * status code, a drug name, several category codes and a description, along with the shared audit
 * columns. Constructors clear defaults first and then may set the key or copy a
 * DrugDrugInteraction. Read loads the row with a given key through Initialize. Save fills missing
 * audit values and the key, then inserts or replaces the row, so Create and Update are one path.
 * Every data method uses DBManager's default database when passed null.
 */
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System;

namespace Core.Mobile.Business
{
	public class BaseDrugDrugInteraction :  IPersistable
	{
		public BaseDrugDrugInteraction()
		{
			this.Clear();
		}

		/// <summary>
		/// Only the key is set after clearing, so a later save replaces any row with this key by
		/// one whose descriptive fields are null.
		/// </summary>
		public BaseDrugDrugInteraction(string primaryKey)
		{
			this.Clear();
			this.DrugDrugInteractionId = primaryKey;
		}

		public BaseDrugDrugInteraction(DrugDrugInteraction drugDrugInteraction)
		{
			this.Clear();
			this.Initialize(drugDrugInteraction);
		}

		/// <summary>
		/// Both key accessors are excluded from mapping by Ignore and return DrugDrugInteractionId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return this.DrugDrugInteractionId;
			}
		}
		[Ignore]
		public virtual string Id
		{
			get
			{
				return this.DrugDrugInteractionId;
			}
		}
		[PrimaryKey]
		[Column("drug_drug_interaction_id")]
		public virtual string DrugDrugInteractionId { get; set; }
        [Column("trial_id")]
		public virtual string TrialId { get; set; }
		[Column("status_cd")]
		public virtual string StatusCd { get; set; }
		[Column("drug_name")]
		public virtual string DrugName { get; set; }
		[Column("drug_drug_interaction_category_cd")]
		public virtual string DrugDrugInteractionCategoryCd { get; set; }
		[Column("adverse_event_category_cd")]
		public virtual string AdverseEventCategoryCd { get; set; }
		[Column("adverse_event_cd")]
		public virtual string AdverseEventCd { get; set; }
		[Column("concomitant_meds_category_cd")]
		public virtual string ConcomitantMedsCategoryCd { get; set; }
		[Column("interaction_description")]
		public virtual string InteractionDescription { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// The Local time properties carry Ignore, so they are never written to or read from the
		/// table here.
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
		/// Descriptive codes start as null and IsActive starts as true. CreatedDtTm starts at
		/// DateTime.MinValue and CreatedId at the empty-GUID string.
		/// </summary>
		protected virtual void Clear()
		{
			this.DrugDrugInteractionId = null;
			this.TrialId = null;
			this.StatusCd = null;
			this.DrugName = null;
			this.DrugDrugInteractionCategoryCd = null;
			this.AdverseEventCategoryCd = null;
			this.AdverseEventCd = null;
			this.ConcomitantMedsCategoryCd = null;
			this.InteractionDescription = null;
			this.IsActive = true;
			// Same as DateTime.MinValue, the value Save uses to decide whether to stamp the
			// creation time.
			this.CreatedDtTm = new DateTime();
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}

		public void Initialize(DrugDrugInteraction drugDrugInteraction)
		{
			// Given null, copies from a new DrugDrugInteraction, so every field is overwritten
			// with that object's values.
			if (drugDrugInteraction == null)
			{
				drugDrugInteraction = new DrugDrugInteraction();
			}

			this.DrugDrugInteractionId = drugDrugInteraction.DrugDrugInteractionId;
			this.TrialId = drugDrugInteraction.TrialId;
			this.StatusCd = drugDrugInteraction.StatusCd;
			this.DrugName = drugDrugInteraction.DrugName;
			this.DrugDrugInteractionCategoryCd = drugDrugInteraction.DrugDrugInteractionCategoryCd;
			this.AdverseEventCategoryCd = drugDrugInteraction.AdverseEventCategoryCd;
			this.AdverseEventCd = drugDrugInteraction.AdverseEventCd;
			this.ConcomitantMedsCategoryCd = drugDrugInteraction.ConcomitantMedsCategoryCd;
			this.InteractionDescription = drugDrugInteraction.InteractionDescription;
			this.IsActive = drugDrugInteraction.IsActive;
			this.CreatedDtTm = drugDrugInteraction.CreatedDtTm;
			this.CreatedId = drugDrugInteraction.CreatedId;
			this.ModifiedDtTm = drugDrugInteraction.ModifiedDtTm;
			this.ModifiedId = drugDrugInteraction.ModifiedId;
			this.RowHash = drugDrugInteraction.RowHash;
			this.RowHashProviderId = drugDrugInteraction.RowHashProviderId;
			this.IsSystemDefined = drugDrugInteraction.IsSystemDefined;
			this.IsDirty = drugDrugInteraction.IsDirty;
		}

		public virtual async Task Read(string drugDrugInteractionId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			// Parameterised with ?, so the id is bound as a value, not pasted into the SQL text.
			var list = await coreDatabase.AsyncConnection.QueryAsync<DrugDrugInteraction>("Select * from DrugDrugInteraction ddi where ddi.drug_drug_interaction_id = ?", drugDrugInteractionId);
			// With no matching row, nothing is changed and no error is raised; callers cannot tell
			// a miss from an unchanged row.
			if (list != null && list.Count > 0)
			{
				this.Initialize(list.FirstOrDefault());
			}
		}

		/// <summary>
		/// Both Create and Update defer to Save, whose insert-or-replace handles new and existing
		/// rows alike.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}
		
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
            // Only the MinValue marker is replaced with the UTC time, so a creation time copied
            // from a stored row is kept.
            if (this.CreatedDtTm == DateTime.MinValue)
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}
            if (this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}
			// A modification time that is already set stays as is; only a null one becomes the
			// current UTC time.
			if (this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}
			if (this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			// A null, empty or empty-GUID key is replaced by a new GUID. Saving the same cleared
			// object twice therefore hits one row: the first save creates it and the second
			// replaces it.
			if (string.IsNullOrEmpty(this.DrugDrugInteractionId) || this.DrugDrugInteractionId == Guid.Empty.ToString())
			{
				this.DrugDrugInteractionId = Guid.NewGuid().ToString();
			}
			// True when at least one row was inserted or replaced.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;

			return result;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			// Deletion is keyed on DrugDrugInteractionId; true when any row was removed.
			var result = await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;

			return result;
		}
	}
}
