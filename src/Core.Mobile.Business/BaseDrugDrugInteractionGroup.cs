using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Linq;

namespace  Core.Mobile.Business
{
	
	/// <summary>
	/// Row model for the DrugDrugInteractionGroup table. It links a drug drug interaction to a
	/// group.
	/// </summary>
	public class BaseDrugDrugInteractionGroup : IPersistable
	{
		public BaseDrugDrugInteractionGroup()	
		{
			this.Clear();
		}
		
		public BaseDrugDrugInteractionGroup(
			string primaryKey) : this()
		{
			// The chained this() call has already run Clear, which sets the key to null, so the
			// key must be assigned after it.
			this.DrugDrugInteractionGroupId = primaryKey;
		}
		
		public BaseDrugDrugInteractionGroup(DrugDrugInteractionGroup drugDrugInteractionGroup) : this()
		{
			this.Initialize( drugDrugInteractionGroup );
		}
		
		/// <summary>
		/// This is not a column. It returns the same value as DrugDrugInteractionGroupId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return this.DrugDrugInteractionGroupId;
			}
		}
		
		[Ignore]
		public virtual String Id  //This is required for the Foreign Key Magic to work
		{
			get
			{
				return this.DrugDrugInteractionGroupId;
			}
		}

		/// <summary>
		/// Gets or sets the drug drug interaction group id.
		/// </summary>
		[PrimaryKey]
		[Column("drug_drug_interaction_group_id")]
		public virtual  string  DrugDrugInteractionGroupId   { get; set; }
		/// <summary>
		/// Gets or sets the drug drug interaction identifier.
		/// </summary>
		[Column("drug_drug_interaction_id")]
		public virtual  string  DrugDrugInteractionId   { get; set; }
		/// <summary>
		/// Gets or sets the group identifier.
		/// </summary>
		[Column("group_id")]
		public virtual  string  GroupId  { get; set;}
		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
		[Column("active_ind")]
		public virtual  bool IsActive  { get; set; }
		/// <summary>
		/// Gets or sets the created dt tm.
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Gets or sets the created dt tm local.
		/// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }
		/// <summary>
		/// Gets or sets the created identifier.
		/// </summary>
		[Column("created_id")]
		public virtual  string  CreatedId  { get; set;}
		/// <summary>
		/// Gets or sets the modified dt tm.
		/// </summary>
		[Column("modified_dt_tm")]
		public virtual  DateTime? ModifiedDtTm  { get; set;}
		/// <summary>
		/// Gets or sets the modified dt tm local.
		/// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }
		/// <summary>
		/// Gets or sets the modified identifier.
		/// </summary>
		[Column("modified_id")]
		public virtual  string  ModifiedId  { get; set;}
		/// <summary>
		/// Gets or sets the row hash.
		/// </summary>
		[Column("row_hash")]
		public virtual  string  RowHash  { get; set;}
		/// <summary>
		/// Gets or sets the row hash provider identifier.
		/// </summary>
		[Column("row_hash_provider_id")]
		public virtual  string  RowHashProviderId  { get; set;}
		/// <summary>
		/// Gets or sets a value indicating whether this instance is system defined.
		/// </summary>
		/// <value><c>true</c> if this instance is system defined; otherwise, <c>false</c>.</value>
		[Column("system_defined_ind")]
		public virtual  bool IsSystemDefined  { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether this instance is dirty.
		/// </summary>
		/// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
		[Column("dirty_ind")]
		public virtual  bool IsDirty  { get; set; }

		/// <summary>
		/// Restores defaults. The link columns default to the empty-Guid string while the row's own
		/// key stays null until Save generates one.
		/// </summary>
		protected virtual void Clear()
		{
			this.DrugDrugInteractionGroupId = null;
			this.DrugDrugInteractionId = Guid.Empty.ToString();
			this.GroupId = Guid.Empty.ToString();
			this.IsActive = true;
			// new DateTime() is DateTime.MinValue, so Save will replace it with the current UTC
			// time.
			this.CreatedDtTm = new DateTime();
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}
		
		/// <summary>
		/// Copies every mapped column, including the key and IsDirty. The *Local values are not
		/// copied.
		/// </summary>
		public void Initialize(DrugDrugInteractionGroup drugDrugInteractionGroup)
		{
			if (drugDrugInteractionGroup == null)
			{
				//Force Default Properties
				drugDrugInteractionGroup = new DrugDrugInteractionGroup ();
			}
			
			// The argument is never null here, because a null was replaced above by a new
			// instance.
			this.DrugDrugInteractionGroupId = drugDrugInteractionGroup.DrugDrugInteractionGroupId;
			this.DrugDrugInteractionId = drugDrugInteractionGroup.DrugDrugInteractionId;
			this.GroupId = drugDrugInteractionGroup.GroupId;
			this.IsActive = drugDrugInteractionGroup.IsActive;
			this.CreatedDtTm = drugDrugInteractionGroup.CreatedDtTm;
			this.CreatedId = drugDrugInteractionGroup.CreatedId;
			this.ModifiedDtTm = drugDrugInteractionGroup.ModifiedDtTm;
			this.ModifiedId = drugDrugInteractionGroup.ModifiedId;
			this.RowHash = drugDrugInteractionGroup.RowHash;
			this.RowHashProviderId = drugDrugInteractionGroup.RowHashProviderId;
			this.IsSystemDefined = drugDrugInteractionGroup.IsSystemDefined;
			this.IsDirty = drugDrugInteractionGroup.IsDirty;
		}

		/// <summary>
		/// Loads by primary key from the given database, or from the default one. A missing row
		/// leaves the current values in place.
		/// </summary>
		public virtual async Task Read(string drugDrugInteractionGroupId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase ();
			}

			var l = await coreDatabase.AsyncConnection.QueryAsync<DrugDrugInteractionGroup> ("Select * from DrugDrugInteractionGroup ddig where ddig.drug_drug_interaction_group_id = ?", drugDrugInteractionGroupId);

			if (l != null && l.Count > 0)
			{
				// There is at most one row, since the filter is on the primary key.
				this.Initialize (l.FirstOrDefault ());
			}
		}
		
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			//Base bussiness just calls save - but derived classes can do more
			return await this.Save(coreDatabase);
		}
			
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			//Base bussiness just calls save - but derived classes can do more
			return await this.Save(coreDatabase);
		}			

		/// <summary>
		/// Defaults the audit columns and the key, then inserts or replaces by primary key. Returns
		/// true when at least one row was written.
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase ();
			}

			// This also covers the new DateTime() set by Clear, since it equals DateTime.MinValue.
			if (this.CreatedDtTm == DateTime.MinValue)
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}

			if (this.CreatedId == null)
			{
				this.CreatedId = System.Guid.Empty.ToString();
			}

			//You can modify the Modified Dt tm when "saving" if you would like
			if (this.ModifiedDtTm == null)
			{
				// Only a null value is replaced, so saving again keeps the earlier time unless the
				// caller changes it.
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			//You can modify the Modified id tm when "saving" if you would like
			if (this.ModifiedId == null)
			{
				this.ModifiedId = System.Guid.Empty.ToString();
			}

			// A null, empty or empty-Guid key is replaced with a new Guid before the upsert, so
			// unsaved rows get distinct keys.
			if (string.IsNullOrEmpty(this.DrugDrugInteractionGroupId) || (this.DrugDrugInteractionGroupId == ( System.Guid.Empty.ToString())))
			{
				this.DrugDrugInteractionGroupId = System.Guid.NewGuid().ToString();
			}

			// save to database
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0);
		}

		/// <summary>
		/// Deletes the current object from the database.
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase ();
			}

			// Matches on the primary key. Returns false when no row was removed.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this) != 0);
		}

	}
}
