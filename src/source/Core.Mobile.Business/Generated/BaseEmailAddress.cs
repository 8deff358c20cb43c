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
	/// Base class for EmailAddress POCO wrapper.
    /// </summary>
	public class BaseEmailAddress : IPersistable {
	    #region Constructor(s)

		/// <summary>
		/// Default constructor 
		/// </summary>
	    public BaseEmailAddress() {
	        // Clear is virtual, so a subclass override runs here, before the subclass constructor
	        // body has run.
	        Clear();
	    }
	
		/// <summary>
		/// Primary key constructor.
		/// </summary>
		/// <param name="primaryKey">The EmailAddressId key.</param>
	    public BaseEmailAddress(string primaryKey) {
			// Clear runs first so that every column except the key starts from the same defaults
			// as a new instance.
			Clear();
			this.EmailAddressId = primaryKey;
		}
		
		/// <summary>
		/// Initializing constructor.
		/// </summary>
		/// <param name="emailAddress">The EmailAddress to initialize from.</param>
    	public BaseEmailAddress(EmailAddress emailAddress) {
			// Initialize overwrites every mapped column. Neither call touches the [Ignore]
			// local-time properties.
			Clear();
			Initialize(emailAddress);
		}
	    #endregion
	    #region Properties

	    /// <summary>
		/// Gets the primary key of the EmailAddress.
		/// </summary>
		[Ignore] 
		protected virtual string PrimaryKey {
			// [Ignore] keeps this alias out of the table mapping. It always returns
			// EmailAddressId.
			get { return EmailAddressId; }
		}

	    /// <summary>
		/// Gets the unique ID (primary key, etc.) for this entity.
		/// </summary>
		[Ignore]
		public virtual string Id {
			// This is the public form of the same alias. It is unmapped, so SQLite does not expect
			// an "Id" column.
			get { return EmailAddressId; }
		}

			
			
			/// <summary>
        /// Gets/sets the email_address_id.
        /// </summary>
		[PrimaryKey]
		[Column ("email_address_id")]    				
        public virtual string EmailAddressId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the participant_id.
        /// </summary>
		[Column ("participant_id")]    				
        public virtual string ParticipantId {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the email_address_type_cd.
        /// </summary>
		[Column ("email_address_type_cd")]    				
        public virtual string EmailAddressTypeCd {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the email_address.
        /// </summary>
		[Column ("email_address")]    				
        public virtual string EmailAddress {get; set;}
			
			
			
			
			
			/// <summary>
        /// Gets/sets the confirmed_ind.
        /// </summary>
		[Column ("confirmed_ind")]    				
        public virtual bool? IsConfirmed {get; set;}
			
			
			
			
			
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
			EmailAddressId = null;
			ParticipantId = null;
			EmailAddressTypeCd = null;
EmailAddress = null;
			IsConfirmed = null;
			// New instances start active, with a null (not false) confirmation state.
			IsActive = true;
			// default(DateTime) is the "unset" marker that Save checks before stamping the
			// creation time.
			CreatedDtTm = default(DateTime);
			// The empty Guid text stands for "no creator". Save only replaces CreatedId when it is
			// null, so this value is stored as is.
			CreatedId = Guid.Empty.ToString();
			// ModifiedDtTm and ModifiedId stay null until Save fills them.
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		}
	
		/// <summary>
		/// Initializes the current instance from the specified EmailAddress.
		/// </summary>
		/// <param name="emailAddress">The EmailAddress used to initialize.</param>
		public void Initialize(EmailAddress emailAddress) {
			// A null source copies a newly constructed EmailAddress, so every column is
			// overwritten either way. CreatedDtTmLocal and ModifiedDtTmLocal are never copied.
			if (emailAddress == null) {
				emailAddress = new EmailAddress();
			}
	
			EmailAddressId = emailAddress.EmailAddressId;
			ParticipantId = emailAddress.ParticipantId;
			EmailAddressTypeCd = emailAddress.EmailAddressTypeCd;
			EmailAddress = emailAddress.EmailAddress;
			IsConfirmed = emailAddress.IsConfirmed;
			IsActive = emailAddress.IsActive;
			CreatedDtTm = emailAddress.CreatedDtTm;
			CreatedId = emailAddress.CreatedId;
			ModifiedDtTm = emailAddress.ModifiedDtTm;
			ModifiedId = emailAddress.ModifiedId;
			RowHash = emailAddress.RowHash;
			RowHashProviderId = emailAddress.RowHashProviderId;
			IsSystemDefined = emailAddress.IsSystemDefined;
			IsDirty = emailAddress.IsDirty;
		}
		
        /// <summary>
        /// Reads the EmailAddress by ID.
        /// </summary>
		/// <param name="emailAddressId">Email address identifier</param>
		/// <param name="coreDatabase">The CoreDatabase used for the connection</param>
		public virtual async Task Read(string emailAddressId, ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is passed as a bound parameter. Only the literal table name is concatenated.
			var results = await coreDatabase.AsyncConnection.QueryAsync<EmailAddress>("Select * from " + "EmailAddress" + " ea where ea.email_address_id = ?", emailAddressId);
			// If no row matches, the instance keeps its current values rather than being cleared.
			// The column is the primary key, so at most one row comes back.
			if (results != null && results.Count > 0) {
				Initialize(results.FirstOrDefault());
			}
		}

		/// <summary>
		/// Convenience method for creating an instance of EmailAddress.
        /// Used for making code more readable, when called it is expected that the EmailAddress class will be used for in insert.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		/// <returns>True when the operation succeeds.</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase) {
			// This shares Save with Update. InsertOrReplace overwrites an existing row with the
			// same key instead of failing.
			return await Save(coreDatabase);
		}
		
		/// <summary>
		/// Convenience method for updating an instance of EmailAddress.
        /// Used for making code more readable, when called it is expected that the EmailAddress class will be used for update.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		/// <returns>True when the operation succeeds.</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase) {
			// Updating a key that has no row inserts it.
			return await Save(coreDatabase);
		}

        /// <summary>
		/// Saves an instance of EmailAddress.
        /// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// assign created ID is not set
			if(CreatedDtTm == default(DateTime)) {
				// Only the default value counts as unset. Any other value is kept, even a non-UTC
				// one.
				CreatedDtTm = DateTime.UtcNow;
			}

			if(CreatedId == null) {
				CreatedId = Guid.Empty.ToString();
			}

			// assign modified date/time if not set
			if(ModifiedDtTm == null) {
				// This is filled only when null. A row that was read back already has a value, so
				// it is kept unless the caller resets it.
				ModifiedDtTm = DateTime.UtcNow;
			}
			
			// assign modified ID is not set
			if(ModifiedId == null) {
				ModifiedId = Guid.Empty.ToString();
			}

			// assign the PK in not supplied
			if(String.IsNullOrEmpty(EmailAddressId) || EmailAddressId == Guid.Empty.ToString()) {
				// generate a new unique ID
				// the Id property maps to the Guid PK field
                EmailAddressId = Guid.NewGuid().ToString();				
			}
			
			// By here the key is never null, empty or the empty Guid, because those get a fresh
			// Guid above. The result is the number of rows written, so 0 yields false.
			var count = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return (count > 0);
		}
	
		/// <summary>
		/// Deletes an instance of EmailAddress.
		/// </summary>
		/// <param name="coreDatabase">The database instance, if not provided the default will be used.</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase) {
			if(coreDatabase == null) {
				// get the default connection
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// The row is matched on the [PrimaryKey] column alone. A key with no row deletes
			// nothing and returns false.
			var count = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return (count != 0);
		}
		#endregion
	}

    /// <summary>
    /// Base manager for EmailAddress POCO(s). 
    /// </summary>
    public class BaseEmailAddressManager : BaseEntityManager {	
		#region Constants
		/// <summary>
		/// SQLite resolves a single-quoted name after FROM as the table name.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'EmailAddress' ";
		#endregion
		#region "Constructor(s)"
		#endregion
		#region Methods	
		/// <summary>
		/// Overridden to use the BaseEmailAddress type.
		/// </summary>
		/// <param name="entities">The list of EmailAddress(s) to operate on.</param>
        /// <param name="coreDatabase">The CoreDatabase to operate in.</param>
		public async Task<bool> CreateAll(List<EmailAddress> entities, CoreDatabase coreDatabase) {
			// This takes the concrete CoreDatabase, unlike the entity methods, which accept
			// ICoreDatabase or null.
			return await base.CreateAll<EmailAddress>(entities, coreDatabase);
		}

		/// <summary>
		/// Overridden to use the BaseEmailAddress type.
		/// </summary>
		/// <param name="entities">The list of EmailAddress(s) to operate on.</param>
        /// <param name="coreDatabase">The CoreDatabase to operate in.</param>
		public async Task<bool> UpdateAll(List<EmailAddress> entities, CoreDatabase coreDatabase) {
			return await base.UpdateAll<EmailAddress>(entities, coreDatabase);
		}

		/// <summary>
		/// Reads a list of EmailAddress objects with the passed parameters.
		/// </summary>
        /// <returns>A List of EmailAddress.</returns>
		public async Task<List<EmailAddress>> ReadAll() {
		    var query = DEFAULT_READ_QUERY; 
			// The complete default SELECT is passed here, where the other string overload takes a
			// filter clause.
			return await base.ReadAll<EmailAddress>(query);
		}

		/// <summary>
		/// Reads a list of EmailAddress(s) with the passed parameters.
		/// </summary>
		/// <param name="query">The 'where' clause to the Select query to filter the results with. 
		/// To omit the where clause pass in null.</param>        
        /// <returns>A List of EmailAddress.</returns>
		public async Task<List<EmailAddress>> ReadAll(string query) {
			return await base.ReadAll<EmailAddress>(query);
		}		
		
		/// <summary>
		/// Reads all EmailAddress(s) with the passed parameters using the passed CoreDatabase.
		/// </summary>
		/// <param name="query">The 'where' clause to the Select query to filter the results with. 
		/// To omit the where clause pass in null.</param>
        /// <returns>A List of EmailAddress.</returns>
        /// <param name="coreDatabase">The CoreDatabase to operate on.</param>
		public async Task<List<EmailAddress>> ReadAll(string query, CoreDatabase coreDatabase) {
			return await base.ReadAll<EmailAddress>(query, coreDatabase);
		}

		/// <summary>
		/// Reads a list of EmailAddress(s) with the passed parameters.
		/// </summary>
		/// <param name="query">An async table query object representing the query to filter the results with.</param>		
        /// <returns>A List of EmailAddress.</returns>
		public async Task<List<EmailAddress>> ReadAll(AsyncTableQuery<EmailAddress> query) {
			// This runs on the connection the query was built from. No default database is looked
			// up.
			return await query.ToListAsync();
		}
		#endregion   
	}
}
#pragma warning restore 1591
