/*
 * Maps one role table row to a mutable object through sqlite-net attributes and persists it.
 * Constructors call Clear for defaults before setting a key or copying from a Role with
 * Initialize. Read loads a row into this same instance. Create and Update both just call Save,
 * which fills missing audit fields and the key, then inserts or replaces. A null database argument
 * falls back to DBManager's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Mobile.Common;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseRole : IPersistable
	{
		public BaseRole()
		{
			Clear();	
		}
		
		public BaseRole(string primaryKey)
		{
			Clear();
			RoleId = primaryKey;		
		}

		public BaseRole(Role role)
		{		
			Clear();	
			Initialize(role);
		}

		/// <summary>
		/// Marked Ignore so sqlite-net does not treat these key aliases as columns; both return
		/// RoleId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey {
			get { return RoleId; }
		}

		[Ignore]
		public virtual string Id { 
			get { return RoleId; }
		}

		[PrimaryKey]
		[Column("role_id")]
		public virtual string RoleId { get; set; }

		[Column("name")]
		public virtual string Name { get; set; }

		[Column("owner_id")]
		public virtual string OwnerId { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		/// <summary>
		/// Not mapped to a column, and neither Clear nor Initialize touches it, so it keeps
		/// whatever a caller sets.
		/// </summary>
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

		[Column("description")]
		public virtual string Description { get; set; }

		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		protected virtual void Clear() {

			RoleId = null;
			Name = "";
			OwnerId = null;
			IsActive = true;
			// new DateTime() equals DateTime.MinValue, which Save reads as not yet created and
			// replaces with the current UTC time.
			CreatedDtTm = new DateTime();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			Description = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		public void Initialize(Role role) {
			
			// A null source is replaced by a freshly constructed Role, so the fields take that
			// instance's values instead of throwing.
			if(role == null) {
				role = new Role();
			}

			RoleId = role.RoleId;
			Name = role.Name;
			OwnerId = role.OwnerId;
			IsActive = role.IsActive;
			CreatedDtTm = role.CreatedDtTm;
			CreatedId = role.CreatedId;
			ModifiedDtTm = role.ModifiedDtTm;
			ModifiedId = role.ModifiedId;
			Description = role.Description;
			RowHash = role.RowHash;
			RowHashProviderId = role.RowHashProviderId;
			IsSystemDefined = role.IsSystemDefined;
		}

		public virtual async Task Read(string roleId, ICoreDatabase coreDatabase)
	    {
	    	        coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

	    	        List<Role> dbEntities = await coreDatabase.AsyncConnection.QueryAsync<Role>("Select * from Role r where r.role_id = ?", roleId);
	        // When no row matches, the instance keeps its current values and nothing signals the
	        // miss.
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
			// Audit fields are filled only while still unset, so a ModifiedDtTm that is already
			// present, such as one loaded by Read, is kept rather than refreshed.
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
			
			// Null, empty and the empty-Guid text all count as no key, so
			// "00000000-0000-0000-0000-000000000000" also gets a fresh Guid before the write.
			if(string.IsNullOrEmpty(RoleId) || RoleId == Guid.Empty.ToString())
			{
				this.RoleId = Guid.NewGuid().ToString();
			}

			// InsertOrReplaceAsync returns the affected row count; a row with the same role_id is
			// overwritten, otherwise a new one is inserted.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
    	{
    		coreDatabase = coreDatabase == null ? DBManager.GetDefaultDatabase() : coreDatabase;

        	// DeleteAsync deletes by primary key, so RoleId must be set; true means at least one
        	// row was removed.
        	return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
      	}
    }
}
