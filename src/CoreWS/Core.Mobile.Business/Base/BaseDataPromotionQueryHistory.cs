using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{

	/// <summary>
	/// The base auto generated class for performing CRUD operations on 'DataPromotionQueryHistory' table in database.
	/// </summary>
	public class BaseDataPromotionQueryHistory : Core.Mobile.Common.IPersistable
	{
	
	
		/// <summary>
		/// Every constructor runs Clear first, so any property not set afterwards holds the default
		/// assigned there.
		/// </summary>
		public BaseDataPromotionQueryHistory()
		{
			Clear();
		}

		/// <summary>
		/// Sets only the history key. No row is loaded until Read is called.
		/// </summary>
		public BaseDataPromotionQueryHistory(string primaryKey)
		{
			Clear();
			DataPromotionQueryHistoryId = primaryKey;
		}

		public BaseDataPromotionQueryHistory(DataPromotionQueryHistory dataPromotionQueryHistory)
		{
			Clear();
			Initialize(dataPromotionQueryHistory);
		}

		#region Persistent Properties

			/// <summary>
			/// Alias of DataPromotionQueryHistoryId. Ignore keeps SQLite from mapping an extra
			/// column for it.
			/// </summary>
			[Ignore]
			protected virtual string PrimaryKey { get{return DataPromotionQueryHistoryId;} }

			[Ignore]
			public virtual string Id { get{return DataPromotionQueryHistoryId;} }
			
			/// <summary>
			/// This maps to the 'data_promotion_query_history_id' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.PrimaryKey]
			[SQLite.Column("data_promotion_query_history_id")]
			public virtual string DataPromotionQueryHistoryId { get; set; }

			/// <summary>
			/// This maps to the 'data_promotion_query_id' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("data_promotion_query_id")]
			public virtual string DataPromotionQueryId { get; set; }

			/// <summary>
			/// This maps to the 'data_promotion_id' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("data_promotion_id")]
			public virtual string DataPromotionId { get; set; }

			/// <summary>
			/// This maps to the 'entity_type_cd' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("entity_type_cd")]
			public virtual string EntityTypeCd { get; set; }

			/// <summary>
			/// This maps to the 'query_criteria_object' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("query_criteria_object")]
			public virtual string QueryCriteriaObject { get; set; }

			/// <summary>
			/// This maps to the 'sequence' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("sequence")]
			public virtual short Sequence { get; set; }

			/// <summary>
			/// This maps to the 'active_ind' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("active_ind")]
			public virtual bool IsActive { get; set; }

			/// <summary>
			/// This maps to the 'created_dt_tm' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("created_dt_tm")]
			public virtual DateTime CreatedDtTm { get; set; }

			/// <summary>
			/// Not persisted, and never set by Clear, Initialize or Save.
			/// </summary>
			[SQLite.Ignore]
			public virtual DateTime? CreatedDtTmLocal { get; set; }

			/// <summary>
			/// This maps to the 'created_id' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("created_id")]
			public virtual string CreatedId { get; set; }

			/// <summary>
			/// This maps to the 'modified_dt_tm' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("modified_dt_tm")]
			public virtual DateTime? ModifiedDtTm { get; set; }

			[SQLite.Ignore]
			public virtual DateTime? ModifiedDtTmLocal { get; set; }

			/// <summary>
			/// This maps to the 'modified_id' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("modified_id")]
			public virtual string ModifiedId { get; set; }

			/// <summary>
			/// This maps to the 'row_hash' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("row_hash")]
			public virtual string RowHash { get; set; }

			/// <summary>
			/// This maps to the 'row_hash_provider_id' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("row_hash_provider_id")]
			public virtual string RowHashProviderId { get; set; }

			/// <summary>
			/// This maps to the 'system_defined_ind' column on the 'DataPromotionQueryHistory' table in the database.
			/// </summary>
			[SQLite.Column("system_defined_ind")]
			public virtual bool IsSystemDefined { get; set; }

		#endregion
		
		protected virtual void Clear()
		{
		    DataPromotionQueryHistoryId = null;
		    // The query and promotion ids default to the all-zero Guid string, not null. Save
		    // leaves them as they are.
		    DataPromotionQueryId = Guid.Empty.ToString();
		    DataPromotionId = Guid.Empty.ToString();
		    EntityTypeCd = null;
		    QueryCriteriaObject = null;
		    Sequence = 0;
		    IsActive = true;
		    // Equal to DateTime.MinValue, which Save replaces with the current UTC time.
		    CreatedDtTm = new DateTime();
		    CreatedId = Guid.Empty.ToString();
		    ModifiedDtTm = null;
		    ModifiedId = null;
		    RowHash = null;
		    RowHashProviderId = null;
		    IsSystemDefined = false;
		}

		/// <summary>
		/// Copies every mapped field, the history key included. A null argument copies a new
		/// DataPromotionQueryHistory instead. The Local properties are not copied.
		/// </summary>
		public void Initialize(DataPromotionQueryHistory dataPromotionQueryHistory)

		{
		    if (dataPromotionQueryHistory == null)	
		    {
		    	 	dataPromotionQueryHistory = new DataPromotionQueryHistory();
		    }
		
		    DataPromotionQueryHistoryId = dataPromotionQueryHistory.DataPromotionQueryHistoryId;
		    DataPromotionQueryId = dataPromotionQueryHistory.DataPromotionQueryId;
		    DataPromotionId = dataPromotionQueryHistory.DataPromotionId;
		    EntityTypeCd = dataPromotionQueryHistory.EntityTypeCd;
		    QueryCriteriaObject = dataPromotionQueryHistory.QueryCriteriaObject;
		    Sequence = dataPromotionQueryHistory.Sequence;
		    IsActive = dataPromotionQueryHistory.IsActive;
		    CreatedDtTm = dataPromotionQueryHistory.CreatedDtTm;
		    CreatedId = dataPromotionQueryHistory.CreatedId;
		    ModifiedDtTm = dataPromotionQueryHistory.ModifiedDtTm;
		    ModifiedId = dataPromotionQueryHistory.ModifiedId;
		    RowHash = dataPromotionQueryHistory.RowHash;
		    RowHashProviderId = dataPromotionQueryHistory.RowHashProviderId;
		    IsSystemDefined = dataPromotionQueryHistory.IsSystemDefined;
		}

		/// <summary>
		/// Reads the single record from 'DataPromotionQueryHistory' table using the given primary key
		/// into this instance.
		/// </summary>
		
		public virtual async Task Read(string dataPromotionQueryHistoryId, ICoreDatabase coreDatabase)
		{
			 if (coreDatabase == null)
			 {
			 	coreDatabase = DBManager.GetDefaultDatabase();
			 } 

			 // Looks up by the history key only, not by DataPromotionQueryId.
			 var dataPromotionQueryHistory = await coreDatabase.AsyncConnection.QueryAsync<DataPromotionQueryHistory>(
				"Select * from DataPromotionQueryHistory dpqh where dpqh.data_promotion_query_history_id = ?",
				dataPromotionQueryHistoryId);

			// With no matching row, the current values stay untouched.
			if (dataPromotionQueryHistory != null && dataPromotionQueryHistory.Count > 0) 
			{
				Initialize(dataPromotionQueryHistory.FirstOrDefault());
			}
		}

		/// <summary>
		/// Same as Update. Both go through Save, which inserts or replaces by primary key.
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

			if(CreatedDtTm == DateTime.MinValue)
			    CreatedDtTm = DateTime.UtcNow;

			if(CreatedId == null)
			    CreatedId = Guid.Empty.ToString();
			
		
			
			
			// Only a null ModifiedDtTm is stamped, so an existing value is kept on later saves.
			if (ModifiedDtTm == null)
			{
			    ModifiedDtTm = DateTime.UtcNow;
			}
			
			
			if(ModifiedId == null)
			    ModifiedId = Guid.Empty.ToString();
			

			// Only the history key is generated here. DataPromotionQueryId is written as is, so
			// its all-zero default reaches the table unchanged.
			if (String.IsNullOrEmpty(DataPromotionQueryHistoryId) || (DataPromotionQueryHistoryId == Guid.Empty.ToString()))
			{
				DataPromotionQueryHistoryId = System.Guid.NewGuid().ToString();
			}

			int result =  await  coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

			// True when at least one row was written.
			return result > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			} 

			int count = await coreDatabase.AsyncConnection.DeleteAsync(this);
			// False when no row with this history key existed.
			return count != 0;
		}
	}
}
