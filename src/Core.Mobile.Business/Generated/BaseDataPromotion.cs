/*
 * Maps one row of the DataPromotion SQLite table to an object and reads and writes it through
 * sqlite-net's async connection. Every constructor first resets the mapped columns with Clear,
 * then may set only the key or copy another instance through Initialize. Read loads by key through
 * Initialize. Create, Update and Save share one upsert path that fills audit defaults and a GUID
 * key before writing. Delete removes the row by key. The manager class wraps BaseEntityManager's
 * list operations with DataPromotion fixed as the type argument.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseDataPromotion : IPersistable
	{
        public BaseDataPromotion()
		{
			Clear();
		}

        /// <summary>
        /// Only the key is set and the other columns keep Clear's defaults, so a Save without a
        /// prior Read replaces any stored row under this key with those defaults.
        /// </summary>
        public BaseDataPromotion(string primaryKey)
        {
			Clear();
			DataPromotionId = primaryKey;
        }

        public BaseDataPromotion(DataPromotion dataPromotion)
        {
			Clear();
			Initialize(dataPromotion);
        }

		/// <summary>
		/// [Ignore] keeps both key accessors out of sqlite-net's column mapping; each just returns
		/// DataPromotionId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey => DataPromotionId;

        [Ignore]
        public virtual string Id => DataPromotionId;

		/// <summary>
		/// As the sqlite-net primary key, this value is what InsertOrReplaceAsync and DeleteAsync
		/// match rows on.
		/// </summary>
		[PrimaryKey]
		[Column("data_promotion_id")]
		public virtual string DataPromotionId { get; set; }
		[Column("name")]
		public virtual string Name { get; set; }
		[Column("target_environment_id")]
		public virtual string TargetEnvironmentId { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Not stored, and neither Clear nor Initialize touches it, so it keeps whatever a caller
		/// assigns across loads.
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
        /// These defaults are what Save reads as unset: CreatedDtTm becomes DateTime.MinValue and
        /// the Modified fields become null, so the first Save stamps them.
        /// </summary>
        protected virtual void Clear()
        {
            this.DataPromotionId = null;
            this.Name = null;
            this.TargetEnvironmentId = null;
            this.IsActive = true;
            this.CreatedDtTm = new DateTime();
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
        }

		public void Initialize(DataPromotion dataPromotion)
		{
			// A null source is swapped for a new instance so the copy below needs no per-field
			// null checks.
			if (dataPromotion == null)
			{
				dataPromotion = new DataPromotion();
			}
            DataPromotionId = dataPromotion.DataPromotionId;
			Name = dataPromotion.Name;
			TargetEnvironmentId = dataPromotion.TargetEnvironmentId;
			IsActive = dataPromotion.IsActive;
			CreatedDtTm = dataPromotion.CreatedDtTm;
			CreatedId = dataPromotion.CreatedId;
			ModifiedDtTm = dataPromotion.ModifiedDtTm;
			ModifiedId = dataPromotion.ModifiedId;
			RowHash = dataPromotion.RowHash;
			RowHashProviderId = dataPromotion.RowHashProviderId;
			IsSystemDefined = dataPromotion.IsSystemDefined;
		}

        public virtual async Task Read(string dataPromotionId, ICoreDatabase coreDatabase)
        {
			if (coreDatabase == null)
			{
			    coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound to the ? placeholder rather than spliced into the SQL text.
			var query = await coreDatabase.AsyncConnection.QueryAsync<DataPromotion>("Select * from DataPromotion dp where dp.data_promotion_id = ?", dataPromotionId);
			// When no row matches, nothing is assigned and the object keeps its current values,
			// including any key set earlier.
			if (query != null && query.Count > 0)
			{
				this.Initialize(query.FirstOrDefault());
			}
        }

		/// <summary>
		/// Create and Update both call Save, so they behave the same; the key alone decides whether
		/// a row is inserted or replaced.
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

			// Filled only when null, so once set, repeated saves keep the same value unless a
			// caller changes it.
			if (this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}

			if (this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}

			// Assign ID for new records...
			if ((String.IsNullOrEmpty(this.DataPromotionId) || (this.DataPromotionId == Guid.Empty.ToString())))
			{
				this.DataPromotionId = Guid.NewGuid().ToString();
			}

			// InsertOrReplaceAsync returns the count of rows written, so the result is true when
			// the row was stored.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

            return (result > 0);
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

			// sqlite-net deletes by primary key, so this is false when no row carried this
			// DataPromotionId.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
	}

	public class BaseDataPromotionManager : BaseEntityManager
	{
		/// <summary>
		/// Reads every row of the table with no filter or ordering.
		/// </summary>
		static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'DataPromotion' ";

			
		public async Task<bool> CreateAll(List<DataPromotion> entities, CoreDatabase coreDatabase)
		{
			var result = await base.CreateAll<DataPromotion>(entities, coreDatabase);

			return result;
		}

		public async Task<bool> UpdateAll(List<DataPromotion> entities, CoreDatabase coreDatabase)
		{
			var result = await base.UpdateAll<DataPromotion>(entities, coreDatabase);

			return result;
		}

		public async Task<List<DataPromotion>> ReadAll()
		{
			return await base.ReadAll<DataPromotion>(DEFAULT_READ_QUERY);
		}

		public async Task<List<DataPromotion>> ReadAll(string query) 
		{
			return await base.ReadAll<DataPromotion>(query);
		}

		public async Task<List<DataPromotion>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await base.ReadAll<DataPromotion>(query, coreDatabase);
		}

		/// <summary>
		/// Materializes a caller-built sqlite-net table query directly, without going through
		/// BaseEntityManager.
		/// </summary>
		public async Task<List<DataPromotion>> ReadAll(AsyncTableQuery<DataPromotion> query)
		{
			return await query.ToListAsync();
		}
	}
}
