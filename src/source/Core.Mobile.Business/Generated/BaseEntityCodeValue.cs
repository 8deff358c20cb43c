#pragma warning disable 1591

namespace Core.Mobile.Business 
{
	using System;	
	using System.Linq;
	using System.Threading.Tasks;
	using System.Collections.Generic;

	using Core.Mobile.Common;
	
	using SQLite;

    /// <summary>
	/// Base class for EntityCodeValue POCO wrapper.
    /// </summary>
	public class BaseEntityCodeValue : IPersistable {
	    #region Constructor(s)

		/// <summary>
		/// Default constructor 
		/// </summary>
	    public BaseEntityCodeValue() {
	        // Clear is virtual, so a subclass override is called here, before the subclass
	        // constructor body runs.
	        Clear();
	    }
	
		/// <summary>
		/// Primary key constructor.
		/// </summary>
		/// <param name="primaryKey">The EntityCodeValueId key.</param>
	    public BaseEntityCodeValue(string primaryKey) {
			// Clear sets defaults for every column before the key is assigned, so only the key
			// differs from a new instance.
			Clear();
			this.EntityCodeValueId = primaryKey;
		}
		
		/// <summary>
		/// Initializing constructor.
		/// </summary>
		/// <param name="entityCodeValue">The EntityCodeValue to initialize from.</param>
    	public BaseEntityCodeValue(EntityCodeValue entityCodeValue) {
			// Initialize overwrites all mapped columns. The [Ignore] local-time properties are
			// changed by neither call.
			Clear();
			Initialize(entityCodeValue);
		}
	    #endregion
	    #region Properties

	    /// <summary>
		/// Gets the primary key of the EntityCodeValue.
		/// </summary>
		[Ignore] 
		protected virtual string PrimaryKey {
			// [Ignore] keeps this alias out of the SQLite mapping. It always returns
			// EntityCodeValueId.
			get { return EntityCodeValueId; }
		}

	    /// <summary>
		/// Gets the unique ID (primary key, etc.) for this entity.
		/// </summary>
		[Ignore]
		public virtual string Id {
			// This is the same key exposed publicly. It is unmapped, so no "Id" column is
			// expected.
			get { return EntityCodeValueId; }
		}

			
			
