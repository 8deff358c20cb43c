using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{

	/// <summary>
	/// The base auto generated class for performing CRUD operations on 'DataPromotionQuery' table in database.
	/// </summary>
	public class BaseDataPromotionQuery : Core.Mobile.Common.IPersistable
	{
	
	
		/// <summary>
		/// Every constructor runs Clear first, so any property not set afterwards holds the default
		/// assigned there.
		/// </summary>
		public BaseDataPromotionQuery()
		{
			Clear();
		}

		/// <summary>
		/// Only sets the key. Nothing is read from the database until Read is called.
		/// </summary>
		public BaseDataPromotionQuery(string primaryKey)
		{
			Clear();
			DataPromotionQueryId = primaryKey;
		}

		public BaseDataPromotionQuery(DataPromotionQuery dataPromotionQuery)
		{
			Clear();
			Initialize(dataPromotionQuery);
		}

		#region Persistent Properties

			/// <summary>
			/// Alias of DataPromotionQueryId. Ignore keeps SQLite from mapping an extra column for
			/// it.
			/// </summary>
			[Ignore]
			protected virtual string PrimaryKey { get{return DataPromotionQueryId;} }

			[Ignore]
			public virtual string Id { get{return DataPromotionQueryId;} }
			
			/// <summary>
			/// This maps to the 'data_promotion_query_id' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.PrimaryKey]
			[SQLite.Column("data_promotion_query_id")]
			public virtual string DataPromotionQueryId { get; set; }

			/// <summary>
			/// This maps to the 'data_promotion_id' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("data_promotion_id")]
			public virtual string DataPromotionId { get; set; }

			/// <summary>
			/// This maps to the 'entity_type_cd' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("entity_type_cd")]
			public virtual string EntityTypeCd { get; set; }

			/// <summary>
			/// This maps to the 'query_criteria_object' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("query_criteria_object")]
			public virtual string QueryCriteriaObject { get; set; }

			/// <summary>
			/// This maps to the 'sequence' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("sequence")]
			public virtual short Sequence { get; set; }

			/// <summary>
			/// This maps to the 'active_ind' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("active_ind")]
			public virtual bool IsActive { get; set; }

			/// <summary>
			/// This maps to the 'created_dt_tm' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("created_dt_tm")]
			public virtual DateTime CreatedDtTm { get; set; }

			/// <summary>
			/// Not mapped to a column and never set by Clear, Initialize or Save, so it is neither
			/// persisted nor copied.
			/// </summary>
			[SQLite.Ignore]
			public virtual DateTime? CreatedDtTmLocal { get; set; }

			/// <summary>
			/// This maps to the 'created_id' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("created_id")]
			public virtual string CreatedId { get; set; }

			/// <summary>
			/// This maps to the 'modified_dt_tm' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("modified_dt_tm")]
			public virtual DateTime? ModifiedDtTm { get; set; }

			[SQLite.Ignore]
			public virtual DateTime? ModifiedDtTmLocal { get; set; }

			/// <summary>
			/// This maps to the 'modified_id' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("modified_id")]
			public virtual string ModifiedId { get; set; }

			/// <summary>
			/// This maps to the 'row_hash' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("row_hash")]
			public virtual string RowHash { get; set; }

			/// <summary>
			/// This maps to the 'row_hash_provider_id' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("row_hash_provider_id")]
			public virtual string RowHashProviderId { get; set; }

			/// <summary>
			/// This maps to the 'system_defined_ind' column on the 'DataPromotionQuery' table in the database.
			/// </summary>
			[SQLite.Column("system_defined_ind")]
			public virtual bool IsSystemDefined { get; set; }

		#endregion
		
		protected virtual void Clear()
		{
		    DataPromotionQueryId = null;
		    // The foreign id and creator id default to the all-zero Guid string rather than null.
		    DataPromotionId = Guid.Empty.ToString();
		    EntityTypeCd = null;
		    QueryCriteriaObject = null;
		    Sequence = 0;
		    IsActive = true;
		    // new DateTime() equals DateTime.MinValue, which Save treats as unset and replaces
		    // with the current UTC time.
		    CreatedDtTm = new DateTime();
		    CreatedId = Guid.Empty.ToString();
		    ModifiedDtTm = null;
		    ModifiedId = null;
		    RowHash = null;
		    RowHashProviderId = null;
		    IsSystemDefined = false;
		}

		/// <summary>
		/// Overwrites every mapped field, the key included. A null argument copies a freshly
		/// constructed DataPromotionQuery instead. The two Local properties keep their values.
		/// </summary>
		public void Initialize(DataPromotionQuery dataPromotionQuery)

		{
		    if (dataPromotionQuery == null)	
		    {
		    	 	dataPromotionQuery = new DataPromotionQuery();
		    }
		
		    DataPromotionQueryId = dataPromotionQuery.DataPromotionQueryId;
		    DataPromotionId = dataPromotionQuery.DataPromotionId;
		    EntityTypeCd = dataPromotionQuery.EntityTypeCd;
		    QueryCriteriaObject = dataPromotionQuery.QueryCriteriaObject;
		    Sequence = dataPromotionQuery.Sequence;
		    IsActive = dataPromotionQuery.IsActive;
		    CreatedDtTm = dataPromotionQuery.CreatedDtTm;
		    CreatedId = dataPromotionQuery.CreatedId;
		    ModifiedDtTm = dataPromotionQuery.ModifiedDtTm;
		    ModifiedId = dataPromotionQuery.ModifiedId;
		    RowHash = dataPromotionQuery.RowHash;
		    RowHashProviderId = dataPromotionQuery.RowHashProviderId;
		    IsSystemDefined = dataPromotionQuery.IsSystemDefined;
		}

		/// <summary>
		/// Reads the single record from 'DataPromotionQuery' table using the given primary key
		/// into this instance.
		/// </summary>
		
		public virtual async Task Read(string dataPromotionQueryId, ICoreDatabase coreDatabase)
		{
			 if (coreDatabase == null)
			 {
			 	coreDatabase = DBManager.GetDefaultDatabase();
			 } 

			 var dataPromotionQuery = await coreDatabase.AsyncConnection.QueryAsync<DataPromotionQuery>(
				"Select * from DataPromotionQuery dpq where dpq.data_promotion_query_id = ?",
				dataPromotionQueryId);

			// When no row matches, this instance is left with its current values rather than
			// cleared.
			if (dataPromotionQuery != null && dataPromotionQuery.Count > 0) 
			{
				Initialize(dataPromotionQuery.FirstOrDefault());
			}
		}

		/// <summary>
		/// Create and Update are the same operation, because Save inserts or replaces by primary
		/// key.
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
			
		
			
			
			// Stamped only when null, so a row that already has a modified time keeps it on later
			// saves.
			if (ModifiedDtTm == null)
			{
			    ModifiedDtTm = DateTime.UtcNow;
			}
			
			
			if(ModifiedId == null)
			    ModifiedId = Guid.Empty.ToString();
			

			// A null, empty or all-zero Guid key is replaced by a new Guid before writing, so Id
			// is usable after Save. The new key stays assigned even if the write then fails.
			if (String.IsNullOrEmpty(DataPromotionQueryId) || (DataPromotionQueryId == Guid.Empty.ToString()))
			{
				DataPromotionQueryId = System.Guid.NewGuid().ToString();
			}

			int result =  await  coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

			// True when SQLite reports at least one affected row.
			return result > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			} 

			int count = await coreDatabase.AsyncConnection.DeleteAsync(this);
			// Deletes by primary key, and returns false when no row had this key.
			return count != 0;
		}
	}
}
