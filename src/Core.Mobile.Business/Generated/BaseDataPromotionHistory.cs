/*
 * Maps one row of the DataPromotionHistory SQLite table, which holds a DataPromotionId reference
 * and a ResultDocumentId, to an object persisted through sqlite-net's async connection.
 * Constructors reset the mapped columns with Clear and then optionally set the key or copy another
 * instance via Initialize. Read fills the object from the row with a given key, while Create,
 * Update and Save funnel into one upsert that first supplies audit defaults and a GUID key. Delete
 * removes by key, and the manager class exposes typed list reads and bulk writes by delegating to
 * BaseEntityManager.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseDataPromotionHistory : IPersistable
	{
        public BaseDataPromotionHistory()
		{
			Clear();
		}

        /// <summary>
        /// Sets just the key; a Save straight after this writes Clear's defaults into that row, so
        /// call Read first to keep stored values.
        /// </summary>
        public BaseDataPromotionHistory(string primaryKey)
        {
			Clear();
			DataPromotionHistoryId = primaryKey;
        }

        /// <summary>
        /// Clear runs first, then Initialize overwrites every mapped column from the given
        /// instance.
        /// </summary>
        public BaseDataPromotionHistory(DataPromotionHistory dataPromotionHistory)
        {
			Clear();
			Initialize(dataPromotionHistory);
        }

		/// <summary>
		/// Excluded from mapping by [Ignore]; both accessors return DataPromotionHistoryId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey => DataPromotionHistoryId;

        [Ignore]
        public virtual string Id => DataPromotionHistoryId;

		/// <summary>
		/// sqlite-net treats this as the primary key, so upserts and deletes locate the row by it.
		/// </summary>
		[PrimaryKey]
		[Column("data_promotion_history_id")]
		public virtual string DataPromotionHistoryId { get; set; }
		/// <summary>
		/// Links this entry to a DataPromotion row by its key; Clear starts it as the empty-GUID
		/// string rather than null.
		/// </summary>
		[Column("data_promotion_id")]
		public virtual string DataPromotionId { get; set; }
		[Column("name")]
		public virtual string Name { get; set; }
		[Column("target_environment_id")]
		public virtual string TargetEnvironmentId { get; set; }
		[Column("result_document_id")]
		public virtual string ResultDocumentId { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// [Ignore] keeps these local-time values out of the table, and neither Clear nor
		/// Initialize sets them.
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
        /// Resets every mapped column; the zeroed CreatedDtTm and null Modified fields are the
        /// markers Save uses to fill audit values on the first write.
        /// </summary>
        protected virtual void Clear()
        {
            this.DataPromotionHistoryId = null;
            // Unlike the other reference columns, this starts as the empty-GUID string, so a new
            // entry never holds a null DataPromotionId.
            this.DataPromotionId = Guid.Empty.ToString();
            this.Name = null;
            this.TargetEnvironmentId = null;
            this.ResultDocumentId = null;
            this.IsActive = true;
            this.CreatedDtTm = new DateTime();
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
        }

		public void Initialize(DataPromotionHistory dataPromotionHistory)
		{
			// Substituting a new instance for null lets the field copy run unconditionally.
			if (dataPromotionHistory == null)
			{
				dataPromotionHistory = new DataPromotionHistory();
			}
            DataPromotionHistoryId = dataPromotionHistory.DataPromotionHistoryId;
			DataPromotionId = dataPromotionHistory.DataPromotionId;
			Name = dataPromotionHistory.Name;
			TargetEnvironmentId = dataPromotionHistory.TargetEnvironmentId;
			ResultDocumentId = dataPromotionHistory.ResultDocumentId;
			IsActive = dataPromotionHistory.IsActive;
			CreatedDtTm = dataPromotionHistory.CreatedDtTm;
			CreatedId = dataPromotionHistory.CreatedId;
			ModifiedDtTm = dataPromotionHistory.ModifiedDtTm;
			ModifiedId = dataPromotionHistory.ModifiedId;
			RowHash = dataPromotionHistory.RowHash;
			RowHashProviderId = dataPromotionHistory.RowHashProviderId;
			IsSystemDefined = dataPromotionHistory.IsSystemDefined;
		}

        public virtual async Task Read(string dataPromotionHistoryId, ICoreDatabase coreDatabase)
        {
			if (coreDatabase == null)
			{
			    coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The key goes through the ? parameter; if no row matches, Initialize is skipped and
			// the object is left as it was.
			var query = await coreDatabase.AsyncConnection.QueryAsync<DataPromotionHistory>("Select * from DataPromotionHistory dph where dph.data_promotion_history_id = ?", dataPromotionHistoryId);
			if (query != null && query.Count > 0)
			{
				this.Initialize(query.FirstOrDefault());
			}
        }

		/// <summary>
		/// Both Create and Update defer to Save; there is no separate insert or update path.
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

			// A null creator becomes the empty-GUID string, the same default Clear gives.
			if (this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}

			// Set only when missing, so later saves leave an existing ModifiedDtTm unchanged.
			if (this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			if (this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}

			// Assign ID for new records...
			if ((String.IsNullOrEmpty(this.DataPromotionHistoryId) || (this.DataPromotionHistoryId == Guid.Empty.ToString())))
			{
				this.DataPromotionHistoryId = Guid.NewGuid().ToString();
			}

			// Returns the number of rows affected; any positive count is reported as success.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

            return (result > 0);
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

			// Matching is on the primary key, so the result is false when no row with this
			// DataPromotionHistoryId existed.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
	}

	public class BaseDataPromotionHistoryManager : BaseEntityManager
	{
		/// <summary>
		/// Unfiltered query over the whole table, used by the parameterless ReadAll.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DataPromotionHistory' ";

			
		/// <summary>
		/// Passes the list on with DataPromotionHistory as the type argument and returns the base
		/// result unchanged.
		/// </summary>
		public async Task<bool> CreateAll(List<DataPromotionHistory> entities, CoreDatabase coreDatabase)
		{
			var result = await base.CreateAll<DataPromotionHistory>(entities, coreDatabase);

			return result;
		}

		public async Task<bool> UpdateAll(List<DataPromotionHistory> entities, CoreDatabase coreDatabase)
		{
			var result = await base.UpdateAll<DataPromotionHistory>(entities, coreDatabase);

			return result;
		}

		public async Task<List<DataPromotionHistory>> ReadAll()
		{
			return await base.ReadAll<DataPromotionHistory>(DEFAULT_READ_QUERY);
		}

		public async Task<List<DataPromotionHistory>> ReadAll(string query) 
		{
			return await base.ReadAll<DataPromotionHistory>(query);
		}

		public async Task<List<DataPromotionHistory>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<DataPromotionHistory>(query, coreDatabase);
		}

		/// <summary>
		/// Runs the supplied table query directly instead of going through BaseEntityManager.
		/// </summary>
		public async Task<List<DataPromotionHistory>> ReadAll(AsyncTableQuery<DataPromotionHistory> query)
		{
			return await query.ToListAsync();
		}
	}
}
