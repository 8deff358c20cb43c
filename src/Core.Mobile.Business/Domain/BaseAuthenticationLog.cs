using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the SQLite AuthenticationLog table, mapped through the SQLite-net attributes. Every
	/// constructor runs Clear first, so any field the caller does not supply starts from the
	/// defaults that Save relies on.
	/// </summary>
	public class BaseAuthenticationLog : IPersistable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationLog" /> class.
		/// </summary>
		public BaseAuthenticationLog()
		{
			Clear();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationLog" /> class.
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		public BaseAuthenticationLog(String primaryKey)
		{
			Clear();

			// Set after Clear, because Clear resets the key to null.
			this.AuthenticationLogId = primaryKey;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationLog" /> class.
		/// </summary>
		/// <param name="authenticationLog">The authentication log.</param>
		public BaseAuthenticationLog(AuthenticationLog authenticationLog)
		{
			Clear();

			// Initialize overwrites every field that Clear sets. The two Local properties are set
			// by neither and stay null.
			Initialize(authenticationLog);
		}

		/// <summary>Computed column; not stored in the database.</summary>
		[SQLite.Ignore]
		virtual protected String PrimaryKey
		{
			// This is an alias of AuthenticationLogId. It is ignored by the mapper, so it is never
			// a second column.
			get
			{
				return AuthenticationLogId;
			}
		}

		/// <summary>Computed column; not stored in the database.</summary>
		[SQLite.Ignore]
		virtual public String Id
		{
			get
			{
				return AuthenticationLogId;
			}
		}

		/// <summary><strong>Primary Key!</strong> <strong>Database:</strong> SQLite <strong>Table:</strong> AuthenticationLog <strong>Column:</strong> authentication_log_id (TEXT) </summary>
		[SQLite.PrimaryKey]
		[SQLite.Column("authentication_log_id")]
		virtual public String AuthenticationLogId
		{
			get;
			set;
		}

		/// <summary>Gets or sets the user id.</summary>
		/// <value>The user id.</value>
		[SQLite.Column("user_id")]
		virtual public String UserId
		{
			get;
			set;
		}

		/// <summary>Gets or sets the status cd.</summary>
		/// <value>The status cd.</value>
		[SQLite.Column("status_cd")]
		virtual public String StatusCd
		{
			get;
			set;
		}

		/// <summary>Gets or sets the machine.</summary>
		/// <value>The machine.</value>
		[SQLite.Column("machine")]
		virtual public String Machine
		{
			get;
			set;
		}

		/// <summary>Gets or sets the ip address.</summary>
		/// <value>The ip address.</value>
		[SQLite.Column("ip_address")]
		virtual public String IpAddress
		{
			get;
			set;
		}

		/// <summary>Gets or sets the application id.</summary>
		/// <value>The application id.</value>
		[SQLite.Column("application_id")]
		virtual public String ApplicationId
		{
			get;
			set;
		}

		/// <summary>Gets or sets the application version.</summary>
		/// <value>The application version.</value>
		[SQLite.Column("application_version")]
		virtual public String ApplicationVersion
		{
			get;
			set;
		}

		/// <summary>Gets or sets the device id.</summary>
		/// <value>The device id.</value>
		[SQLite.Column("device_id")]
		virtual public String DeviceId
		{
			get;
			set;
		}

		/// <summary>Gets or sets the session id.</summary>
		/// <value>The session id.</value>
		[SQLite.Column("session_id")]
		virtual public String SessionId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("active_ind")]
		virtual public Boolean IsActive
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the created DTTM.
		/// </summary>
		/// <value>
		/// The created DTTM.
		/// </value>
		[SQLite.Column("created_dt_tm")]
		virtual public DateTime CreatedDtTm
		{
			// This is non-nullable. The default DateTime value stands for "not yet set", and Save
			// replaces it with the current UTC time.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the created DTTM local.
		/// </summary>
		/// <value>
		/// The created DTTM local.
		/// </value>
		[SQLite.Ignore]
		virtual public DateTime? CreatedDtTmLocal
		{
			// Not mapped, so it is never saved or loaded. Clear, Initialize and Read all leave it
			// untouched.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the created_ id.
		/// </summary>
		/// <value>
		/// The created_ id.
		/// </value>
		[SQLite.Column("created_id")]
		virtual public String CreatedId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the modified DTTM.
		/// </summary>
		/// <value>
		/// The modified DTTM.
		/// </value>
		[SQLite.Column("modified_dt_tm")]
		virtual public DateTime? ModifiedDtTm
		{
			// Unlike CreatedDtTm, this is nullable. Null is what Save treats as unset.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the modified DTTM local.
		/// </summary>
		/// <value>
		/// The modified DTTM local.
		/// </value>
		[SQLite.Ignore]
		virtual public DateTime? ModifiedDtTmLocal
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the modified_ id.
		/// </summary>
		/// <value>
		/// The modified_ id.
		/// </value>
		[SQLite.Column("modified_id")]
		virtual public String ModifiedId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the row hash.
		/// </summary>
		/// <value>
		/// The row hash.
		/// </value>
		[SQLite.Column("row_hash")]
		virtual public String RowHash
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the row hash provider id.
		/// </summary>
		/// <value>
		/// The row hash provider id.
		/// </value>
		[SQLite.Column("row_hash_provider_id")]
		virtual public String RowHashProviderId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is system defined.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is system defined; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("system_defined_ind")]
		virtual public Boolean IsSystemDefined
		{
			get;
			set;
		}

		///<summary>Clears this instance.</summary>
		virtual protected void Clear()
		{
			AuthenticationLogId = null;
			// UserId, StatusCd and CreatedId start as the empty Guid string rather than null. Save
			// only fills nulls, so a record saved without setting them stores that string.
			UserId = Guid.Empty.ToString();
			StatusCd = Guid.Empty.ToString();
			Machine = null;
			IpAddress = null;
			ApplicationId = null;
			ApplicationVersion = null;
			DeviceId = null;
			SessionId = null;
			// New records are active unless the caller says otherwise.
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			// Starts null, unlike CreatedId, so Save fills it with the empty Guid string.
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		/// <summary>
		/// Initializes the specified _authentication log.
		/// </summary>
		/// <param name="authenticationLog">The authentication log.</param>
		public void Initialize(AuthenticationLog authenticationLog)
		{
			// A null argument copies from a freshly constructed AuthenticationLog instead of
			// throwing.
			if (authenticationLog == null) 
			{ 
				authenticationLog = new AuthenticationLog();
			}

			AuthenticationLogId = authenticationLog.AuthenticationLogId;
			UserId = authenticationLog.UserId;
			StatusCd = authenticationLog.StatusCd;
			Machine = authenticationLog.Machine;
			IpAddress = authenticationLog.IpAddress;
			ApplicationId = authenticationLog.ApplicationId;
			ApplicationVersion = authenticationLog.ApplicationVersion;
			DeviceId = authenticationLog.DeviceId;
			SessionId = authenticationLog.SessionId;
			IsActive = authenticationLog.IsActive;
			CreatedDtTm = authenticationLog.CreatedDtTm;
			CreatedId = authenticationLog.CreatedId;
			ModifiedDtTm = authenticationLog.ModifiedDtTm;
			ModifiedId = authenticationLog.ModifiedId;
			RowHash = authenticationLog.RowHash;
			RowHashProviderId = authenticationLog.RowHashProviderId;
			IsSystemDefined = authenticationLog.IsSystemDefined;
		}

		/// <summary>
		/// Reads the specified authentication log id.
		/// </summary>
		/// <param name="authenticationLogId">The authentication log id.</param>
		/// <param name="coreDatabase">The core database.</param>
		public virtual async Task Read(String authenticationLogId, ICoreDatabase coreDatabase)
		{
			// A null database falls back to the default one. Save and Delete follow the same rule.
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound to the ? placeholder as a parameter, not spliced into the SQL.
			List<AuthenticationLog> _authenticationLog = await coreDatabase.AsyncConnection.QueryAsync<AuthenticationLog>("Select * from AuthenticationLog al where al.authentication_log_id = ?", authenticationLogId);

			// When no row matches, this instance keeps whatever it held before; nothing is
			// cleared. The returned task carries no result, so a miss is not reported.
			if ((_authenticationLog != null) && (_authenticationLog.Count > 0))
			{
				// The column is the primary key, so at most one row can match.
				Initialize(_authenticationLog.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Create(ICoreDatabase coreDatabase)
		{
			// Save does insert-or-replace, so Create and Update behave the same way. Create on an
			// existing key overwrites that row.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Updates the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Saves the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Each audit field is filled only when unset. A value loaded by Read or set by the
			// caller is written unchanged, and ModifiedDtTm keeps its old value on later saves.
			if ((CreatedDtTm == default(DateTime)))
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if ((CreatedId == null))
			{
				CreatedId = Guid.Empty.ToString();
			}

			if ((ModifiedDtTm == null))
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if ((ModifiedId == null))
			{
				ModifiedId = Guid.Empty.ToString();
			}

			// Null, empty and the empty Guid all count as "no key". The new Guid is assigned
			// before the insert and stays on this instance, so a later Save replaces the same row.
			if (String.IsNullOrEmpty(AuthenticationLogId) || (AuthenticationLogId == Guid.Empty.ToString()))
			{
				AuthenticationLogId = Guid.NewGuid().ToString();
			}
			
			// InsertOrReplaceAsync matches on the primary key column. The result is true when at
			// least one row was written.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		/// <summary>
		/// Deletes the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Removes the row whose primary key equals AuthenticationLogId. The result is false
			// when no row matched.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
    }
}
