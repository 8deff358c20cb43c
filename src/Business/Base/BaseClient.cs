/*  Import Packages */ 
using System; 
using System.Threading.Tasks; 
using System.Linq; 
using Core.Mobile.Common; 
using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the Client table, mapped through SQLite attributes. Properties marked Ignore are not
	/// stored as columns.
	/// </summary>
	public class BaseClient : IPersistable
	{ 
		public BaseClient()
		{ 
			// Clear is virtual, so an override in a derived class runs here, before that class's
			// own constructor body.
			Clear(); 
		} 
 
		public BaseClient(string primaryKey) 
		{ 
			Clear(); 
			// The key is assigned after Clear, because Clear resets it to null.
			ClientId = primaryKey; 
		} 
		
		public BaseClient(Client client)
		{
			Clear();
			Initialize(client);
		}
		
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return ClientId;
			}
		}
		
		/// <summary>  
		/// Alias for the primary key property ClientId
		/// </summary>
		[Ignore] 
		public virtual string Id 
		{
			get
			{
				return ClientId;
			}
		}

		/// <summary>
		/// Gets or sets client_id.
		/// </summary>
 		[PrimaryKey]
 		[Column("client_id")] 
		public virtual string ClientId  { get; set; }

		/// <summary>
		/// Gets or sets active_ind.
		/// </summary>
 		[Column("active_ind")] 
		public virtual bool IsActive  { get; set; }

		/// <summary>
		/// Gets or sets created_dt_tm.
		/// </summary>
 		[Column("created_dt_tm")] 
		public virtual DateTime CreatedDtTm  { get; set; }

		/// <summary>
		/// Alias for database column created_dt_tm which is in local (device) datetime
		/// </summary>
		[Ignore] 
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		/// <summary>
		/// Gets or sets created_id.
		/// </summary>
 		[Column("created_id")] 
		public virtual string CreatedId  { get; set; }

		/// <summary>
		/// Gets or sets modified_dt_tm.
		/// </summary>
 		[Column("modified_dt_tm")] 
		public virtual DateTime? ModifiedDtTm  { get; set; }

		/// <summary>
		/// Alias for database column modified_dt_tm which is in local (device) datetime
		/// </summary>
		[Ignore] 
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		/// <summary>
		/// Gets or sets modified_id.
		/// </summary>
 		[Column("modified_id")] 
		public virtual string ModifiedId  { get; set; }

		/// <summary>
		/// Gets or sets row_hash.
		/// </summary>
 		[Column("row_hash")] 
		public virtual string RowHash  { get; set; }

		/// <summary>
		/// Gets or sets row_hash_provider_id.
		/// </summary>
 		[Column("row_hash_provider_id")] 
		public virtual string RowHashProviderId  { get; set; }

		/// <summary>
		/// Gets or sets system_defined_ind.
		/// </summary>
 		[Column("system_defined_ind")] 
		public virtual bool IsSystemDefined  { get; set; }

		/// <summary>
		/// Gets or sets dirty_ind.
		/// </summary>
 		[Column("dirty_ind")] 
		public virtual bool IsDirty  { get; set; }

 
		/// <summary>
		///	Sets properties to a default value.
		/// </summary>
		protected virtual void Clear()
		{ 
			ClientId = default(string);
			IsActive = true;
			CreatedDtTm = default(DateTime);
			// CreatedId starts as the empty Guid string, while ModifiedId stays null until Save
			// fills it in.
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = default(string);
			RowHash = default(string);
			RowHashProviderId = default(string);
			IsSystemDefined = false;
			IsDirty = false;
		} 

		/// <summary>
		///	Initializes the properties of this class given a type Client.
		/// </summary>
		public void Initialize(Client client)
		{
			// A null argument copies the values of a new Client instead of throwing.
			if (client == null) { client = new Client(); }

			ClientId = client.ClientId;
			IsActive = client.IsActive;
			CreatedDtTm = client.CreatedDtTm;
			CreatedId = client.CreatedId;
			ModifiedDtTm = client.ModifiedDtTm;
			ModifiedId = client.ModifiedId;
			RowHash = client.RowHash;
			RowHashProviderId = client.RowHashProviderId;
			IsSystemDefined = client.IsSystemDefined;
			IsDirty = client.IsDirty;
		}

		/// <summary>
		///	Reads a single Client from the database. 
		/// </summary>
		public virtual async Task Read(string clientId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			var result = await coreDatabase.AsyncConnection.QueryAsync<Client>("Select * from Client c where c.client_id = ?", clientId);

			// When no row matches, the current values are kept as they are rather than cleared.
			if (result != null && result.Count > 0)
			{
				Initialize(result.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates this Client to the database.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update both go through Save, so either one inserts a new row or
			// overwrites the row with the same key.
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Updates this Client to the database.
		/// </summary>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Lets Save a Client
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			// CreatedDtTm is not nullable, so its default value stands for "not set". Both
			// timestamps filled here are UTC.
			if (CreatedDtTm == default(DateTime)) { CreatedDtTm = DateTime.UtcNow; }
			if (CreatedId == null) { CreatedId = Guid.Empty.ToString(); }
			// ModifiedDtTm is only filled when null, so a later save keeps the value it already
			// holds.
			if (ModifiedDtTm == null) { ModifiedDtTm = DateTime.UtcNow; }
			if (ModifiedId == null) { ModifiedId = Guid.Empty.ToString(); }
			// A null or empty key, or the empty Guid string, is replaced with a new Guid before
			// the row is written.
			if (string.IsNullOrEmpty(ClientId) || ClientId == Guid.Empty.ToString()) { ClientId = Guid.NewGuid().ToString(); }

			// InsertOrReplaceAsync replaces any row with the same primary key. The result is true
			// when at least one row was written.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		} 

		/// <summary>
		///	Deletes this Client from the database. 
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			// DeleteAsync finds the row by primary key. The result is false when no row had this
			// key.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
	} 
} 
