/*
 * Maps one row of the DatabaseScript SQLite table, which ties a database id, an optional sequence
 * number and a SQL document id together, to an object stored through sqlite-net's async
 * connection. Each constructor resets the mapped columns via Clear, then may take a key or copy an
 * existing instance with Initialize. Read loads a row by key, Create, Update and Save share one
 * upsert that fills audit fields and a GUID key first, and Delete removes by key. The manager
 * class passes DatabaseScript as the type argument to BaseEntityManager's list reads and bulk
 * writes.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseDatabaseScript : IPersistable
	{
        public BaseDatabaseScript()
		{
			Clear();
		}

        /// <summary>
        /// Only the key is assigned; Save without a preceding Read overwrites that row with Clear's
        /// defaults.
        /// </summary>
        public BaseDatabaseScript(string primaryKey)
        {
			Clear();
			DatabaseScriptId = primaryKey;
        }

        public BaseDatabaseScript(DatabaseScript databaseScript)
        {
			Clear();
			Initialize(databaseScript);
        }

		/// <summary>
		/// [Ignore] removes both key accessors from the column mapping; each returns
		/// DatabaseScriptId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey => DatabaseScriptId;

        [Ignore]
        public virtual string Id => DatabaseScriptId;

		/// <summary>
		/// The sqlite-net primary key that InsertOrReplaceAsync and DeleteAsync use to find the
		/// row.
		/// </summary>
		[PrimaryKey]
		[Column("database_script_id")]
		public virtual string DatabaseScriptId { get; set; }
		[Column("database_id")]
		public virtual string DatabaseId { get; set; }
		[Column("name")]
		public virtual string Name { get; set; }
		/// <summary>
		/// Nullable, so a script row may carry no sequence; Clear starts it as null.
		/// </summary>
		[Column("sequence")]
		public virtual short? Sequence { get; set; }
		[Column("sql_document_id")]
		public virtual string SqlDocumentId { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Never written to the table, and neither Clear nor Initialize changes it.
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

        /// <summary>
        /// Puts every mapped column in its unsaved state; Save relies on the MinValue CreatedDtTm
        /// and null Modified fields to decide which audit values to fill.
        /// </summary>
        protected virtual void Clear()
        {
            this.DatabaseScriptId = null;
            this.DatabaseId = null;
            this.Name = null;
            this.Sequence = null;
            this.SqlDocumentId = null;
            this.IsActive = true;
            this.CreatedDtTm = new DateTime();
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
        }

		public void Initialize(DatabaseScript databaseScript)
		{
			// A null argument is replaced by a new instance so every assignment below can read its
			// fields directly.
			if (databaseScript == null)
			{
				databaseScript = new DatabaseScript();
			}
            DatabaseScriptId = databaseScript.DatabaseScriptId;
			DatabaseId = databaseScript.DatabaseId;
			Name = databaseScript.Name;
			Sequence = databaseScript.Sequence;
			SqlDocumentId = databaseScript.SqlDocumentId;
			IsActive = databaseScript.IsActive;
			CreatedDtTm = databaseScript.CreatedDtTm;
			CreatedId = databaseScript.CreatedId;
			ModifiedDtTm = databaseScript.ModifiedDtTm;
			ModifiedId = databaseScript.ModifiedId;
			RowHash = databaseScript.RowHash;
			RowHashProviderId = databaseScript.RowHashProviderId;
			IsSystemDefined = databaseScript.IsSystemDefined;
		}

        public virtual async Task Read(string databaseScriptId, ICoreDatabase coreDatabase)
        {
			if (coreDatabase == null)
			{
			    coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The key is bound through the ? parameter. With no matching row the object keeps its
			// current values, so a caller cannot tell a miss from a hit by the fields alone.
			var query = await coreDatabase.AsyncConnection.QueryAsync<DatabaseScript>("Select * from DatabaseScript ds where ds.database_script_id = ?", databaseScriptId);
			if (query != null && query.Count > 0)
			{
				this.Initialize(query.FirstOrDefault());
			}
        }

		/// <summary>
		/// Create and Update are aliases for Save and do the same upsert.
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
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

			// Model-level defaults for required fields...
			if (this.CreatedDtTm == default(DateTime))
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}

			if (this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}

			// Only a null ModifiedDtTm is filled, so it is not advanced on later saves unless a
			// caller sets it.
			if (this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			if (this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}

			// Assign ID for new records...
			if ((String.IsNullOrEmpty(this.DatabaseScriptId) || (this.DatabaseScriptId == Guid.Empty.ToString())))
			{
				this.DatabaseScriptId = Guid.NewGuid().ToString();
			}

			// The return value is the count of affected rows, turned into a success flag below.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

            return (result > 0);
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

			// sqlite-net deletes by primary key; a count of zero, reported as false, means no row
			// had this DatabaseScriptId.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
	}

	public class BaseDatabaseScriptManager : BaseEntityManager
	{
		/// <summary>
		/// Selects all rows without filtering, used by the parameterless ReadAll.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DatabaseScript' ";

			
		public async Task<bool> CreateAll(List<DatabaseScript> entities, CoreDatabase coreDatabase)
		{
			var result = await base.CreateAll<DatabaseScript>(entities, coreDatabase);

			return result;
		}

		public async Task<bool> UpdateAll(List<DatabaseScript> entities, CoreDatabase coreDatabase)
		{
			var result = await base.UpdateAll<DatabaseScript>(entities, coreDatabase);

			return result;
		}

		public async Task<List<DatabaseScript>> ReadAll()
		{
			return await base.ReadAll<DatabaseScript>(DEFAULT_READ_QUERY);
		}

		public async Task<List<DatabaseScript>> ReadAll(string query) 
		{
			return await base.ReadAll<DatabaseScript>(query);
		}

		public async Task<List<DatabaseScript>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<DatabaseScript>(query, coreDatabase);
		}

		/// <summary>
		/// Runs an already-built sqlite-net table query directly rather than through
		/// BaseEntityManager.
		/// </summary>
		public async Task<List<DatabaseScript>> ReadAll(AsyncTableQuery<DatabaseScript> query)
		{
			return await query.ToListAsync();
		}
	}
}
