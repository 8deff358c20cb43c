using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Linq;

namespace  Core.Mobile.Business
{
	
	/// <summary>
	/// Row model for the DrugDrugInteractionCodeValue table. It links a drug drug interaction to a
	/// code value.
	/// </summary>
	public class BaseDrugDrugInteractionCodeValue : IPersistable
	{
		public BaseDrugDrugInteractionCodeValue()	
		{
			this.Clear();
		}
		
		public BaseDrugDrugInteractionCodeValue(
			string primaryKey) : this()
		{
			// The chained this() call has already run Clear, which sets the key to null, so the
			// key must be set here afterwards.
			this.DrugDrugInteractionCodeValueId = primaryKey;
		}
		
		public BaseDrugDrugInteractionCodeValue(DrugDrugInteractionCodeValue drugDrugInteractionCodeValue) : this()
		{
			this.Initialize( drugDrugInteractionCodeValue );
		}
		
		/// <summary>
		/// This is not a column. It returns the same value as DrugDrugInteractionCodeValueId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return this.DrugDrugInteractionCodeValueId;
			}
		}
		
		[Ignore]
		public virtual String Id  //This is required for the Foreign Key Magic to work
		{
			get
			{
				return this.DrugDrugInteractionCodeValueId;
			}
		}

		/// <summary>
		/// Gets or sets the drug drug interaction code value id.
		/// </summary>
		[PrimaryKey]
		[Column("drug_drug_interaction_code_value_id")]
		public virtual  string  DrugDrugInteractionCodeValueId   { get; set; }
		/// <summary>
		/// Gets or sets the drug drug interaction identifier.
		/// </summary>
		[Column("drug_drug_interaction_id")]
		public virtual  string  DrugDrugInteractionId   { get; set; }
		/// <summary>
		/// Gets or sets the code value identifier.
		/// </summary>
		[Column("code_value_id")]
		public virtual  string  CodeValueId  { get; set;}
		/// <summary>
		/// Gets or sets a value indicating whether this instance is dirty.
		/// </summary>
		/// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
		[Column("dirty_ind")]
		public virtual  bool IsDirty  { get; set; }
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
		/// Restores defaults. Unlike the row's own key, the two link columns default to the
		/// empty-Guid string rather than null.
		/// </summary>
		protected virtual void Clear()
		{
			this.DrugDrugInteractionCodeValueId = null;
			// A row that has not yet been linked therefore stores the empty-Guid string here, not
			// NULL.
			this.DrugDrugInteractionId = Guid.Empty.ToString();
			this.CodeValueId = Guid.Empty.ToString();
			this.IsDirty = false;
			this.IsActive = true;
			// new DateTime() equals DateTime.MinValue, which is the value Save checks before
			// stamping the creation time.
			this.CreatedDtTm = new DateTime();
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
		}
		
		/// <summary>
		/// Copies every mapped column, including the key and IsDirty. The *Local values are not
		/// copied.
		/// </summary>
		public void Initialize(DrugDrugInteractionCodeValue drugDrugInteractionCodeValue)
		{
			if (drugDrugInteractionCodeValue == null)
			{
				//Force Default Properties
				drugDrugInteractionCodeValue = new DrugDrugInteractionCodeValue ();
			}
			
			// A null argument has been replaced above by a new instance, so these reads cannot
			// fail on null.
			this.DrugDrugInteractionCodeValueId = drugDrugInteractionCodeValue.DrugDrugInteractionCodeValueId;
			this.DrugDrugInteractionId = drugDrugInteractionCodeValue.DrugDrugInteractionId;
			this.CodeValueId = drugDrugInteractionCodeValue.CodeValueId;
			this.IsDirty = drugDrugInteractionCodeValue.IsDirty;
			this.IsActive = drugDrugInteractionCodeValue.IsActive;
			this.CreatedDtTm = drugDrugInteractionCodeValue.CreatedDtTm;
			this.CreatedId = drugDrugInteractionCodeValue.CreatedId;
			this.ModifiedDtTm = drugDrugInteractionCodeValue.ModifiedDtTm;
			this.ModifiedId = drugDrugInteractionCodeValue.ModifiedId;
			this.RowHash = drugDrugInteractionCodeValue.RowHash;
			this.RowHashProviderId = drugDrugInteractionCodeValue.RowHashProviderId;
			this.IsSystemDefined = drugDrugInteractionCodeValue.IsSystemDefined;
		}

		/// <summary>
		/// Loads by primary key, using the default database when none is given. If no row matches,
		/// the current values are kept and nothing is cleared.
		/// </summary>
		public virtual async Task Read(string drugDrugInteractionCodeValueId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase ();
			}

			var l = await coreDatabase.AsyncConnection.QueryAsync<DrugDrugInteractionCodeValue> ("Select * from DrugDrugInteractionCodeValue ddicv where ddicv.drug_drug_interaction_code_value_id = ?", drugDrugInteractionCodeValueId);

			if (l != null && l.Count > 0)
			{
				// The lookup is by primary key, so at most one row is returned.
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
		/// Fills in missing audit values and the key, then inserts or replaces by primary key.
		/// Returns true when a row was written.
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase ();
			}

			// This also catches the new DateTime() value set by Clear, since both are
			// DateTime.MinValue.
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
				// Only a null value is replaced. A previously saved row keeps its old ModifiedDtTm
				// unless the caller sets a new one.
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			//You can modify the Modified id tm when "saving" if you would like
			if (this.ModifiedId == null)
			{
				this.ModifiedId = System.Guid.Empty.ToString();
			}

			// Null, empty and empty-Guid keys all receive a new Guid, so unsaved rows do not
			// collide on one key.
			if (string.IsNullOrEmpty(this.DrugDrugInteractionCodeValueId) || (this.DrugDrugInteractionCodeValueId == ( System.Guid.Empty.ToString())))
			{
				this.DrugDrugInteractionCodeValueId = System.Guid.NewGuid().ToString();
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

			// The delete matches on the primary key. Returns false when no row had it.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this) != 0);
		}

	}
}
