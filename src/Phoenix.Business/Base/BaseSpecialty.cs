/*
 * Maps rows of the local SQLite Specialty table onto a persistable object and pairs it with a
 * manager for list-level reads and writes. All three constructors clear the properties first. The
 * key overload then sets SpecialtyId, and the copy overload runs Initialize. Read, Save and Delete
 * each accept a null database and then use DBManager's default one. Save stamps missing audit
 * fields and a key before a single insert-or-replace. BaseSpecialtyManager only forwards to
 * BaseEntityManager's generic helpers with Specialty as the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	#region Specialty

	public class BaseSpecialty : IPersistable 
	{
		#region Constructors

		///<summary>
		/// Default constructor
		///</summary>
		public BaseSpecialty() 
		{
			Clear();
		}

		///<summary>
		/// Constructor with parameters
		///</summary>
		public BaseSpecialty(string primaryKey)
		{
			Clear();
			SpecialtyId = primaryKey;
		}

		public BaseSpecialty(Specialty specialty)
		{
			Clear();
			Initialize(specialty);
		}

		#endregion Constructors

		#region PrimaryKey

		/// <summary>
		/// [Ignore] keeps PrimaryKey, Id and the Local timestamps out of the table mapping.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get {return SpecialtyId;} }

		#endregion PrimaryKey

		#region PubProperties

		[Ignore]
		public virtual string Id { get {return SpecialtyId;} }
		/// <summary>
		/// Primary key column; insert-or-replace and delete both locate the row by this value.
		/// </summary>
		[PrimaryKey]
		[Column("specialty_id")]
		public virtual string SpecialtyId{ get; set; } 
		[Column("specialty_type_cd")]
		public virtual string SpecialtyTypeCd{ get; set; } 
		[Column("specialty_name_cd")]
		public virtual string SpecialtyNameCd{ get; set; } 
		[Column("code")]
		public virtual string Code{ get; set; } 
		[Column("owner_id")]
		public virtual string OwnerId{ get; set; } 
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
		[Column("modified_id")]
		public virtual string ModifiedId{ get; set; } 
		[Column("row_hash")]
		public virtual string RowHash{ get; set; } 
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId{ get; set; } 
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined{ get; set; } 

		#endregion PubProperties

		#region Methods

		/// <summary>
		/// CreatedId is the only column that starts as the empty-GUID string. The other text
		/// columns start null, IsActive starts true and the timestamps start at their defaults,
		/// which Save later treats as missing.
		/// </summary>
		protected virtual void Clear()
		{


			SpecialtyId = default(string);
			SpecialtyTypeCd = default(string);
			SpecialtyNameCd = default(string);
			Code = default(string);
			OwnerId = default(string);
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = System.Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = default(string);
			RowHash = default(string);
			RowHashProviderId = default(string);
			IsSystemDefined = false;
		}

		/// <summary>
		/// Copies each mapped column from a Specialty. A null argument is replaced by a new
		/// Specialty, so the fields take that constructor's values.
		/// </summary>
		public void Initialize(Specialty specialty)
		{
			if (specialty == null) { specialty = new Specialty(); }

			SpecialtyId = specialty.SpecialtyId;
			SpecialtyTypeCd = specialty.SpecialtyTypeCd;
			SpecialtyNameCd = specialty.SpecialtyNameCd;
			Code = specialty.Code;
			OwnerId = specialty.OwnerId;
			IsActive = specialty.IsActive;
			CreatedDtTm = specialty.CreatedDtTm;
			CreatedId = specialty.CreatedId;
			ModifiedDtTm = specialty.ModifiedDtTm;
			ModifiedId = specialty.ModifiedId;
			RowHash = specialty.RowHash;
			RowHashProviderId = specialty.RowHashProviderId;
			IsSystemDefined = specialty.IsSystemDefined;
		}

		/// <summary>
		/// Binds specialtyId to the ? placeholder. If no row matches, the object is left untouched
		/// and the method still completes normally.
		/// </summary>
		public virtual async Task Read(string specialtyId, ICoreDatabase coreDatabase )
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			var entities = await coreDatabase
				.AsyncConnection
				.QueryAsync<Specialty>("Select * from Specialty s where s.specialty_id = ?", specialtyId);
			
			if (entities != null && entities.Count > 0) 
			{
				Initialize(entities.FirstOrDefault());
			}

		}

		public async Task<bool> Create( ICoreDatabase coreDatabase )
		{
			return await Save(coreDatabase);
		}

		public async Task<bool> Update( ICoreDatabase coreDatabase )
		{
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Only a null CreatedId or ModifiedId is replaced with the empty-GUID string; an empty
		/// string is stored unchanged.
		/// </summary>
		public virtual async Task<bool> Save( ICoreDatabase coreDatabase )
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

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

			// A key that is null, empty or the empty GUID is replaced by a new GUID. So Save on a
			// newly built object adds a row, while Save on an object filled by Read overwrites
			// that same row.
			if (string.IsNullOrEmpty(SpecialtyId) || SpecialtyId == System.Guid.Empty.ToString())
				SpecialtyId = Guid.NewGuid().ToString();

			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// A nonzero affected-row count means a row with this SpecialtyId existed and was
			// removed.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}

		#endregion Methods
	}

	#endregion Specialty

	#region BaseSpecialtyManager

	public class BaseSpecialtyManager : BaseEntityManager
	{
		/// <summary>
		/// Selects the whole table and is used only by the parameterless ReadAll.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Specialty' ";

		#region Create

		public async Task<bool> CreateAll(List<Specialty> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<Specialty>(entities, coreDatabase);

		}

		#endregion Create

		#region Update

		public async Task<bool> UpdateAll(List<Specialty> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<Specialty>(entities, coreDatabase);
		}

		#endregion Update

		#region Read

		public async Task<List<Specialty>> ReadAll()
		{
			return await ReadAll<Specialty>(DEFAULT_READ_QUERY);
		}

    	public async Task<List<Specialty>> ReadAll(string query)
		{
			return await ReadAll<Specialty>(query);
		}

		public async Task<List<Specialty>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<Specialty>(query, coreDatabase);
		}

		/// <summary>
		/// Executes a typed query the caller built, bypassing the default query.
		/// </summary>
		public async Task<List<Specialty>> ReadAll(AsyncTableQuery<Specialty> query)
		{
			return await query.ToListAsync();
		}

		#endregion Read
	}

	#endregion BaseSpecialtyManager
}
