using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;

using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Row model for the ModuleVersion table. Every constructor runs Clear first, so any field not
    /// set afterwards keeps the default listed there.
    /// </summary>
    public class BaseModuleVersion : IPersistable
    {
        /**
        * Public parameters-less constructor.
        */
        public BaseModuleVersion()
        {
            Clear();
        }
        public BaseModuleVersion(string primaryKey)
        {
            Clear();
            // Only the key is set here. The other columns keep their Clear defaults until Read or
            // Initialize fills them.
            this.ModuleVersionId = primaryKey;
        }
        public BaseModuleVersion(ModuleVersion moduleVersion)
        {
            Clear();
            // Initialize overwrites every stored column from the given instance, including the
            // key.
            Initialize(moduleVersion);
        }
        /**
        * The model primary key used for database operations.
        * This value should also map to: ModelService.PrimaryKey
        */
        [SQLite.Ignore]
        protected virtual String PrimaryKey
        {
            get
            {
                return ModuleVersionId;
            }
        }
        /**
        * The unique identifier of this specific instance of the model.
        */
        [SQLite.Ignore]
        public virtual String Id
        {
            get
            {
                return ModuleVersionId;
            }
        }
        /**
        * The unique identifier of this specific instance of the model.
        * This value will be auto-populated with a new identifier upon save.
        * This value should also map to: ModelService.ModelId
        */
        [SQLite.PrimaryKey]
        [SQLite.Column("module_version_id")]
        public virtual string ModuleVersionId { get; set; }

        /**
         * The client change set identifier or null if unassigned.
         * This value will need to be managed by the offline architecture layer.
         */
        [SQLite.Column("change_set_id")]
        public virtual string ChangeSetId { get; set; }

        /**
         * The unique identifier of the module.
         */
        [SQLite.Column("module_id")]
        public virtual String ModuleId { get; set; }

        /**
         * The unique identifier of the associated presentation.
         */
        [SQLite.Column("presentation_id")]
        public virtual String PresentationId { get; set; }

        /**
         * The name of the associated module version.
         */
        [SQLite.Column("name")]
        public virtual String Name { get; set; }

        /**
         * The sequence for sorting the associated module version.
         */
        [SQLite.Column("sequence")]
        public virtual Nullable<Int16> Sequence { get; set; }

        /**
         * Whether or not to display the associated ModuleVersion in the client menu.
         */
        [SQLite.Column("visible_in_menu_ind")]
        public virtual Boolean IsVisibleInMenu { get; set; }

        /**
         * The unique identifier of the thumbnail document to display in the client menu.
         */
        [SQLite.Column("thumbnail_document_id")]
        public virtual String ThumbnailDocumentId { get; set; }

        /**
         * The flag indicating whether the associated ModuleVersion is active.
         */
        [SQLite.Column("active_ind")]
        public virtual Boolean IsActive { get; set; }

        /**
         * Creation date and time of this entry.
         */
        [SQLite.Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Marked Ignore, so it is never stored or loaded. Clear, Initialize and Save all leave it
        /// untouched.
        /// </summary>
        [SQLite.Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        /**
         * The unique identifier of who created this entry.
         */
        [SQLite.Column("created_id")]
        public virtual String CreatedId { get; set; }

        /**
         * Modified date and time of this entry.
         */
        [SQLite.Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }

        /// <summary>
        /// Not stored, and not touched by any method in this class.
        /// </summary>
        [SQLite.Ignore]
        
        public virtual DateTime? ModifiedDtTmLocal { get; set; }
        /**
         * The unique identifier of who last modified this entry.
         */
        [SQLite.Column("modified_id")]
        public virtual String ModifiedId { get; set; }

        /**
         * Row hash of this entry.
         */
        [SQLite.Column("row_hash")]
        public virtual String RowHash { get; set; }

        /**
         * The row hash needs to be checked against this identifier of a provider of a row hash value.
         */
        [SQLite.Column("row_hash_provider_id")]
        public virtual String RowHashProviderId { get; set; }

        /**
         * Whether the row has been inserted for record keeping purposes only by the admin utility.
         */
        [SQLite.Column("system_defined_ind")]
        public virtual Boolean IsSystemDefined { get; set; }

        /**
         * Whether the row has been previously modified but not yet synchronized. 
         */
        [SQLite.Column("dirty_ind")]
        public virtual Boolean IsDirty { get; set; }

        /**
        * Clears the object back to default parameters state.
        */
        protected virtual void Clear()
        {
            // A null key makes Save generate a new one, so saving a freshly constructed instance
            // always inserts a new row.
            ModuleVersionId = null;
            // These reference columns start as the empty-GUID string rather than null. Save
            // replaces that value only for the key, so these are written as they stand.
            ChangeSetId = Guid.Empty.ToString(); ;
            ModuleId = Guid.Empty.ToString();
            PresentationId = Guid.Empty.ToString(); ;
            Name = null;
            Sequence = null;
            IsVisibleInMenu = false;
            ThumbnailDocumentId = null;
            // New instances default to active.
            IsActive = true;
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString(); ;
            // Left null so that the first Save stamps the current UTC time.
            ModifiedDtTm = default(DateTime?);
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }
        /**
        * Initializes this instance with another validated instance: ModuleVersion.
        * @param moduleVersion An instance of validated ModuleVersion populated with relevant data.
        */
        public void Initialize(ModuleVersion moduleVersion)
        {
            // A null argument copies the values of a newly constructed ModuleVersion. This
            // replaces everything on this instance, including its key.
            if (moduleVersion == null)
            {
                moduleVersion = new ModuleVersion();
            };
            // The two Local date properties are not copied and keep their previous values.
            this.ModuleVersionId = moduleVersion.ModuleVersionId;
            this.ChangeSetId = moduleVersion.ChangeSetId;
            this.ModuleId = moduleVersion.ModuleId;
            this.PresentationId = moduleVersion.PresentationId;
            this.Name = moduleVersion.Name;
            this.Sequence = moduleVersion.Sequence;
            this.IsVisibleInMenu = moduleVersion.IsVisibleInMenu;
            this.ThumbnailDocumentId = moduleVersion.ThumbnailDocumentId;
            this.IsActive = moduleVersion.IsActive;
            this.CreatedDtTm = moduleVersion.CreatedDtTm;
            this.CreatedId = moduleVersion.CreatedId;
            this.ModifiedDtTm = moduleVersion.ModifiedDtTm;
            this.ModifiedId = moduleVersion.ModifiedId;
            this.RowHash = moduleVersion.RowHash;
            this.RowHashProviderId = moduleVersion.RowHashProviderId;
            this.IsSystemDefined = moduleVersion.IsSystemDefined;
            this.IsDirty = moduleVersion.IsDirty;
        }
        /**
         * Reads a record from the database as specified by the given moduleVersionId and populates the current model instance with that record.
         * @param moduleVersionId The identifier of the entry to retrieve from the database.
         * @param coreDatabase The database to use, or null to use the default database.
         */
        public virtual async Task Read(String moduleVersionId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // The identifier is bound through the ? placeholder rather than spliced into the SQL
            // text.
            List<ModuleVersion> list = await coreDatabase.AsyncConnection.QueryAsync<ModuleVersion>("Select * from ModuleVersion mv where mv.module_version_id = ?", moduleVersionId);
            // When no row matches, the instance is left unchanged and no error is raised, so the
            // result does not tell the caller whether a row was found. If several rows match, only
            // the first is used.
            if (list != null && list.Count > 0)
            {
                Initialize(list.FirstOrDefault());
            }
        }
        /**
        * Creates a new instance in the database with the parameters-less model instance set in this object instance.
        * @param coreDatabase The database to use, or null to use the default database.
        */
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both call Save, which inserts or replaces by key. Calling Create
            // with an existing key overwrites that row.
            return await Save(coreDatabase);
        }
        /**
        * Updates an existing instance in database with the parameters-less model instance set in this object instance.
        * @param coreDatabase The database to use, or null to use the default database.
        */
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }
        /**
        * Saves the current parameters-less model instance or updates if the instance exists in database already.
        * If you use Create or Update commands, this should be the underlying method these commands use.
        */
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Only the default value (0001-01-01 00:00) is replaced. A row loaded from the
            // database keeps its original creation time.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }
            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }
            // Stamped only when null. An instance loaded with a modification time keeps that time
            // on later saves unless the caller sets a new one.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }
            // A null, empty or empty-GUID key gets a fresh GUID before the write. The new key
            // stays on this instance, so a second Save replaces the same row instead of adding
            // another.
            if (String.IsNullOrEmpty(this.ModuleVersionId) || this.ModuleVersionId == Guid.Empty.ToString())
            {
                this.ModuleVersionId = Guid.NewGuid().ToString();
            }

            //Save via async method
            int result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            // InsertOrReplaceAsync returns the number of rows written, and zero is reported as
            // false.
            bool wasSavedSuccessfully = result > 0;

            return wasSavedSuccessfully;
        }
        /**
        * Deletes an existing instance from database with the parameters-less model instance set in this object instance (i.e. matches by PrimaryKey).
        * @param coreDatabase The database to use, or null to use the default database.
        */
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Matches the row by the PrimaryKey column module_version_id. A key with no row
            // deletes nothing and returns false instead of throwing.
            int result = await coreDatabase.AsyncConnection.DeleteAsync(this);
            bool wasSavedSuccessfully = result != 0;

            return wasSavedSuccessfully;
        }
    }
}
