using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
		/// <summary>
		/// This class provides the data properties for the entity Database.
		/// </summary>
		public class BaseDatabase : IPersistable
		{
			/// <summary>
			/// This is the contructor for the class.
			/// </summary>
			public BaseDatabase()
			{
					// Clear sets the defaults that every constructor starts from.
					Clear();
			}

			/// <summary>
			/// This contructor accepts the primary key values to be assigned to the object.
			/// </summary>
			public BaseDatabase(string primaryKey)
			{ 
					Clear();
						// The key is assigned after Clear, because Clear resets DatabaseId to
						// null.
						DatabaseId = primaryKey;
			}

			/// <summary>
			/// This contructor accepts an object of type Database to be cloned.
			/// </summary>
			public BaseDatabase(Database database)
			{
					Clear();
					// Initialize overwrites every mapped property, so the result matches the given
					// database. A null database gives the values of a new Database.
					Initialize(database);
			}

			/// <summary>
			/// Ignore keeps these accessors out of the table mapping. Only DatabaseId is stored as
			/// the key.
			/// </summary>
			[Ignore]
			protected virtual string PrimaryKey { get { return this.DatabaseId; } }


			[Ignore]
			public virtual string Id
			{
				get { return this.DatabaseId; }
			}

			/// <summary>
			/// This property is the primary key of the Database table.
			///</summary>
		[PrimaryKey]
		[Column("database_id")]
		public virtual string	DatabaseId
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("sql_object_id")]
		public virtual long?	SqlObjectId
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("entity_id")]
		public virtual string	EntityId
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("entity_type_cd")]
		public virtual string	EntityTypeCd
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("name")]
		public virtual string	Name
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("version")]
		public virtual int	Version
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("build_version")]
		public virtual string	BuildVersion
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("server_name")]
		public virtual string	ServerName
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("username")]
		public virtual string	Username
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("password")]
		public virtual string	Password
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("active_ind")]
		public virtual bool	IsActive
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("created_dt_tm")]
		public virtual DateTime	CreatedDtTm
			{ get; set; }
			
			/// <summary>
			/// This property is not stored, and this class never fills it in.
			/// </summary>
			[Ignore]
		public virtual DateTime? CreatedDtTmLocal
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("created_id")]
		public virtual string	CreatedId
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("modified_dt_tm")]
		public virtual DateTime?	ModifiedDtTm
			{ get; set; }
			
			[Ignore]
		public virtual DateTime? ModifiedDtTmLocal
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("modified_id")]
		public virtual string	ModifiedId
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("row_hash")]
		public virtual string	RowHash
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("row_hash_provider_id")]
		public virtual string	RowHashProviderId
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("system_defined_ind")]
		public virtual bool	IsSystemDefined
			{ get; set; }
	
		protected virtual void Clear()
		{
			DatabaseId = null;
			SqlObjectId = null;
			EntityId = null;
			EntityTypeCd = null;
			// Name starts as an empty string, unlike the other text columns, which start null.
			// Version starts at zero.
			Name = "";
			Version = 0;
			BuildVersion = null;
			ServerName = null;
			Username = null;
			Password = null;
			IsActive = true;
			// A default CreatedDtTm is what Save treats as not yet set, and it is replaced with
			// the current UTC time there.
			CreatedDtTm = new DateTime();
			// CreatedId starts as the empty GUID text, not null. Save's null check on it only
			// applies if a caller clears it.
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		/// <summary>
		/// This method sets the object to the data of the given object.
		/// </summary>
		/// <param name="database">This is the object instance to initialize from.</param>
		public void Initialize(Database database)
		{
			// A null source resets every property instead of throwing.
			if (database == null)
			{
				database = new Database();
			}
			
			DatabaseId = database.DatabaseId;
			SqlObjectId = database.SqlObjectId;
			EntityId = database.EntityId;
			EntityTypeCd = database.EntityTypeCd;
			Name = database.Name;
			Version = database.Version;
			BuildVersion = database.BuildVersion;
			ServerName = database.ServerName;
			Username = database.Username;
			Password = database.Password;
			IsActive = database.IsActive;
			CreatedDtTm = database.CreatedDtTm;
			CreatedId = database.CreatedId;
			ModifiedDtTm = database.ModifiedDtTm;
			ModifiedId = database.ModifiedId;
			RowHash = database.RowHash;
			RowHashProviderId = database.RowHashProviderId;
			IsSystemDefined = database.IsSystemDefined;
		}

		/// <summary>
		/// This method reads the object data from the database for the given inputs.
		/// </summary>
			public virtual async Task Read(string databaseId, ICoreDatabase coreDatabase)
		{
					// A null database falls back to the default one. Save and Delete do the same.
					if (coreDatabase == null)
					{
						coreDatabase = DBManager.GetDefaultDatabase();
					}

					var data = await coreDatabase.AsyncConnection.QueryAsync<Database>("Select * from Database d where d.database_id = ?", databaseId); 
					// When no row matches, the object keeps its current values rather than being
					// cleared.
					if (data != null && data.Count > 0)
					{
						// Only the first row is used, and since database_id is the primary key at
						// most one row can match.
						Initialize(data.FirstOrDefault());
					}
		}
		
		/// <summary>
		/// This method inserts the object into the database.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
				return await Save(coreDatabase);
		}

		/// <summary>
		/// This method updates the object data in the database.
		/// </summary>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
				return await Save(coreDatabase);
		}
	
		/// <summary>
		/// This method either inserts or updates the object into the database.
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			

			// Audit fields are filled in before the write. ModifiedDtTm is only set when null, so
			// re-saving keeps an earlier value rather than refreshing it.
			if (CreatedDtTm == DateTime.MinValue)
				CreatedDtTm = DateTime.UtcNow;

			if (CreatedId == null)
				CreatedId = Guid.Empty.ToString();

			if (ModifiedDtTm == null)
				ModifiedDtTm = DateTime.UtcNow;

			if (ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();


			
			// An empty key, or the empty GUID text, is replaced with a new GUID, so the row always
			// gets a key before insert.
			if (String.IsNullOrEmpty(DatabaseId) || DatabaseId == Guid.Empty.ToString())
				DatabaseId = Guid.NewGuid().ToString();
					// A row with the same key is replaced as a whole, including Username and
					// Password. The result is true when at least one row was written.
					return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}
		
		/// <summary>
		/// This method deletes the object from the database.
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// Delete matches on the primary key and returns false when no row with that key
			// existed.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) > 0;
		}

	}
}
