/*
 * Maps one row of the UserRole table, linking a user id to a role id, with SQLite attributes
 * naming each column. Constructors run Clear before taking a key or copying a UserRole through
 * Initialize, so every instance starts from the same defaults. Save stamps missing audit values
 * and a missing key, then upserts with InsertOrReplaceAsync, and Create and Update are both plain
 * calls to Save. Read, Save and Delete each fall back to DBManager.GetDefaultDatabase when no
 * database is passed.
 */
using Core.Mobile.Common;
using SQLite;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseUserRole : IPersistable
	{
		#region Constructors

		public BaseUserRole()
		{
			Clear();
		}

		public BaseUserRole(string primaryKey)
		{
			Clear();
			UserRoleId = primaryKey;
		}

		public BaseUserRole(UserRole userRole)
		{
			Clear();
			Initialize(userRole);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Ignored by SQLite so no column is mapped; it and Id both return UserRoleId.
		/// </summary>
		[Ignore]
		protected virtual String PrimaryKey
		{
			get
			{
				return UserRoleId;
			}
		}

		[Ignore]
		public virtual String Id
		{
			get
			{
				return UserRoleId;
			}
		}

		/// <summary>
		/// Left null by Clear and replaced by Save with a new GUID string when null, empty or
		/// Guid.Empty.
		/// </summary>
		[PrimaryKey]
		[Column(@"user_role_id")]
		public virtual string UserRoleId { get; set; }

		[Column(@"user_id")]
		public virtual string UserId { get; set; }

		[Column(@"role_id")]
		public virtual string RoleId { get; set; }

		[Column(@"active_ind")]
		public virtual bool IsActive { get; set; }

		[Column(@"created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		[Column(@"created_id")]
		public virtual String CreatedId { get; set; }

		[Column(@"modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		[Column(@"modified_id")]
		public virtual String ModifiedId { get; set; }

		[Column(@"row_hash")]
		public virtual string RowHash { get; set; }

		[Column(@"row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column(@"system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		#endregion

		#region Methods

		#region Clear
		/// <summary>
		/// UserId and RoleId start as Guid.Empty text and IsActive as true; the unset CreatedDtTm
		/// and null ModifiedDtTm and ModifiedId are filled in later by Save.
		/// </summary>
		protected virtual void Clear()
		{
			UserRoleId = null;
			UserId = Guid.Empty.ToString();
			RoleId = Guid.Empty.ToString();
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}
		#endregion

		#region Initialize

		public void Initialize(UserRole userRole)
		{
		    if (userRole == null) userRole = new UserRole();
			UserRoleId = userRole.UserRoleId;
			UserId = userRole.UserId;
			RoleId = userRole.RoleId;
			IsActive = userRole.IsActive;
			CreatedDtTm = userRole.CreatedDtTm;
			CreatedId = userRole.CreatedId;
			ModifiedDtTm = userRole.ModifiedDtTm;
			ModifiedId = userRole.ModifiedId;
			RowHash = userRole.RowHash;
			RowHashProviderId = userRole.RowHashProviderId;
			IsSystemDefined = userRole.IsSystemDefined;
		}

		#endregion

		#region Read

		public virtual async Task Read(string userRoleId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound to the ? placeholder; if nothing matches, the instance is left as it
			// was.
			var result = await coreDatabase.AsyncConnection
				.QueryAsync<UserRole>(@"Select * from UserRole ur where ur.user_role_id = ?", userRoleId);
			if (result != null && result.Count > 0)
			{
				Initialize(result.FirstOrDefault());
			}
		}

		#endregion

		#region Create

		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		#endregion

		#region Update

		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		#endregion

		#region Save

		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			if (CreatedDtTm == default(DateTime))
			{
				CreatedDtTm = DateTime.UtcNow;
			}
			if (CreatedId == null)
			{
				CreatedId = Guid.Empty.ToString();
			}
			if (ModifiedDtTm == null)
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if (ModifiedId == null)
			{
				ModifiedId = Guid.Empty.ToString();
			}
			// The key is set before the upsert, so a fresh GUID adds a row while a kept key
			// overwrites the row with that key.
			if (String.IsNullOrEmpty(UserRoleId) || UserRoleId == Guid.Empty.ToString())
			{
				UserRoleId = Guid.NewGuid().ToString();
			}
			// InsertOrReplaceAsync returns the affected row count, so any positive count reports
			// success.
			int retVal = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return retVal > 0;
		}
		#endregion

		#region Delete

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			int retVal = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return retVal != 0;
		}

		#endregion
			#endregion
	}
}
