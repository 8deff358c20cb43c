/*  Import Packages */ 
using System; 
using System.Threading.Tasks; 
using System.Linq; 
using Core.Mobile.Common; 
using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the Client_syvovik table, mapped through SQLite attributes. Properties marked Ignore,
	/// such as Id and the Local times, are not stored as columns.
	/// </summary>
	public class BaseClient_syvovik : IPersistable
	{ 
		public BaseClient_syvovik()
		{ 
			// Clear is virtual, so a derived override runs here, before the derived constructor
			// body has run.
			Clear(); 
		} 
 
		public BaseClient_syvovik(string primaryKey) 
		{ 
			Clear(); 
			// The key has to be set after Clear, which puts it back to null.
			ClientSyvovikId = primaryKey; 
		} 
		
		public BaseClient_syvovik(Client_syvovik clientSyvovik)
		{
			Clear();
			Initialize(clientSyvovik);
		}
		
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return ClientSyvovikId;
			}
		}
		
		/// <summary>  
		/// Alias for the primary key property ClientSyvovikId
		/// </summary>
		[Ignore] 
		public virtual string Id 
		{
			get
			{
				return ClientSyvovikId;
			}
		}

		/// <summary>
		/// Gets or sets client_syvovik_id.
		/// </summary>
 		[PrimaryKey]
 		[Column("client_syvovik_id")] 
		public virtual string ClientSyvovikId  { get; set; }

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
			ClientSyvovikId = default(string);
			IsActive = true;
			CreatedDtTm = default(DateTime);
			// CreatedId starts as the empty Guid string. ModifiedId starts as null and is only
			// filled in by Save.
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = default(string);
			RowHash = default(string);
			RowHashProviderId = default(string);
			IsSystemDefined = false;
			IsDirty = false;
		} 

		/// <summary>
		///	Initializes the properties of this class given a type Client_syvovik.
		/// </summary>
		public void Initialize(Client_syvovik clientSyvovik)
		{
			// A null argument makes this copy the values of a new Client_syvovik rather than
			// throw.
			if (clientSyvovik == null) { clientSyvovik = new Client_syvovik(); }

			ClientSyvovikId = clientSyvovik.ClientSyvovikId;
			IsActive = clientSyvovik.IsActive;
			CreatedDtTm = clientSyvovik.CreatedDtTm;
			CreatedId = clientSyvovik.CreatedId;
			ModifiedDtTm = clientSyvovik.ModifiedDtTm;
			ModifiedId = clientSyvovik.ModifiedId;
			RowHash = clientSyvovik.RowHash;
			RowHashProviderId = clientSyvovik.RowHashProviderId;
			IsSystemDefined = clientSyvovik.IsSystemDefined;
			// The Local time properties are not copied and keep whatever they held.
			IsDirty = clientSyvovik.IsDirty;
		}

		/// <summary>
		///	Reads a single Client_syvovik from the database. 
		/// </summary>
		public virtual async Task Read(string clientSyvovikId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			var result = await coreDatabase.AsyncConnection.QueryAsync<Client_syvovik>("Select * from Client_syvovik c_ where c_.client_syvovik_id = ?", clientSyvovikId);

			// If the query finds nothing, the object keeps its current values; it is not cleared.
			if (result != null && result.Count > 0)
			{
				Initialize(result.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates this Client_syvovik to the database.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update are the same call to Save, which inserts or overwrites by primary
			// key.
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Updates this Client_syvovik to the database.
		/// </summary>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Lets Save a Client_syvovik
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			// CreatedDtTm cannot be null, so its default value is treated as unset and replaced
			// with the UTC time.
			if (CreatedDtTm == default(DateTime)) { CreatedDtTm = DateTime.UtcNow; }
			if (CreatedId == null) { CreatedId = Guid.Empty.ToString(); }
			// ModifiedDtTm is only set when null, so saving again does not move it forward.
			if (ModifiedDtTm == null) { ModifiedDtTm = DateTime.UtcNow; }
			if (ModifiedId == null) { ModifiedId = Guid.Empty.ToString(); }
			// A missing key, whether null, empty or the empty Guid string, gets a new Guid before
			// the write.
			if (string.IsNullOrEmpty(ClientSyvovikId) || ClientSyvovikId == Guid.Empty.ToString()) { ClientSyvovikId = Guid.NewGuid().ToString(); }

			// InsertOrReplaceAsync overwrites a row that has the same key. True means at least one
			// row changed.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		} 

		/// <summary>
		///	Deletes this Client_syvovik from the database. 
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			// DeleteAsync removes by primary key. The result is false when no row matched.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
	} 
} 
