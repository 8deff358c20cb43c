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
    /// Row model for the Nomenclature table. Every constructor runs Clear first, so any field not
    /// set afterwards keeps the default listed there.
    /// </summary>
    public class BaseNomenclature : IPersistable
    {
        /**
        * Public parameters-less constructor.
        */
        public BaseNomenclature()
        {
            Clear();
        }
        public BaseNomenclature(string primaryKey)
        {
            Clear();
            // Only the key is set here. The other columns keep their Clear defaults until Read or
            // Initialize fills them.
            this.NomenclatureId = primaryKey;
        }
        public BaseNomenclature(Nomenclature nomenclature)
        {
            Clear();
            // Initialize overwrites every stored column from the given instance, including the
            // key.
            Initialize(nomenclature);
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
                return NomenclatureId;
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
                return NomenclatureId;
            }
        }
        /**
        * The unique identifier of this specific instance of the model.
        * This value will be auto-populated with a new identifier upon save.
        * This value should also map to: ModelService.ModelId
        */
        [SQLite.PrimaryKey]
        [SQLite.Column("nomenclature_id")]
        public virtual string NomenclatureId { get; set; }

        /**
         * The unique identifier of the culture associated with the Nomenclature.
         */
        [SQLite.Column("culture_id")]
        public virtual String CultureId { get; set; }

        /**
         * The resource code for name resource.
         */
        [SQLite.Column("name_resource_cd")]
        public virtual String NameResourceCd { get; set; }

        /**
         * The resource code for description resource.
         */
        [SQLite.Column("description_resource_cd")]
        public virtual String DescriptionResourceCd { get; set; }

        /**
         * Name of the nomenclature.
         */
        [SQLite.Column("name")]
        public virtual String Name { get; set; }

        /**
         * Description of the nomenclature.
         */
        [SQLite.Column("description")]
        public virtual String Description { get; set; }

        /**
         * Indicates that the associated nomenclature is the system default.
         */
        [SQLite.Column("default_ind")]
        public virtual Boolean IsDefault { get; set; }

        /**
         * Indicates whether the associated nomenclature is visible to clients.
         */
        [SQLite.Column("available_ind")]
        public virtual Nullable<Boolean> IsAvailable { get; set; }

        /**
         * The flag indicating whether the associated nomenclature is active.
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
            NomenclatureId = null;
            // Starts as null here, while NomenclatureCulture starts its CultureId as the
            // empty-GUID string.
            CultureId = null;
            NameResourceCd = null;
            DescriptionResourceCd = null;
            Name = null;
            Description = null;
            IsDefault = false;
            // Nullable, so null means unset, which is distinct from false.
            IsAvailable = null;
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
        * Initializes this instance with another validated instance: Nomenclature.
        * @param nomenclature An instance of validated Nomenclature populated with relevant data.
        */
        public void Initialize(Nomenclature nomenclature)
        {
            // A null argument copies the values of a newly constructed Nomenclature. This replaces
            // everything on this instance, including its key.
            if (nomenclature == null)
            {
                nomenclature = new Nomenclature();
            };
            // The two Local date properties are not copied and keep their previous values.
            this.NomenclatureId = nomenclature.NomenclatureId;
            this.CultureId = nomenclature.CultureId;
            this.NameResourceCd = nomenclature.NameResourceCd;
            this.DescriptionResourceCd = nomenclature.DescriptionResourceCd;
            this.Name = nomenclature.Name;
            this.Description = nomenclature.Description;
            this.IsDefault = nomenclature.IsDefault;
            this.IsAvailable = nomenclature.IsAvailable;
            this.IsActive = nomenclature.IsActive;
            this.CreatedDtTm = nomenclature.CreatedDtTm;
            this.CreatedId = nomenclature.CreatedId;
            this.ModifiedDtTm = nomenclature.ModifiedDtTm;
            this.ModifiedId = nomenclature.ModifiedId;
            this.RowHash = nomenclature.RowHash;
            this.RowHashProviderId = nomenclature.RowHashProviderId;
            this.IsSystemDefined = nomenclature.IsSystemDefined;
            this.IsDirty = nomenclature.IsDirty;
        }
        /**
         * Reads a record from the database as specified by the given nomenclatureId and populates the current model instance with that record.
         * @param nomenclatureId The identifier of the entry to retrieve from the database.
         * @param coreDatabase The database to use, or null to use the default database.
         */
        public virtual async Task Read(String nomenclatureId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // The identifier is bound through the ? placeholder rather than spliced into the SQL
            // text.
            List<Nomenclature> list = await coreDatabase.AsyncConnection.QueryAsync<Nomenclature>("Select * from Nomenclature n where n.nomenclature_id = ?", nomenclatureId);
            // When no row matches, the instance is left unchanged and no error is raised. If
            // several rows match, only the first is used.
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
            // stays on this instance, so a second Save replaces the same row.
            if (String.IsNullOrEmpty(this.NomenclatureId) || this.NomenclatureId == Guid.Empty.ToString())
            {
                this.NomenclatureId = Guid.NewGuid().ToString();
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
            // Matches the row by the PrimaryKey column nomenclature_id. A key with no row deletes
            // nothing and returns false.
            int result = await coreDatabase.AsyncConnection.DeleteAsync(this);
            bool wasSavedSuccessfully = result != 0;

            return wasSavedSuccessfully;
        }
    }
}
