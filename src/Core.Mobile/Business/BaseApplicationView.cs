using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace Core.Mobile.Business
{
    using Common;
    
    /// <summary>
    /// Defines the Application ApplicationView business model for this view.
    /// </summary>
    public class BaseApplicationView : IPersistable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseApplicationView"/> class.
        /// </summary>
        public BaseApplicationView()
        {
            // Clear is virtual, so an override in a derived class runs here before that class's
            // own constructor body has set its fields.
            Clear();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseApplicationView"/> class.
        /// </summary>
        /// <param name="primaryKey">The primary key for an object of type ApplicationView</param>
        public BaseApplicationView(string primaryKey)
        {
            // Clear runs first so every other field gets its default value. Only the key is taken
            // from the argument.
            Clear();
            ApplicationViewId = primaryKey;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseApplicationView"/> class.
        /// </summary>
        /// <param name="applicationView">The ApplicationView entity</param>
        public BaseApplicationView(ApplicationView applicationView)
        {
            Clear();
            // Neither Clear nor Initialize touches the local-time properties, so they stay null
            // after construction.
            Initialize(applicationView);
        }

        #endregion

        #region Attributes/Properties

        /// <summary>
        /// Gets the primary key of this ApplicationView.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                // The Ignore attribute keeps PrimaryKey and Id out of the table mapping. Both only
                // read ApplicationViewId.
                return this.ApplicationViewId;
            }
        }

        /// <summary>
        /// Gets the identifier of this ApplicationView.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.ApplicationViewId;
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationViewId property.
        /// </summary>
        [PrimaryKey]
        [Column("application_view_id")]
        public virtual string ApplicationViewId
        {
            // The insert-or-replace in Save and the delete in Delete both find their row by this
            // key.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ParentApplicationViewId property.
        /// </summary>
        [Column("parent_application_view_id")]
        public virtual string ParentApplicationViewId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ApplicationViewTypeCd property.
        /// </summary>
        [Column("application_view_type_cd")]
        public virtual string ApplicationViewTypeCd
        {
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
        /// Gets or sets the ApplicationTypeCd property.
        /// </summary>
        [Column("application_type_cd")]
        public virtual string ApplicationTypeCd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Display property.
        /// </summary>
        [Column("display")]
        public virtual string Display
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ImageDocumentId property.
        /// </summary>
        [Column("image_document_id")]
        public virtual string ImageDocumentId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsPluginSupported property.
        /// </summary>
        [Column("plugin_supported_ind")]
        public virtual bool? IsPluginSupported
        {
            // This and the other nullable indicator flags keep a stored null apart from false.
            // Clear starts all of them as null, while IsActive and IsSystemDefined are plain bools
            // that always hold a value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsUserPluginSupported property.
        /// </summary>
        [Column("user_plugin_supported_ind")]
        public virtual bool? IsUserPluginSupported
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PluginPresentationId property.
        /// </summary>
        [Column("plugin_presentation_id")]
        public virtual string PluginPresentationId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Sequence property.
        /// </summary>
        [Column("sequence")]
        public virtual short Sequence
        {
            // This is stored as a short, so it holds values from -32768 to 32767. Clear sets it to
            // 0, which means an unset sequence can't be told apart from an explicit 0.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsVisibleInMenu property.
        /// </summary>
        [Column("visible_in_menu_ind")]
        public virtual bool? IsVisibleInMenu
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsDefault property.
        /// </summary>
        [Column("default_ind")]
        public virtual bool? IsDefault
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
            // Every text field and flag starts null except IsActive (true), IsSystemDefined and
            // IsDirty (false), and CreatedId, which starts as the empty-GUID string. ModifiedDtTm
            // and ModifiedId start null so that Save fills them.
            ApplicationViewId = null;
            ParentApplicationViewId = null;
            ApplicationViewTypeCd = null;
            ApplicationId = null;
            ApplicationTypeCd = null;
            Display = null;
            ImageDocumentId = null;
            IsPluginSupported = null;
            IsUserPluginSupported = null;
            PluginPresentationId = null;
            Sequence = 0;
            IsVisibleInMenu = null;
            IsDefault = null;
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
        /// Initializes this instance of ApplicationView from retrieved entity.
        /// </summary>
        /// <param name="applicationView">The given ApplicationView.</param>
        public void Initialize(ApplicationView applicationView)
        {
            if (applicationView == null) {
                // A null entity is replaced by a newly built ApplicationView. The fields then take
                // that type's defaults instead of keeping their current values.
                applicationView = new ApplicationView();
             }

            // Every mapped column is copied, including the key and the audit fields. The
            // local-time properties are not copied.
            ApplicationViewId = applicationView.ApplicationViewId;
            ParentApplicationViewId = applicationView.ParentApplicationViewId;
            ApplicationViewTypeCd = applicationView.ApplicationViewTypeCd;
            ApplicationId = applicationView.ApplicationId;
            ApplicationTypeCd = applicationView.ApplicationTypeCd;
            Display = applicationView.Display;
            ImageDocumentId = applicationView.ImageDocumentId;
            IsPluginSupported = applicationView.IsPluginSupported;
            IsUserPluginSupported = applicationView.IsUserPluginSupported;
            PluginPresentationId = applicationView.PluginPresentationId;
            Sequence = applicationView.Sequence;
            IsVisibleInMenu = applicationView.IsVisibleInMenu;
            IsDefault = applicationView.IsDefault;
            IsActive = applicationView.IsActive;
            CreatedDtTm = applicationView.CreatedDtTm;
            CreatedId = applicationView.CreatedId;
            ModifiedDtTm = applicationView.ModifiedDtTm;
            ModifiedId = applicationView.ModifiedId;
            RowHash = applicationView.RowHash;
            RowHashProviderId = applicationView.RowHashProviderId;
            IsSystemDefined = applicationView.IsSystemDefined;
            IsDirty = applicationView.IsDirty;
        }
        #endregion

        #region API Methods

        public virtual async Task Read(string applicationViewId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase is null) { coreDatabase = DBManager.GetDefaultDatabase(); }

            var query = "Select * from ApplicationView av where av.application_view_id = ?";

            // The id is bound to the ? placeholder and is not spliced into the SQL text.
            var results = await coreDatabase.AsyncConnection.QueryAsync<ApplicationView>(query, applicationViewId);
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
            if ((string.IsNullOrEmpty(ApplicationViewId)) || (ApplicationViewId == Guid.Empty.ToString()))
            {
                // Create the primary key so that we have it for reference and optimal reconciliation over any changes by then.
                ApplicationViewId = Guid.NewGuid().ToString();
            }

            // The audit fields and key are already changed on this instance, so they stay changed
            // even if this write throws. Any count above 0 is treated as success.
            var count = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            
            if (count > 0) { requestSuccess = true; }

            return requestSuccess;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            var requestSuccess = false;

            if (coreDatabase is null) { coreDatabase = DBManager.GetDefaultDatabase(); }

            // The row is matched on ApplicationViewId. A key with no stored row gives a count of 0
            // and a false result.
            var count = await coreDatabase.AsyncConnection.DeleteAsync(this);

            if (count > 0) { requestSuccess = true; }

            return requestSuccess;
       }
        #endregion
    }
}
