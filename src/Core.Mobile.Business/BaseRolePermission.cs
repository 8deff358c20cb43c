/*
 * Maps one row of the role-permission table, which links a role_id to a permission_cd, onto a
 * sqlite-net entity and handles its persistence. Every constructor runs Clear for defaults before
 * assigning a key or copying a RolePermission through Initialize. Read fills this instance from
 * the row with the given key. Create and Update both defer to Save, which stamps missing audit
 * data and a key, then writes with insert-or-replace. Any null database argument resolves to
 * DBManager's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Mobile.Common;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseRolePermission : IPersistable
	{
		public BaseRolePermission()
		{
			Clear();	
		}
		
		public BaseRolePermission(string primaryKey)
		{
			Clear();
			RolePermissionId = primaryKey;		
		}

		public BaseRolePermission(RolePermission rolePermission)
		{		
			Clear();	
			Initialize(rolePermission);
		}

		[Ignore]
		protected virtual string PrimaryKey {
			get { return RolePermissionId; }
		}

		[Ignore]
		public virtual string Id { 
			get { return RolePermissionId; }
		}

		/// <summary>
		/// Key column; Id and PrimaryKey above return it, and Save generates it when it is blank.
		/// </summary>
		[PrimaryKey]
		[Column("role_permission_id")]
		public virtual string RolePermissionId { get; set; }

		[Column("role_id")]
		public virtual string RoleId { get; set; }

		[Column("permission_cd")]
		public virtual string PermissionCd { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		[Column("created_id")]
		public virtual string CreatedId { get; set; }

		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		[Column("modified_id")]
		public virtual string ModifiedId { get; set; }

		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		protected virtual void Clear() {

			RolePermissionId = null;
			// Unlike the other text fields, the two link columns start as the empty-Guid string
			// rather than null. Save does not replace them, so an unassigned link is written with
			// that value.
			RoleId = Guid.Empty.ToString();
			PermissionCd = Guid.Empty.ToString();
			IsActive = true;
			CreatedDtTm = new DateTime();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		public void Initialize(RolePermission rolePermission) {
			
			// Null input copies from a new RolePermission, so this instance ends up with that
			// object's default values.
			if(rolePermission == null) {
				rolePermission = new RolePermission();
			}

			RolePermissionId = rolePermission.RolePermissionId;
			RoleId = rolePermission.RoleId;
			PermissionCd = rolePermission.PermissionCd;
			IsActive = rolePermission.IsActive;
			CreatedDtTm = rolePermission.CreatedDtTm;
			CreatedId = rolePermission.CreatedId;
			ModifiedDtTm = rolePermission.ModifiedDtTm;
			ModifiedId = rolePermission.ModifiedId;
			RowHash = rolePermission.RowHash;
			RowHashProviderId = rolePermission.RowHashProviderId;
			IsSystemDefined = rolePermission.IsSystemDefined;
		}

		public virtual async Task Read(string rolePermissionId, ICoreDatabase coreDatabase)
	    {
	    	        coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

	    	        List<RolePermission> dbEntities = await coreDatabase.AsyncConnection.QueryAsync<RolePermission>("Select * from RolePermission rp where rp.role_permission_id = ?", rolePermissionId);
	        // A missing row leaves the current values untouched, and the returned task gives no
	        // sign of whether anything loaded.
	        if(dbEntities != null && dbEntities.Count > 0)
	        {
	        	Initialize(dbEntities.FirstOrDefault());
	        }
    	}

   		public async Task<bool> Create(ICoreDatabase coreDatabase) {
   			return await Save(coreDatabase);
   		}

   		public async Task<bool> Update(ICoreDatabase coreDatabase) {
   			return await Save(coreDatabase);
   		}

   		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
    	{
    		coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

			DateTime now = DateTime.UtcNow;
			// Example: after the parameterless constructor, CreatedDtTm is MinValue and
			// ModifiedDtTm is null, so one Save sets both to about the current UTC time, while
			// CreatedId stays the empty-Guid text set by Clear.
			if(this.CreatedDtTm == DateTime.MinValue) 
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}

			if(this.CreatedId == null) 
			{
				this.CreatedId = Guid.Empty.ToString();
			}

			if(this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = now;
			}
			if(this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			
			// A blank or empty-Guid key gets a new Guid, so such an object is written as a new row
			// by the insert-or-replace below.
			if(string.IsNullOrEmpty(RolePermissionId) || RolePermissionId == Guid.Empty.ToString())
			{
				this.RolePermissionId = Guid.NewGuid().ToString();
			}

			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
    	{
    		coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

        	// Delete matches on the primary key and returns false when no row had that key.
        	return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
      	}
    }
}