			/// <summary>
        /// Gets/sets the entity_code_value_id.
        /// </summary>
		[PrimaryKey]
		[Column ("entity_code_value_id")]    				
        public virtual string EntityCodeValueId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the entity_id.
        /// </summary>
		[Column ("entity_id")]    				
        public virtual string EntityId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the entity_type_cd.
        /// </summary>
		[Column ("entity_type_cd")]    				
        public virtual string EntityTypeCd {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the code_value_id.
        /// </summary>
		[Column ("code_value_id")]    				
        public virtual string CodeValueId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the sequence.
        /// </summary>
		[Column ("sequence")]    				
        public virtual int? Sequence {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the dirty_ind.
        /// </summary>
		[Column ("dirty_ind")]    				
        public virtual bool IsDirty {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the active_ind.
        /// </summary>
		[Column ("active_ind")]    				
        public virtual bool IsActive {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the created_dt_tm.
        /// </summary>
		[Column ("created_dt_tm")]    				
        public virtual DateTime CreatedDtTm {get; set;}
		        
		/// <summary>
		/// Gets/sets the created_dt_tm local date/time value.
		/// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the created_id.
        /// </summary>
		[Column ("created_id")]    				
        public virtual string CreatedId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the modified_dt_tm.
        /// </summary>
		[Column ("modified_dt_tm")]    				
        public virtual DateTime? ModifiedDtTm {get; set;}
		        
		/// <summary>
		/// Gets/sets the modified_dt_tm local date/time value.
		/// </summary>
        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the modified_id.
        /// </summary>
		[Column ("modified_id")]    				
        public virtual string ModifiedId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the note_dt_tm.
        /// </summary>
		[Column ("note_dt_tm")]    				
        public virtual DateTime? NoteDtTm {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the row_hash.
        /// </summary>
		[Column ("row_hash")]    				
        public virtual string RowHash {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the row_hash_provider_id.
        /// </summary>
		[Column ("row_hash_provider_id")]    				
        public virtual string RowHashProviderId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the system_defined_ind.
        /// </summary>
		[Column ("system_defined_ind")]    				
        public virtual bool IsSystemDefined {get; set;}
			
			
	    #endregion
		#region Methods
		
		/// <summary>
		/// Clears out the current instance.
		/// </summary>
		protected virtual void Clear() {
			EntityCodeValueId = null;
			EntityId = null;
			EntityTypeCd = null;
			CodeValueId = null;
			// Sequence (an int here) and NoteDtTm both start null, meaning no position and no note
			// time.
			Sequence = null;
			IsDirty = false;
			// New records are active, clean and not system-defined by default.
			IsActive = true;
			// default(DateTime) is the unset marker. Save stamps the creation time only when it
			// still holds this value.
			CreatedDtTm = default(DateTime);
			// The empty Guid text means "no creator". Save replaces CreatedId only when it is
			// null, so this is what gets stored.
			CreatedId = Guid.Empty.ToString();
			// The modification time and modifier stay null until Save supplies them.
			ModifiedDtTm = null;
			ModifiedId = null;
			NoteDtTm = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}
	
		/// <summary>
		/// Initializes the current instance from the specified EntityCodeValue.
		/// </summary>
		/// <param name="entityCodeValue">The EntityCodeValue used to initialize.</param>
		public void Initialize(EntityCodeValue entityCodeValue) {
			if (entityCodeValue == null) {
				// A null argument becomes a new EntityCodeValue, so every column is overwritten
				// either way. CreatedDtTmLocal and ModifiedDtTmLocal are not copied.
				entityCodeValue = new EntityCodeValue();
			}
	
			EntityCodeValueId = entityCodeValue.EntityCodeValueId;
			EntityId = entityCodeValue.EntityId;
			EntityTypeCd = entityCodeValue.EntityTypeCd;
			CodeValueId = entityCodeValue.CodeValueId;
			Sequence = entityCodeValue.Sequence;
			IsDirty = entityCodeValue.IsDirty;
			IsActive = entityCodeValue.IsActive;
			CreatedDtTm = entityCodeValue.CreatedDtTm;
			CreatedId = entityCodeValue.CreatedId;
			ModifiedDtTm = entityCodeValue.ModifiedDtTm;
			ModifiedId = entityCodeValue.ModifiedId;
			NoteDtTm = entityCodeValue.NoteDtTm;
			RowHash = entityCodeValue.RowHash;
			RowHashProviderId = entityCodeValue.RowHashProviderId;
			IsSystemDefined = entityCodeValue.IsSystemDefined;
		}
		
        /// <summary>
        /// Reads the EntityCodeValue by ID.
        /// </summary>
		/// <param name="entityCodeValueId">Entity code value identifier</param>
		/// <param name="coreDatabase">The CoreDatabase used for the connection</param>
		public virtual async Task Read(string entityCodeValueId, ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is a bound parameter. The table name concatenated here is a literal.
			var results = await coreDatabase.AsyncConnection.QueryAsync<EntityCodeValue>("Select * from " + "EntityCodeValue" + " ecv where ecv.entity_code_value_id = ?", entityCodeValueId);
			// If nothing matches, current values are kept, not cleared. The primary-key filter
			// returns at most one row.
			if (results != null && results.Count > 0) {
				Initialize(results.FirstOrDefault());
			}
		}

		/// <summary>
		/// Convenience method for creating an instance of EntityCodeValue.
        /// Used for making code more readable, when called it is expected that the EntityCodeValue class will be used for in insert.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		/// <returns>True when the operation succeeds.</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase) {
			// This uses the same InsertOrReplace path as Update, so an existing key is overwritten
			// rather than causing a failure.
			return await Save(coreDatabase);
		}
		
		/// <summary>
		/// Convenience method for updating an instance of EntityCodeValue.
        /// Used for making code more readable, when called it is expected that the EntityCodeValue class will be used for update.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		/// <returns>True when the operation succeeds.</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase) {
			// If no row has this key yet, this inserts it.
			return await Save(coreDatabase);
		}

        /// <summary>
		/// Saves an instance of EntityCodeValue.
        /// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// assign created ID is not set
			if(CreatedDtTm == default(DateTime)) {
				// Only the default value is treated as absent. Any other caller value is kept as
				// it is, whatever its DateTimeKind.
				CreatedDtTm = DateTime.UtcNow;
			}

			if(CreatedId == null) {
				CreatedId = Guid.Empty.ToString();
			}

			// assign modified date/time if not set
			if(ModifiedDtTm == null) {
				// This is filled only when null. A record read from the table already has a time,
				// so it persists across saves unless reset.
				ModifiedDtTm = DateTime.UtcNow;
			}
			
			// assign modified ID is not set
			if(ModifiedId == null) {
				ModifiedId = Guid.Empty.ToString();
			}

			// assign the PK in not supplied
			if(String.IsNullOrEmpty(EntityCodeValueId) || EntityCodeValueId == Guid.Empty.ToString()) {
				// generate a new unique ID
				// the Id property maps to the Guid PK field
                EntityCodeValueId = Guid.NewGuid().ToString();				
			}
			
			// The key is guaranteed non-null, non-empty and not the empty Guid here, because those
			// get a new Guid above. The return value counts rows written, so 0 gives false.
			var count = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return (count > 0);
		}
	
		/// <summary>
		/// Deletes an instance of EntityCodeValue.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// DeleteAsync finds the row by the [PrimaryKey] column only. An unknown key removes
			// nothing and yields false.
			var count = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return (count != 0);
		}
		#endregion
	}

    /// <summary>
    /// Base manager for EntityCodeValue POCO(s). 
    /// </summary>
    public class BaseEntityCodeValueManager : BaseEntityManager {	
		#region Constants
		/// <summary>
		/// SQLite treats a single-quoted name following FROM as the table name.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityCodeValue' ";
		#endregion
		#region "Constructor(s)"
		#endregion
		#region Methods	
		/// <summary>
		/// Overridden to use the BaseEntityCodeValue type.
		/// </summary>
		/// <param name="entities">The list of EntityCodeValue(s) to operate on.</param>
        /// <param name="coreDatabase">The CoreDatabase to operate in.</param>
		public async Task<bool> CreateAll(List<EntityCodeValue> entities, CoreDatabase coreDatabase) {
			// This requires the concrete CoreDatabase type, whereas the entity methods accept
			// ICoreDatabase or null.
			return await base.CreateAll<EntityCodeValue>(entities, coreDatabase);
		}

		/// <summary>
		/// Overridden to use the BaseEntityCodeValue type.
		/// </summary>
		/// <param name="entities">The list of EntityCodeValue(s) to operate on.</param>
        /// <param name="coreDatabase">The CoreDatabase to operate in.</param>
		public async Task<bool> UpdateAll(List<EntityCodeValue> entities, CoreDatabase coreDatabase) {
			return await base.UpdateAll<EntityCodeValue>(entities, coreDatabase);
		}

		/// <summary>
		/// Reads a list of EntityCodeValue objects with the passed parameters.
		/// </summary>
        /// <returns>A List of EntityCodeValue.</returns>
		public async Task<List<EntityCodeValue>> ReadAll() {
		    var query = DEFAULT_READ_QUERY; 
			// The full default SELECT is passed in, where the other string overload expects a
			// filter clause.
			return await base.ReadAll<EntityCodeValue>(query);
		}

		/// <summary>
		/// Reads a list of EntityCodeValue(s) with the passed parameters.
		/// </summary>
		/// <param name="query">The 'where' clause to the Select query to filter the results with. 
		/// To omit the where clause pass in null.</param>        
        /// <returns>A List of EntityCodeValue.</returns>
		public async Task<List<EntityCodeValue>> ReadAll(string query) {
			return await base.ReadAll<EntityCodeValue>(query);
		}		
		
		/// <summary>
		/// Reads all EntityCodeValue(s) with the passed parameters using the passed CoreDatabase.
		/// </summary>
		/// <param name="query">The 'where' clause to the Select query to filter the results with. 
		/// To omit the where clause pass in null.</param>
        /// <returns>A List of EntityCodeValue.</returns>
        /// <param name="coreDatabase">The CoreDatabase to operate on.</param>
		public async Task<List<EntityCodeValue>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<EntityCodeValue>(query, coreDatabase);
		}

		/// <summary>
		/// Reads a list of EntityCodeValue(s) with the passed parameters.
		/// </summary>
		/// <param name="query">An async table query object representing the query to filter the results with.</param>		
        /// <returns>A List of EntityCodeValue.</returns>
		public async Task<List<EntityCodeValue>> ReadAll(AsyncTableQuery<EntityCodeValue> query) {
			// This executes on the query's own connection. No default database is fetched.
			return await query.ToListAsync();
		}
		#endregion   
	}
}
#pragma warning restore 1591
