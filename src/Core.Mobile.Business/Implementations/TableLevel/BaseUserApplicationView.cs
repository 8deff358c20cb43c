/*
 * Maps one UserApplicationView row, which links a user, an application view and a plugin
 * presentation, to a persistable object. It reads, saves and deletes that row. Constructors call
 * Clear for defaults, then optionally set the key or copy a UserApplicationView through
 * Initialize. Read loads a row by key through Initialize. Create and Update both use Save, which
 * fills missing audit values and the key before an insert-or-replace, and each CRUD method falls
 * back to DBManager's default database on null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
    public class BaseUserApplicationView : IPersistable
    {
        public BaseUserApplicationView()
        {
            this.Clear();
        }

        public BaseUserApplicationView(string primaryKey)
        {
            this.Clear();
            this.UserApplicationViewId = primaryKey;
        }

        public BaseUserApplicationView(UserApplicationView userApplicationView)
        {
            this.Clear();
            this.Initialize(userApplicationView);
        }

        #region IPersistable method implementation

        /// <summary>
        /// Marked Ignore so it is not a column; it and Id mirror UserApplicationViewId, including a
        /// key that Save generates.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.UserApplicationViewId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.UserApplicationViewId;
            }
        }

        /// <summary>
        /// Save replaces a null, empty or Guid.Empty value with a new Guid string, and
        /// InsertOrReplaceAsync matches existing rows on this key.
        /// </summary>
        [PrimaryKey]
        [Column("user_application_view_id")]
        public virtual string UserApplicationViewId { get; set; }

        [Column("user_id")]
        public virtual string UserId { get; set; }

        [Column("application_view_id")]
        public virtual string ApplicationViewId { get; set; }

        [Column("plugin_presentation_id")]
        public virtual string PluginPresentationId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Clear leaves it at new DateTime(), equal to DateTime.MinValue, which Save reads as unset
        /// and replaces with DateTime.UtcNow.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId { get; set; }

        /// <summary>
        /// Save stamps it only while it is null, so a loaded value is written back as is.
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

        /// <summary>
        /// Clear sets it false and Initialize copies it; Save writes whatever it holds and does not
        /// reset it.
        /// </summary>
        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }

        #endregion

        /// <summary>
        /// Virtual and called from the constructors, so an override runs before the derived
        /// constructor body. IsActive defaults to true, CreatedId to the Guid.Empty string and the
        /// other keys to null.
        /// </summary>
        protected virtual void Clear()
        {
            this.UserApplicationViewId = null;
            this.UserId = null;
            this.ApplicationViewId = null;
            this.PluginPresentationId = null;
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
        /// A null argument becomes a new UserApplicationView whose values are then copied. The
        /// Ignore-marked local timestamps are not copied.
        /// </summary>
        public void Initialize(UserApplicationView userApplicationView)
        {
            if (userApplicationView == null)
            {
                userApplicationView = new UserApplicationView();
            }
            this.UserApplicationViewId = userApplicationView.UserApplicationViewId;
            this.UserId = userApplicationView.UserId;
            this.ApplicationViewId = userApplicationView.ApplicationViewId;
            this.PluginPresentationId = userApplicationView.PluginPresentationId;
            this.IsActive = userApplicationView.IsActive;
            this.CreatedDtTm = userApplicationView.CreatedDtTm;
            this.CreatedId = userApplicationView.CreatedId;
            this.ModifiedDtTm = userApplicationView.ModifiedDtTm;
            this.ModifiedId = userApplicationView.ModifiedId;
            this.RowHash = userApplicationView.RowHash;
            this.RowHashProviderId = userApplicationView.RowHashProviderId;
            this.IsSystemDefined = userApplicationView.IsSystemDefined;
            this.IsDirty = userApplicationView.IsDirty;
        }

        #region CRUD methods

        /// <summary>
        /// The key is a ? parameter; when no row matches, the instance is left untouched and
        /// nothing signals the miss.
        /// </summary>
        public virtual async Task Read(string userApplicationViewId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            List<UserApplicationView> userApplicationViews = await coreDatabase.AsyncConnection.QueryAsync<UserApplicationView>("Select * from UserApplicationView uav where uav.user_application_view_id = ?", userApplicationViewId);
            if (userApplicationViews != null && userApplicationViews.Count > 0)
            {
                this.Initialize(userApplicationViews.FirstOrDefault());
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
        /// Example: after the default constructor, Save sets CreatedDtTm and ModifiedDtTm from
        /// DateTime.UtcNow, sets ModifiedId to the Guid.Empty string and gives the key a new Guid.
        /// It then writes one row and returns true. These changes stay on the instance.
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
            if (string.IsNullOrEmpty(this.UserApplicationViewId) || this.UserApplicationViewId == Guid.Empty.ToString())
            {
                this.UserApplicationViewId = Guid.NewGuid().ToString();
            }
            // Returns true when the count of rows written is positive.
            int result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            return result > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Deletes by this instance's primary key; zero rows affected gives false.
            int result = await coreDatabase.AsyncConnection.DeleteAsync(this);
            return result != 0;
        }

        #endregion
    }
}
