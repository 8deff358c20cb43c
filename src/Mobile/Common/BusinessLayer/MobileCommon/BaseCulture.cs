using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
		/// <summary>
		/// This class provides the data properties for the entity Culture.
		/// </summary>
		public class BaseCulture : IPersistable
		{
			/// <summary>
			/// This is the contructor for the class.
			/// </summary>
			public BaseCulture()
			{
					// Clear sets the defaults that every constructor starts from.
					Clear();
			}

			/// <summary>
			/// This contructor accepts the primary key values to be assigned to the object.
			/// </summary>
			public BaseCulture(string primaryKey)
			{ 
					Clear();
						// The key is assigned after Clear, because Clear resets CultureId to null.
						CultureId = primaryKey;
			}

			/// <summary>
			/// This contructor accepts an object of type Culture to be cloned.
			/// </summary>
			public BaseCulture(Culture culture)
			{
					Clear();
					// Initialize overwrites every mapped property, so the result matches the given
					// culture. A null culture gives the values of a new Culture.
					Initialize(culture);
			}

			/// <summary>
			/// Ignore keeps these accessors out of the table mapping. Only CultureId is stored as
			/// the key.
			/// </summary>
			[Ignore]
			protected virtual string PrimaryKey { get { return this.CultureId; } }


			[Ignore]
			public virtual string Id
			{
				get { return this.CultureId; }
			}

			/// <summary>
			/// This property is the primary key of the Culture table.
			///</summary>
		[PrimaryKey]
		[Column("culture_id")]
		public virtual string	CultureId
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
		[Column("identifier")]
		public virtual string	Identifier
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("two_letter_iso_language_name")]
		public virtual string	TwoLetterIsoLanguageName
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("three_letter_iso_language_name")]
		public virtual string	ThreeLetterIsoLanguageName
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("three_letter_windows_language_name")]
		public virtual string	ThreeLetterWindowsLanguageName
			{ get; set; }
			
			/// <summary>
			/// This property corresponds to the column _in the database.
			///</summary>
		[Column("culture_display_name_resource_cd")]
		public virtual string	CultureDisplayNameResourceCd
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
			CultureId = null;
			Name = null;
			Identifier = null;
			TwoLetterIsoLanguageName = null;
			ThreeLetterIsoLanguageName = null;
			ThreeLetterWindowsLanguageName = null;
			CultureDisplayNameResourceCd = null;
			// New objects start active. They also start with a default CreatedDtTm, which Save
			// replaces with the current UTC time.
			IsActive = true;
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
		/// <param name="culture">This is the object instance to initialize from.</param>
		public void Initialize(Culture culture)
		{
			// A null source resets every property instead of throwing.
			if (culture == null)
			{
				culture = new Culture();
			}
			
			CultureId = culture.CultureId;
			Name = culture.Name;
			Identifier = culture.Identifier;
			TwoLetterIsoLanguageName = culture.TwoLetterIsoLanguageName;
			ThreeLetterIsoLanguageName = culture.ThreeLetterIsoLanguageName;
			ThreeLetterWindowsLanguageName = culture.ThreeLetterWindowsLanguageName;
			CultureDisplayNameResourceCd = culture.CultureDisplayNameResourceCd;
			IsActive = culture.IsActive;
			CreatedDtTm = culture.CreatedDtTm;
			CreatedId = culture.CreatedId;
			ModifiedDtTm = culture.ModifiedDtTm;
			ModifiedId = culture.ModifiedId;
			RowHash = culture.RowHash;
			RowHashProviderId = culture.RowHashProviderId;
			IsSystemDefined = culture.IsSystemDefined;
		}

		/// <summary>
		/// This method reads the object data from the database for the given inputs.
		/// </summary>
			public virtual async Task Read(string cultureId, ICoreDatabase coreDatabase)
		{
					// A null database falls back to the default one. Save and Delete do the same.
					if (coreDatabase == null)
					{
						coreDatabase = DBManager.GetDefaultDatabase();
					}

					var data = await coreDatabase.AsyncConnection.QueryAsync<Culture>("Select * from Culture c where c.culture_id = ?", cultureId); 
					// When no row matches, the object keeps its current values rather than being
					// cleared.
					if (data != null && data.Count > 0)
					{
						// Only the first row is used, and since culture_id is the primary key at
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
			if (String.IsNullOrEmpty(CultureId) || CultureId == Guid.Empty.ToString())
				CultureId = Guid.NewGuid().ToString();
					// A row with the same key is replaced as a whole. The result is true when at
					// least one row was written.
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
