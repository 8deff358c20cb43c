/*
 * Maps one row of the User table, including login, password-change and locale fields, onto
 * properties through sqlite-net attributes. Constructors call Clear, then set only UserId or copy
 * a User through Initialize. Read fetches by user_id and copies the first match. Create and Update
 * both call Save, which fills missing audit fields and the key, then inserts or replaces the row.
 * Delete removes the row by key, and a null database falls back to DBManager's default.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseUser : IPersistable
	{
		public BaseUser(){

			Clear();
	    }

	    public BaseUser(string primaryKey)
	    {

			Clear();
	        UserId = primaryKey;

	    }

	    public BaseUser(User user){
	
			// Clear runs first, so Initialize overwrites the defaults; Clear is virtual, so a
			// derived override runs before the derived constructor body.
			Clear();
	        Initialize(user);

	    }

	    [Ignore]
    	protected virtual string PrimaryKey => UserId;

		[Ignore]
		public virtual string Id => UserId;
		
		[PrimaryKey]
		[Column("user_id")]
		public virtual string UserId{ get; set; }
		
		[Column("participant_id")]
		public virtual string ParticipantId{ get; set; }
		
		[Column("authentication_provider_id")]
		public virtual string AuthenticationProviderId{ get; set; }
		
		[Column("username")]
		public virtual string Username{ get; set; }
		
		[Column("password")]
		public virtual string Password{ get; set; }
		
		[Column("password_change_required_ind")]
		public virtual bool IsPasswordChangeRequired{ get; set; }
		
		[Column("attested_ind")]
		public virtual bool IsAttested{ get; set; }
		
		[Column("last_login_dt_tm")]
		public virtual DateTime? LastLoginDtTm{ get; set; }
		
		/// <summary>
		/// Stored as a short, so the count is limited to 32767.
		/// </summary>
		[Column("failed_login_count")]
		public virtual short FailedLoginCount{ get; set; }
		
		[Column("time_zone")]
		public virtual string TimeZone{ get; set; }
		
		[Column("culture_id")]
		public virtual string CultureId{ get; set; }
		
		[Column("nomenclature_id")]
		public virtual string NomenclatureId{ get; set; }
		
		[Column("user_status_cd")]
		public virtual string UserStatusCd{ get; set; }
		
		/// <summary>
		/// Nullable, unlike IsActive, so a row can leave this flag unset; Clear starts it as null.
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool? IsSystemDefined{ get; set; }
		
		[Column("last_password_change_dt_tm")]
		public virtual DateTime? LastPasswordChangeDtTm{ get; set; }
		
		[Column("active_ind")]
		public virtual bool IsActive{ get; set; }
		
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm{ get; set; }
		
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal{ get; set; }
		
		[Column("created_id")]
		public virtual string CreatedId{ get; set; }
		
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm{ get; set; }
		
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal{ get; set; }
		
		[Column("modified_id")]
		public virtual string ModifiedId{ get; set; }
		
		[Column("language_cd")]
		public virtual string LanguageCd{ get; set; }
		
		[Column("row_hash")]
		public virtual string RowHash{ get; set; }
		
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId{ get; set; }
		
		/// <summary>
		/// Nullable as well; Clear leaves it null rather than false.
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool? IsDirty{ get; set; }
		
		
		/// <summary>
		/// Unlike the other fields, Username starts as an empty string rather than null, and
		/// UserStatusCd and CreatedId start as the Guid.Empty string.
		/// </summary>
		protected virtual void Clear()
		{
			UserId = null;
			ParticipantId = null;
			AuthenticationProviderId = null;
			Username = "";
			Password = null;
			IsPasswordChangeRequired = false;
			IsAttested = false;
			LastLoginDtTm = null;
			FailedLoginCount = 0;
			TimeZone = null;
			CultureId = null;
			NomenclatureId = null;
			UserStatusCd = Guid.Empty.ToString();
			IsSystemDefined = null;
			LastPasswordChangeDtTm = null;
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			LanguageCd = null;
			RowHash = null;
			RowHashProviderId = null;
			IsDirty = null;
		}
		
		
		/// <summary>
		/// Copies the specified user instance into this instance.
		/// </summary>
		/// <param name="user">The instance of user to assign into this instance</param>
		public void Initialize(User user)
		{

			// A null source is replaced by a new User, so each field takes that object's values
			// instead of throwing.
			if (user == null)
				user = new User();
			UserId = user.UserId;
			ParticipantId = user.ParticipantId;
			AuthenticationProviderId = user.AuthenticationProviderId;
			Username = user.Username;
			Password = user.Password;
			IsPasswordChangeRequired = user.IsPasswordChangeRequired;
			IsAttested = user.IsAttested;
			LastLoginDtTm = user.LastLoginDtTm;
			FailedLoginCount = user.FailedLoginCount;
			TimeZone = user.TimeZone;
			CultureId = user.CultureId;
			NomenclatureId = user.NomenclatureId;
			UserStatusCd = user.UserStatusCd;
			IsSystemDefined = user.IsSystemDefined;
			LastPasswordChangeDtTm = user.LastPasswordChangeDtTm;
			IsActive = user.IsActive;
			CreatedDtTm = user.CreatedDtTm;
			CreatedId = user.CreatedId;
			ModifiedDtTm = user.ModifiedDtTm;
			ModifiedId = user.ModifiedId;
			LanguageCd = user.LanguageCd;
			RowHash = user.RowHash;
			RowHashProviderId = user.RowHashProviderId;
			IsDirty = user.IsDirty;

		}


		public virtual async Task Read(string userId, ICoreDatabase coreDatabase) 
		{
			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();


			// The key is bound through the ? parameter rather than joined into the SQL text.
			var users = await coreDatabase.AsyncConnection.QueryAsync<User>("Select * from User u where u.user_id = ?", userId);
			// When nothing matches, the current values stay; extra matches after the first are
			// ignored.
			if (users != null && users.Count > 0)
				Initialize(users.FirstOrDefault());

		}
		
		
		/// <summary>
		/// Create and Update are the same call: Save inserts a new row or replaces the one with the
		/// same UserId.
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

			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// CreatedDtTm at default(DateTime) means never saved, so it gets UTC now; a set value
			// is kept on every later save.
			if (CreatedDtTm == default(DateTime))
				CreatedDtTm = DateTime.UtcNow;
			
			if(CreatedId == null)
				CreatedId = Guid.Empty.ToString();
				
			// ModifiedDtTm is stamped only when null, so an existing value is written again
			// unchanged.
			if(!ModifiedDtTm.HasValue)
				ModifiedDtTm = DateTime.UtcNow;
				
			if(ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();
		
			// A null, empty or Guid.Empty UserId is replaced by a fresh GUID, so after Save the
			// instance holds the key that was written.
			if (string.IsNullOrEmpty(UserId) || UserId == Guid.Empty.ToString())
				UserId = Guid.NewGuid().ToString();
			

			// True when sqlite-net reports a row written.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
		}


		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();
				
			// Matches on the PrimaryKey column; false means no row had this UserId.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		
		}
		
		
	}
}
