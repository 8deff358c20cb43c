/*
 * Maps one row of the UserPermission table, with SQLite attributes naming each column, and carries
 * its own read, save and delete. Every constructor runs Clear first to set defaults, then
 * optionally takes a primary key or copies fields from a UserPermission through Initialize. Save
 * fills missing audit fields and a missing key before an insert-or-replace, and Create and Update
 * both route through it, so either call inserts or overwrites. Each database method falls back to
 * DBManager.GetDefaultDatabase when passed null.
 */
using Core.Mobile.Common;
using SQLite;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseUserPermission : IPersistable
	{
		#region Constructors

		public BaseUserPermission()
		{
			Clear();
		}

		public BaseUserPermission(string primaryKey)
		{
			Clear();
			UserPermissionId = primaryKey;
		}

		public BaseUserPermission(UserPermission userPermission)
		{
			Clear();
			Initialize(userPermission);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Ignored by SQLite so no column is mapped; it and Id both just return UserPermissionId.
		/// </summary>
		[Ignore]
		protected virtual String PrimaryKey
		{
			get
			{
				return UserPermissionId;
			}
		}

		[Ignore]
		public virtual String Id
		{
			get
			{
				return UserPermissionId;
			}
		}

		/// <summary>
		/// Save replaces a null, empty or Guid.Empty key with a new GUID string, so a new instance
		/// gets its key on first save.
		/// </summary>
		[PrimaryKey]
		[Column(@"user_permission_id")]
		public virtual string UserPermissionId { get; set; }

		[Column(@"user_id")]
		public virtual string UserId { get; set; }

		[Column(@"permission_cd")]
		public virtual string PermissionCd { get; set; }

		[Column(@"revoked_ind")]
		public virtual bool IsRevoked { get; set; }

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
		/// Sets the state Save relies on: CreatedDtTm at default(DateTime) and ModifiedDtTm and
		/// ModifiedId at null mark them as unset, while the key stays null so Save generates one.
		/// </summary>
		protected virtual void Clear()
		{
			UserPermissionId = null;
			UserId = Guid.Empty.ToString();
			PermissionCd = Guid.Empty.ToString();
			IsRevoked = false;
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

		public void Initialize(UserPermission userPermission)
		{
		    // A null source is swapped for a new UserPermission, so the copy proceeds without
		    // per-field null checks.
		    if (userPermission == null) userPermission = new UserPermission();
			UserPermissionId = userPermission.UserPermissionId;
			UserId = userPermission.UserId;
			PermissionCd = userPermission.PermissionCd;
			IsRevoked = userPermission.IsRevoked;
			IsActive = userPermission.IsActive;
			CreatedDtTm = userPermission.CreatedDtTm;
			CreatedId = userPermission.CreatedId;
			ModifiedDtTm = userPermission.ModifiedDtTm;
			ModifiedId = userPermission.ModifiedId;
			RowHash = userPermission.RowHash;
			RowHashProviderId = userPermission.RowHashProviderId;
			IsSystemDefined = userPermission.IsSystemDefined;
		}

		#endregion

		#region Read

		public virtual async Task Read(string userPermissionId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound to the ? placeholder; when no row matches, this instance keeps its
			// current values.
			var result = await coreDatabase.AsyncConnection
				.QueryAsync<UserPermission>(@"Select * from UserPermission up where up.user_permission_id = ?", userPermissionId);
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

			// Creation time is stamped only while unset, so saving an existing row keeps its
			// original UTC time; ModifiedDtTm likewise is set only when null.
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
			if (String.IsNullOrEmpty(UserPermissionId) || UserPermissionId == Guid.Empty.ToString())
			{
				UserPermissionId = Guid.NewGuid().ToString();
			}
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
			// True when a row with this instance's primary key was removed.
			int retVal = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return retVal != 0;
		}

		#endregion
			#endregion
	}
}
