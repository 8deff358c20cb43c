using Core.Mobile.Common;
using System;
using System.Linq;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	/// <summary>
	/// This class manages CRUD operations for a Program.
	/// Each Read operation populates the instance member data (which can then be accessed via the properties for Program)
	/// </summary>
	public class BaseProgram : IPersistable
	{
		/// <summary>
		/// Default constructor for BaseProgram
		/// </summary>
		public BaseProgram()
		{
			// Clear leaves the object marked active, with no creation time and the empty Guid as
			// CreatedId.
			Clear();
		}

		/// <summary>
		/// Constructor for BaseProgram
		/// </summary>
		/// <param name="primaryKey">The ProgramId</param>
		public BaseProgram(string primaryKey)
		{
			Clear();
			// Only the key is assigned here, so Read must be called to load the other columns.
			this.ProgramId = primaryKey;
		}

		/// <summary>
		/// Constructor for BaseProgram
		/// </summary>
		/// <param name="program">Initializes an instance of this class with properties initialized to that in "program"</param>
		public BaseProgram(Program program)
		{
			Clear();
			Initialize(program);
		}

		/// <summary>
		/// Gets the primary key
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get { return this.ProgramId; } }
		/// <summary>
		/// Gets the ID
		/// </summary>
		[Ignore]
		public virtual string Id { get { return this.ProgramId; } }

		/// <summary>
		/// property for sqllite column 'program_id'
		/// </summary>
		[PrimaryKey]
		[Column("program_id")]
		public virtual string ProgramId { get; set; }

		/// <summary>
		/// property for sqllite column 'program_type_cd'
		/// </summary>
		[Column("program_type_cd")]
		public virtual string ProgramTypeCd { get; set; }

		/// <summary>
		/// property for sqllite column 'name'
		/// </summary>
		[Column("name")]
		public virtual string Name { get; set; }

		/// <summary>
		/// property for sqllite column 'description'
		/// </summary>
		[Column("description")]
		public virtual string Description { get; set; }

		/// <summary>
		/// property for sqllite column 'active_ind'
		/// </summary>
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		/// <summary>
		/// property for sqllite column 'created_dt_tm'
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }


		/// <summary>
		/// Local value of 'created_dt_tm', not persisted
		/// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		/// <summary>
		/// property for sqllite column 'created_id'
		/// </summary>
		[Column("created_id")]
		public virtual string CreatedId { get; set; }

		/// <summary>
		/// property for sqllite column 'modified_dt_tm'
		/// </summary>
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		/// <summary>
		/// Local value of 'modified_dt_tm', not persisted
		/// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		/// <summary>
		/// property for sqllite column 'modified_id'
		/// </summary>
		[Column("modified_id")]
		public virtual string ModifiedId { get; set; }

		/// <summary>
		/// property for sqllite column 'system_defined_ind'
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		/// <summary>
		/// property for sqllite column 'row_hash'
		/// </summary>
		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		/// <summary>
		/// property for sqllite column 'row_hash_provider_id'
		/// </summary>
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		/// <summary>
		/// property for sqllite column 'dirty_ind'
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		/// <summary>
		/// Clears all the properties of this object.
		/// </summary>
		protected virtual void Clear()
		{
			this.ProgramId = null;
			this.ProgramTypeCd = null;
			this.Name = null;
			this.Description = null;
			this.IsActive = true;
			this.CreatedDtTm = default(DateTime);
			// Because this is not null, Save keeps the empty Guid as creator unless a caller sets
			// another.
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.IsSystemDefined = false;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsDirty = false;
		}

		/// <summary>
		/// Initializes this object using properties from program
		/// </summary>
		public void Initialize(Program program)
		{
			// Passing null copies the values of a new Program rather than throwing.
			if (program == null)
			{
				program = new Program();
			}
			// The Local date fields are not copied and keep whatever they held.
			this.ProgramId = program.ProgramId;
			this.ProgramTypeCd = program.ProgramTypeCd;
			this.Name = program.Name;
			this.Description = program.Description;
			this.IsActive = program.IsActive;
			this.CreatedDtTm = program.CreatedDtTm;
			this.CreatedId = program.CreatedId;
			this.ModifiedDtTm = program.ModifiedDtTm;
			this.ModifiedId = program.ModifiedId;
			this.IsSystemDefined = program.IsSystemDefined;
			this.RowHash = program.RowHash;
			this.RowHashProviderId = program.RowHashProviderId;
			this.IsDirty = program.IsDirty;
		}


		/// <summary>
		/// Reads a object from the Database by the object's primary key and initializes this object with the returned instance values.
		/// </summary>
		/// <param name="programId">The key of the Program to read</param>
		/// <param name="coreDatabase">The coredatabase to read a Program</param>
		public virtual async Task Read(string programId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// programId is bound through the ? placeholder.
			var records = await coreDatabase.AsyncConnection.QueryAsync<Program>("Select * from Program p where p.program_id = ?", programId);
			// No match leaves the current values in place, and Read gives no sign of whether a row
			// was found.
			if (records != null && records.Count > 0)
			{
				Initialize(records.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates this instance and stores it in the Database.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// This is the same as Update: both call Save, which is an insert-or-replace on
			// ProgramId.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Updates this instance and stores it in the Database.
		/// </summary>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Creates or updates this instance and stores it in the Database.
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// A loaded creation time is kept, and only the default value is replaced with the
			// current UTC time.
			if (CreatedDtTm == default(DateTime))
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if (CreatedId == null)
			{
				CreatedId = Guid.Empty.ToString();
			}

			// An existing modification time is kept as is, and UtcNow is used only when it is
			// null.
			if (!ModifiedDtTm.HasValue)
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if (ModifiedId == null)
			{
				ModifiedId = Guid.Empty.ToString();
			}

			// A missing or empty-Guid key is replaced with a new Guid before the write, so the row
			// is not stored under either.
			if (string.IsNullOrEmpty(ProgramId) || ProgramId == Guid.Empty.ToString())
			{
				this.ProgramId = Guid.NewGuid().ToString();
			}

			// The row count is returned as success, so zero means nothing was written.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return result > 0;
		}

		/// <summary>
		/// Deletes this instance and removes it from the Database.
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The delete matches on ProgramId and returns false when no row matched.
			var result = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return result != 0;
		}
	}
}
