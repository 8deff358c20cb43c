/*
 * Maps rows of the local SQLite Symptom table onto a persistable object, with a manager for
 * list-level reads and writes. Construction clears every mapped property first and then sets just
 * the key or copies a Symptom through Initialize. Read reuses Initialize for the row it finds.
 * Save fills missing audit values and a key and then performs one insert-or-replace, which Create
 * and Update both call. A null database argument makes each method use DBManager's default
 * database, and BaseSymptomManager forwards list operations to BaseEntityManager with Symptom as
 * the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	#region Symptom

	public class BaseSymptom : IPersistable 
	{
		#region Constructors

		///<summary>
		/// Default constructor
		///</summary>
		public BaseSymptom() 
		{
			Clear();
		}

		///<summary>
		/// Constructor with parameters
		///</summary>
		public BaseSymptom(string primaryKey)
		{
			Clear();
			SymptomId = primaryKey;
		}

		public BaseSymptom(Symptom symptom)
		{
			Clear();
			Initialize(symptom);
		}

		#endregion Constructors

		#region PrimaryKey

		/// <summary>
		/// Marked [Ignore] like Id and the Local timestamps, so it is not stored in a column.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get {return SymptomId;} }

		#endregion PrimaryKey

		#region PubProperties

		[Ignore]
		public virtual string Id { get {return SymptomId;} }
		/// <summary>
		/// Primary key column used by DeleteAsync and InsertOrReplaceAsync to find the row.
		/// </summary>
		[PrimaryKey]
		[Column("symptom_id")]
		public virtual string SymptomId{ get; set; } 
		[Column("appointment_id")]
		public virtual string AppointmentId{ get; set; } 
		[Column("symptom_cd")]
		public virtual string SymptomCd{ get; set; } 
		[Column("modified_id")]
		public virtual string ModifiedId{ get; set; } 
		[Column("active_ind")]
		public virtual bool IsActive{ get; set; } 
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm{ get; set; } 
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }	
		[Column("created_id")]
		public virtual string CreatedId{ get; set; } 
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm{ get; set; } 
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }	
		[Column("row_hash")]
		public virtual string RowHash{ get; set; } 
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId{ get; set; } 
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined{ get; set; } 
		[Column("dirty_ind")]
		public virtual bool IsDirty{ get; set; } 

		#endregion PubProperties

		#region Methods

		/// <summary>
		/// CreatedId starts as the empty-GUID string and IsActive starts true. ModifiedId, the ids
		/// and the hash fields start null, and the timestamps start at their defaults, which Save
		/// then fills in.
		/// </summary>
		protected virtual void Clear()
		{


			SymptomId = default(string);
			AppointmentId = default(string);
			SymptomCd = default(string);
			ModifiedId = default(string);
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = System.Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			RowHash = default(string);
			RowHashProviderId = default(string);
			IsSystemDefined = false;
			IsDirty = false;
		}

		/// <summary>
		/// Copies each mapped column, including IsDirty, from a Symptom. A null argument is
		/// replaced by a new Symptom, so the fields take that constructor's values.
		/// </summary>
		public void Initialize(Symptom symptom)
		{
			if (symptom == null) { symptom = new Symptom(); }

			SymptomId = symptom.SymptomId;
			AppointmentId = symptom.AppointmentId;
			SymptomCd = symptom.SymptomCd;
			ModifiedId = symptom.ModifiedId;
			IsActive = symptom.IsActive;
			CreatedDtTm = symptom.CreatedDtTm;
			CreatedId = symptom.CreatedId;
			ModifiedDtTm = symptom.ModifiedDtTm;
			RowHash = symptom.RowHash;
			RowHashProviderId = symptom.RowHashProviderId;
			IsSystemDefined = symptom.IsSystemDefined;
			IsDirty = symptom.IsDirty;
		}

		/// <summary>
		/// Queries by symptomId through a bound parameter. With no matching row, the object keeps
		/// whatever it held before.
		/// </summary>
		public virtual async Task Read(string symptomId, ICoreDatabase coreDatabase )
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			var entities = await coreDatabase
				.AsyncConnection
				.QueryAsync<Symptom>("Select * from Symptom s where s.symptom_id = ?", symptomId);
			
			if (entities != null && entities.Count > 0) 
			{
				Initialize(entities.FirstOrDefault());
			}

		}

		/// <summary>
		/// Same path as Update: both reach Save's insert-or-replace.
		/// </summary>
		public async Task<bool> Create( ICoreDatabase coreDatabase )
		{
			return await Save(coreDatabase);
		}

		public async Task<bool> Update( ICoreDatabase coreDatabase )
		{
			return await Save(coreDatabase);
		}

		public virtual async Task<bool> Save( ICoreDatabase coreDatabase )
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// A default CreatedDtTm is set to the current UTC time, but a ModifiedDtTm that
			// already has a value is kept rather than refreshed.
			if (CreatedDtTm == default(DateTime))
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if (CreatedId == null)
			{
				CreatedId = System.Guid.Empty.ToString();
			}

			if (!ModifiedDtTm.HasValue)
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if (ModifiedId == null)
			{
				ModifiedId = System.Guid.Empty.ToString();
			}

			// A null, empty or empty-GUID key gets a new GUID. For example, new BaseSymptom()
			// followed by Save inserts a row under a generated key, and that key remains on the
			// object.
			if (string.IsNullOrEmpty(SymptomId) || SymptomId == System.Guid.Empty.ToString())
				SymptomId = Guid.NewGuid().ToString();

			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Returns false when no row with this SymptomId was deleted.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}

		#endregion Methods
	}

	#endregion Symptom

	#region BaseSymptomManager

	public class BaseSymptomManager : BaseEntityManager
	{
		/// <summary>
		/// Unfiltered select over the Symptom table for the parameterless ReadAll.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Symptom' ";

		#region Create

		public async Task<bool> CreateAll(List<Symptom> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<Symptom>(entities, coreDatabase);

		}

		#endregion Create

		#region Update

		public async Task<bool> UpdateAll(List<Symptom> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<Symptom>(entities, coreDatabase);
		}

		#endregion Update

		#region Read

		public async Task<List<Symptom>> ReadAll()
		{
			return await ReadAll<Symptom>(DEFAULT_READ_QUERY);
		}

    	public async Task<List<Symptom>> ReadAll(string query)
		{
			return await ReadAll<Symptom>(query);
		}

		public async Task<List<Symptom>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<Symptom>(query, coreDatabase);
		}

		/// <summary>
		/// Runs the caller's typed table query directly and returns its rows as a list.
		/// </summary>
		public async Task<List<Symptom>> ReadAll(AsyncTableQuery<Symptom> query)
		{
			return await query.ToListAsync();
		}

		#endregion Read
	}

	#endregion BaseSymptomManager
}
