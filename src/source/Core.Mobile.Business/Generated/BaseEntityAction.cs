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
	/// Base class for EntityAction POCO wrapper.
    /// </summary>
	public class BaseEntityAction : IPersistable {
	    #region Constructor(s)

		/// <summary>
		/// Default constructor 
		/// </summary>
	    public BaseEntityAction() {
	        // Clear is virtual, so a subclass override executes here, before the subclass
	        // constructor body.
	        Clear();
	    }
	
		/// <summary>
		/// Primary key constructor.
		/// </summary>
		/// <param name="primaryKey">The EntityActionId key.</param>
	    public BaseEntityAction(string primaryKey) {
			// Clear runs first so that all non-key columns hold the same defaults as a
			// default-constructed instance.
			Clear();
			this.EntityActionId = primaryKey;
		}
		
		/// <summary>
		/// Initializing constructor.
		/// </summary>
		/// <param name="entityAction">The EntityAction to initialize from.</param>
    	public BaseEntityAction(EntityAction entityAction) {
			// Initialize overwrites every mapped column. CreatedDtTmLocal and ModifiedDtTmLocal
			// are left untouched by both calls.
			Clear();
			Initialize(entityAction);
		}
	    #endregion
	    #region Properties

	    /// <summary>
		/// Gets the primary key of the EntityAction.
		/// </summary>
		[Ignore] 
		protected virtual string PrimaryKey {
			// [Ignore] stops SQLite from mapping this alias. It always mirrors EntityActionId.
			get { return EntityActionId; }
		}

	    /// <summary>
		/// Gets the unique ID (primary key, etc.) for this entity.
		/// </summary>
		[Ignore]
		public virtual string Id {
			// This is the public alias of the key. It is unmapped, so the table needs no "Id"
			// column.
			get { return EntityActionId; }
		}

			
			
			/// <summary>
        /// Gets/sets the entity_action_id.
        /// </summary>
		[PrimaryKey]
		[Column ("entity_action_id")]    				
        public virtual string EntityActionId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the entity_type_cd.
        /// </summary>
		[Column ("entity_type_cd")]    				
        public virtual string EntityTypeCd {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the entity_id.
        /// </summary>
		[Column ("entity_id")]    				
        public virtual string EntityId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the name.
        /// </summary>
		[Column ("name")]    				
        public virtual string Name {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the event_cd.
        /// </summary>
		[Column ("event_cd")]    				
        public virtual string EventCd {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the event_argument.
        /// </summary>
		[Column ("event_argument")]    				
        public virtual string EventArgument {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the action_cd.
        /// </summary>
		[Column ("action_cd")]    				
        public virtual string ActionCd {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the target_entity_type_cd.
        /// </summary>
		[Column ("target_entity_type_cd")]    				
        public virtual string TargetEntityTypeCd {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the target_entity_id.
        /// </summary>
		[Column ("target_entity_id")]    				
        public virtual string TargetEntityId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the sequence.
        /// </summary>
		[Column ("sequence")]    				
        public virtual short? Sequence {get; set;}
			
			
			
			
			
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
			
			
			
			
			
			/// <summary>
        /// Gets/sets the dirty_ind.
        /// </summary>
		[Column ("dirty_ind")]    				
        public virtual bool IsDirty {get; set;}
			
			
	    #endregion
		#region Methods
		
		/// <summary>
		/// Clears out the current instance.
		/// </summary>
		protected virtual void Clear() {
			EntityActionId = null;
			EntityTypeCd = null;
			EntityId = null;
			Name = null;
			EventCd = null;
			EventArgument = null;
			ActionCd = null;
			TargetEntityTypeCd = null;
			TargetEntityId = null;
			// Sequence starts null rather than 0, so an unsaved action has no position until one
			// is set.
			Sequence = null;
			// New actions default to active and not system-defined.
			IsActive = true;
			// default(DateTime) marks the creation time as unset. Save replaces only that exact
			// value.
			CreatedDtTm = default(DateTime);
			// The empty Guid text represents "no creator". Save fills CreatedId only when it is
			// null, so this value persists.
			CreatedId = Guid.Empty.ToString();
			// Both modification fields stay null until the first Save fills them.
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		}
	
		/// <summary>
		/// Initializes the current instance from the specified EntityAction.
		/// </summary>
		/// <param name="entityAction">The EntityAction used to initialize.</param>
		public void Initialize(EntityAction entityAction) {
			if (entityAction == null) {
				// A null source is replaced by a new EntityAction, so all columns are overwritten
				// regardless. The local-time properties are not copied.
				entityAction = new EntityAction();
			}
	
			EntityActionId = entityAction.EntityActionId;
			EntityTypeCd = entityAction.EntityTypeCd;
			EntityId = entityAction.EntityId;
			Name = entityAction.Name;
			EventCd = entityAction.EventCd;
			EventArgument = entityAction.EventArgument;
			ActionCd = entityAction.ActionCd;
			TargetEntityTypeCd = entityAction.TargetEntityTypeCd;
			TargetEntityId = entityAction.TargetEntityId;
			Sequence = entityAction.Sequence;
			IsActive = entityAction.IsActive;
			CreatedDtTm = entityAction.CreatedDtTm;
			CreatedId = entityAction.CreatedId;
			ModifiedDtTm = entityAction.ModifiedDtTm;
			ModifiedId = entityAction.ModifiedId;
			RowHash = entityAction.RowHash;
			RowHashProviderId = entityAction.RowHashProviderId;
			IsSystemDefined = entityAction.IsSystemDefined;
			IsDirty = entityAction.IsDirty;
		}
		
        /// <summary>
        /// Reads the EntityAction by ID.
        /// </summary>
		/// <param name="entityActionId">Entity action identifier</param>
		/// <param name="coreDatabase">The CoreDatabase used for the connection</param>
		public virtual async Task Read(string entityActionId, ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is sent as a bound parameter. The table name is a fixed literal.
			var results = await coreDatabase.AsyncConnection.QueryAsync<EntityAction>("Select * from " + "EntityAction" + " ea where ea.entity_action_id = ?", entityActionId);
			// With no matching row the instance is left as it was, not cleared. A primary-key
			// match returns at most one row.
			if (results != null && results.Count > 0) {
				Initialize(results.FirstOrDefault());
			}
		}

		/// <summary>
		/// Convenience method for creating an instance of EntityAction.
        /// Used for making code more readable, when called it is expected that the EntityAction class will be used for in insert.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		/// <returns>True when the operation succeeds.</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase) {
			// Create and Update both go through InsertOrReplace, so creating with an existing key
			// replaces that row.
			return await Save(coreDatabase);
		}
		
		/// <summary>
		/// Convenience method for updating an instance of EntityAction.
        /// Used for making code more readable, when called it is expected that the EntityAction class will be used for update.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		/// <returns>True when the operation succeeds.</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase) {
			// If the key has no row yet, this inserts one.
			return await Save(coreDatabase);
		}

        /// <summary>
		/// Saves an instance of EntityAction.
        /// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// assign created ID is not set
			if(CreatedDtTm == default(DateTime)) {
				// Only default(DateTime) is treated as missing. A caller-supplied time is stored
				// unchanged, whatever its DateTimeKind.
				CreatedDtTm = DateTime.UtcNow;
			}

			if(CreatedId == null) {
				CreatedId = Guid.Empty.ToString();
			}

			// assign modified date/time if not set
			if(ModifiedDtTm == null) {
				// This is set only when null. An action loaded by Read already carries a time, so
				// later saves keep it unless the caller clears or changes it.
				ModifiedDtTm = DateTime.UtcNow;
			}
			
			// assign modified ID is not set
			if(ModifiedId == null) {
				ModifiedId = Guid.Empty.ToString();
			}

			// assign the PK in not supplied
			if(String.IsNullOrEmpty(EntityActionId) || EntityActionId == Guid.Empty.ToString()) {
				// generate a new unique ID
				// the Id property maps to the Guid PK field
                EntityActionId = Guid.NewGuid().ToString();				
			}
			
			// The key cannot be null, empty or the empty Guid here, since those are swapped for a
			// new Guid just above. InsertOrReplace returns the rows written, and 0 gives false.
			var count = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return (count > 0);
		}
	
		/// <summary>
		/// Deletes an instance of EntityAction.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// The match uses the [PrimaryKey] column only. Other property values do not affect
			// which row goes. No match returns false.
			var count = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return (count != 0);
		}
		#endregion
	}

    /// <summary>
    /// Base manager for EntityAction POCO(s). 
    /// </summary>
    public class BaseEntityActionManager : BaseEntityManager {	
		#region Constants
		/// <summary>
		/// A single-quoted name after FROM is accepted by SQLite as the table identifier.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EntityAction' ";
		#endregion
		#region "Constructor(s)"
		#endregion
		#region Methods	
		/// <summary>
		/// Overridden to use the BaseEntityAction type.
		/// </summary>
		/// <param name="entities">The list of EntityAction(s) to operate on.</param>
        /// <param name="coreDatabase">The CoreDatabase to operate in.</param>
		public async Task<bool> CreateAll(List<EntityAction> entities, CoreDatabase coreDatabase) {
			// This needs the concrete CoreDatabase type. The single-entity methods take
			// ICoreDatabase and fall back to the default when it is null.
			return await base.CreateAll<EntityAction>(entities, coreDatabase);
		}

		/// <summary>
		/// Overridden to use the BaseEntityAction type.
		/// </summary>
		/// <param name="entities">The list of EntityAction(s) to operate on.</param>
        /// <param name="coreDatabase">The CoreDatabase to operate in.</param>
		public async Task<bool> UpdateAll(List<EntityAction> entities, CoreDatabase coreDatabase) {
			return await base.UpdateAll<EntityAction>(entities, coreDatabase);
		}

		/// <summary>
		/// Reads a list of EntityAction objects with the passed parameters.
		/// </summary>
        /// <returns>A List of EntityAction.</returns>
		public async Task<List<EntityAction>> ReadAll() {
		    var query = DEFAULT_READ_QUERY; 
			// The whole default SELECT is handed over, where the other string overload passes a
			// filter clause.
			return await base.ReadAll<EntityAction>(query);
		}

		/// <summary>
		/// Reads a list of EntityAction(s) with the passed parameters.
		/// </summary>
		/// <param name="query">The 'where' clause to the Select query to filter the results with. 
		/// To omit the where clause pass in null.</param>        
        /// <returns>A List of EntityAction.</returns>
		public async Task<List<EntityAction>> ReadAll(string query) {
			return await base.ReadAll<EntityAction>(query);
		}		
		
		/// <summary>
		/// Reads all EntityAction(s) with the passed parameters using the passed CoreDatabase.
		/// </summary>
		/// <param name="query">The 'where' clause to the Select query to filter the results with. 
		/// To omit the where clause pass in null.</param>
        /// <returns>A List of EntityAction.</returns>
        /// <param name="coreDatabase">The CoreDatabase to operate on.</param>
		public async Task<List<EntityAction>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<EntityAction>(query, coreDatabase);
		}

		/// <summary>
		/// Reads a list of EntityAction(s) with the passed parameters.
		/// </summary>
		/// <param name="query">An async table query object representing the query to filter the results with.</param>		
        /// <returns>A List of EntityAction.</returns>
		public async Task<List<EntityAction>> ReadAll(AsyncTableQuery<EntityAction> query) {
			// The query is already bound to a connection, so it runs there without a default
			// database lookup.
			return await query.ToListAsync();
		}
		#endregion   
	}
}
#pragma warning restore 1591
