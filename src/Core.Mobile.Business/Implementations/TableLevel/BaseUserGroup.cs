/*
 * Maps one UserGroup row, which pairs a user id with a group id, to a persistable object. It
 * reads, saves and deletes that row. Constructors call Clear for defaults, then optionally set the
 * key or copy a UserGroup through Initialize. Read fills the instance from the row with a given
 * key, and Create and Update both run Save. Save stamps missing audit values and a new key before
 * an insert-or-replace, and each CRUD method falls back to DBManager's default database when given
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
    public class BaseUserGroup : IPersistable
    {
        public BaseUserGroup()
        {
            this.Clear();
        }

        public BaseUserGroup(string primaryKey)
        {
            this.Clear();
            this.UserGroupId = primaryKey;
        }

        public BaseUserGroup(UserGroup userGroup)
        {
            this.Clear();
            this.Initialize(userGroup);
        }

        #region IPersistable method implementation

        /// <summary>
        /// Marked Ignore so it is not a column; it and Id read UserGroupId, so they show a key that
        /// Save generates.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.UserGroupId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.UserGroupId;
            }
        }

        /// <summary>
        /// Save replaces a null, empty or Guid.Empty value with a new Guid string before the
        /// insert-or-replace keys on it.
        /// </summary>
        [PrimaryKey]
        [Column("user_group_id")]
        public virtual string UserGroupId { get; set; }

        [Column("user_id")]
        public virtual string UserId { get; set; }

        [Column("group_id")]
        public virtual string GroupId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Clear leaves it at DateTime.MinValue, the value that Save replaces with DateTime.UtcNow.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId { get; set; }

        /// <summary>
        /// Filled by Save only while it is null, so an existing value is kept on rewrite.
        /// </summary>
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

        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }

        #endregion

        /// <summary>
        /// Unlike the key, UserId and GroupId start as the Guid.Empty string rather than null, so a
        /// saved but unfilled link stores that string. Virtual and called from the constructors, so
        /// an override runs before the derived constructor body.
        /// </summary>
        protected virtual void Clear()
        {
            this.UserGroupId = null;
            this.UserId = Guid.Empty.ToString();
            this.GroupId = Guid.Empty.ToString();
            this.IsActive = true;
            this.CreatedDtTm = new DateTime();
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;
        }

        /// <summary>
        /// A null argument is replaced by a new UserGroup whose values are copied. The
        /// Ignore-marked local timestamps are left alone.
        /// </summary>
        public void Initialize(UserGroup userGroup)
        {
            if (userGroup == null)
            {
                userGroup = new UserGroup();
            }
            this.UserGroupId = userGroup.UserGroupId;
            this.UserId = userGroup.UserId;
            this.GroupId = userGroup.GroupId;
            this.IsActive = userGroup.IsActive;
            this.CreatedDtTm = userGroup.CreatedDtTm;
            this.CreatedId = userGroup.CreatedId;
            this.ModifiedDtTm = userGroup.ModifiedDtTm;
            this.ModifiedId = userGroup.ModifiedId;
            this.RowHash = userGroup.RowHash;
            this.RowHashProviderId = userGroup.RowHashProviderId;
            this.IsSystemDefined = userGroup.IsSystemDefined;
            this.IsDirty = userGroup.IsDirty;
        }

        #region CRUD methods

        /// <summary>
        /// When no row matches the ? parameter, the instance keeps its current values and the task
        /// still completes normally.
        /// </summary>
        public virtual async Task Read(string userGroupId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            List<UserGroup> userGroups = await coreDatabase.AsyncConnection.QueryAsync<UserGroup>("Select * from UserGroup ug where ug.user_group_id = ?", userGroupId);
            if (userGroups != null && userGroups.Count > 0)
            {
                this.Initialize(userGroups.FirstOrDefault());
            }
        }

        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        /// <summary>
        /// Example: a default-constructed instance gets both dates from DateTime.UtcNow, ModifiedId
        /// set to the Guid.Empty string and a new Guid key. It is then written as one row and
        /// returns true, with those values kept on the instance.
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            if (this.CreatedDtTm == DateTime.MinValue)
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }
            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }
            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }
            if (string.IsNullOrEmpty(this.UserGroupId) || this.UserGroupId == Guid.Empty.ToString())
            {
                this.UserGroupId = Guid.NewGuid().ToString();
            }
            int result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            return result > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Removes the row with this primary key and returns true when the count removed is
            // nonzero.
            int result = await coreDatabase.AsyncConnection.DeleteAsync(this);
            return result != 0;
        }

        #endregion
    }
}
