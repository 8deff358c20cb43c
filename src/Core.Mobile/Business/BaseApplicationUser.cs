using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
    using Common;
    
    /// <summary>
    /// Defines the Application ApplicationUser business model for this view.
    /// </summary>
    public class BaseApplicationUser : IPersistable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseApplicationUser"/> class.
        /// </summary>
        public BaseApplicationUser()
        {
            // Clear is virtual, so an override in a derived class runs here before that class's
            // own constructor body has set its fields.
            Clear();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseApplicationUser"/> class.
        /// </summary>
        /// <param name="primaryKey">The primary key for an object of type ApplicationUser</param>
        public BaseApplicationUser(string primaryKey)
        {
            // Clear runs first so every other field gets its default value. Only the key is taken
            // from the argument.
            Clear();
            ApplicationUserId = primaryKey;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseApplicationUser"/> class.
        /// </summary>
        /// <param name="applicationUser">The ApplicationUser entity</param>
        public BaseApplicationUser(ApplicationUser applicationUser)
        {
            Clear();
            // Neither Clear nor Initialize touches the local-time properties, so they stay null
            // after construction.
            Initialize(applicationUser);
        }

        #endregion

        #region Attributes/Properties

        /// <summary>
        /// Gets the primary key of this ApplicationUser.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                // The Ignore attribute keeps PrimaryKey and Id out of the table mapping. Both only
                // read ApplicationUserId.
                return this.ApplicationUserId;
            }
        }

        /// <summary>
        /// Gets the identifier of this ApplicationUser.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.ApplicationUserId;
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationUserId property.
        /// </summary>
        [PrimaryKey]
        [Column("application_user_id")]
        public virtual string ApplicationUserId
        {
            // The insert-or-replace in Save and the delete in Delete both find their row by this
            // key.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplicationId property.
        /// </summary>
        [Column("application_id")]
        public virtual string ApplicationId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UserId property.
        /// </summary>
        [Column("user_id")]
        public virtual string UserId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsActive property.
        /// </summary>
        [Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CreatedDtTm property.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            // This is not nullable. Clear sets new DateTime(), which equals DateTime.MinValue, and
            // Save takes that value to mean "not yet set".
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CreatedDtTmLocal property.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal
        {
            // Because of Ignore this is never stored, and nothing in this class fills it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CreatedId property.
        /// </summary>
        [Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ModifiedDtTm property.
        /// </summary>
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ModifiedDtTmLocal property.
        /// </summary>
        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ModifiedId property.
        /// </summary>
        [Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RowHash property.
        /// </summary>
        [Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RowHashProviderId property.
        /// </summary>
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsSystemDefined property.
        /// </summary>
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsDirty property.
        /// </summary>
        [Column("dirty_ind")]
        public virtual bool IsDirty
        {
            get;
            set;
        }

        #endregion

        #region Helpers
        protected virtual void Clear()
        {
            // IsActive starts true and CreatedId starts as the empty-GUID string, while
            // ModifiedDtTm and ModifiedId start null so that Save fills them.
            ApplicationUserId = null;
            ApplicationId = null;
            UserId = null;
            IsActive = true;
            CreatedDtTm = new DateTime();
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;

        }

        /// <summary>
        /// Initializes this instance of ApplicationUser from retrieved entity.
        /// </summary>
        /// <param name="applicationUser">The given ApplicationUser.</param>
        public void Initialize(ApplicationUser applicationUser)
        {
            if (applicationUser == null) {
                // A null entity is replaced by a newly built ApplicationUser. The fields then take
                // that type's defaults instead of keeping their current values.
                applicationUser = new ApplicationUser();
             }

            ApplicationUserId = applicationUser.ApplicationUserId;
            ApplicationId = applicationUser.ApplicationId;
            UserId = applicationUser.UserId;
            IsActive = applicationUser.IsActive;
            CreatedDtTm = applicationUser.CreatedDtTm;
            CreatedId = applicationUser.CreatedId;
            ModifiedDtTm = applicationUser.ModifiedDtTm;
            ModifiedId = applicationUser.ModifiedId;
            RowHash = applicationUser.RowHash;
            RowHashProviderId = applicationUser.RowHashProviderId;
            IsSystemDefined = applicationUser.IsSystemDefined;
            IsDirty = applicationUser.IsDirty;
        }
        #endregion

        #region API Methods

        public virtual async Task Read(string applicationUserId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase is null) { coreDatabase = DBManager.GetDefaultDatabase(); }

            var query = "Select * from ApplicationUser au where au.application_user_id = ?";

            // The id is bound to the ? placeholder and is not spliced into the SQL text.
            var results = await coreDatabase.AsyncConnection.QueryAsync<ApplicationUser>(query, applicationUserId);
            // When no row matches, the instance is left as it was, not cleared. The count check
            // means FirstOrDefault always has a row to return.
            if ((results != null) && (results.Count > 0))
            {
                Initialize(results.FirstOrDefault());
            }
        }

        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both go through the insert-or-replace in Save. Create on an
            // existing key overwrites that row, and Update on a missing row inserts it.
            return await Save(coreDatabase);
        }

        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            var requestSuccess = false;

            if (coreDatabase is null) { coreDatabase = DBManager.GetDefaultDatabase(); }

            // Set the Created and Modified values if not already provided.
            if (CreatedDtTm == DateTime.MinValue) { CreatedDtTm = DateTime.UtcNow; }
            if (CreatedId == null) { CreatedId = Guid.Empty.ToString(); }
            // Only a null ModifiedDtTm is replaced, so saving again keeps the earlier stamp unless
            // the caller sets a new one.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            if (ModifiedId == null) { ModifiedId = Guid.Empty.ToString(); }

            // A null, empty or empty-GUID key gets a fresh GUID before the write, because the
            // write targets its row by this key. The new key stays on this instance for the
            // caller.
            if ((string.IsNullOrEmpty(ApplicationUserId)) || (ApplicationUserId == Guid.Empty.ToString()))
            {
                // Create the primary key so that we have it for reference and optimal reconciliation over any changes by then.
                ApplicationUserId = Guid.NewGuid().ToString();
            }

            // The audit fields and key are already changed on this instance, so they stay changed
            // even if this write throws.
            var count = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            
            if (count > 0) { requestSuccess = true; }

            return requestSuccess;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            var requestSuccess = false;

            if (coreDatabase is null) { coreDatabase = DBManager.GetDefaultDatabase(); }

            // The row is matched on ApplicationUserId. A key with no stored row gives a count of 0
            // and a false result.
            var count = await coreDatabase.AsyncConnection.DeleteAsync(this);

            if (count > 0) { requestSuccess = true; }

            return requestSuccess;
       }
        #endregion
    }
}
