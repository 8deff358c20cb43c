/*
 * Holds one module row, with presentation link, name, optional menu sequence, menu visibility,
 * thumbnail document and audit columns. It reads, writes and deletes that row through an
 * ICoreDatabase's async SQLite connection. Every constructor calls Clear, then either sets just
 * the key or copies a Module through Initialize. Read fills this instance from the row with a
 * given id. Create and Update both call Save, which fills audit fields and a missing key and then
 * does one insert-or-replace. A null database argument falls back to
 * DBManager.GetDefaultDatabase() in each of these methods.
 */
namespace Core.Mobile.Business
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using SQLite;
    using Core.Mobile.Common;
    
    public class BaseModule : IPersistable
    {
        public BaseModule()
        {
            Clear();
        }
        
        /// <summary>
        /// No database read here: only ModuleId is set, and the remaining columns keep Clear's
        /// defaults.
        /// </summary>
        public BaseModule(string primaryKey)
        {
            Clear();
    
            this.ModuleId = primaryKey;
        }

        /// <summary>
        /// Clear's defaults are all overwritten by Initialize; a null argument becomes a new
        /// Module, so the result then carries that type's defaults.
        /// </summary>
        public BaseModule(Module module)
        {
            Clear();

            Initialize(module);
        }

        [Ignore]
        protected virtual string PrimaryKey { get { return this.ModuleId; } }

        [Ignore]
        public virtual string Id { get { return this.ModuleId; } }
        /// <summary>
        /// InsertOrReplaceAsync and DeleteAsync identify the row by this [PrimaryKey] column; Save
        /// fills it with a new GUID when it is null, empty or Guid.Empty.
        /// </summary>
        [PrimaryKey]
        [Column("module_id")]
        public virtual string ModuleId
        {
            get;
            set;
        }

        [Column("presentation_id")]
        public virtual string PresentationId
        {
            get;
            set;
        }

        [Column("name")]
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a module can be stored with no sequence; Clear leaves it null.
        /// </summary>
        [Column("sequence")]
        public virtual short? Sequence
        {
            get;
            set;
        }

        [Column("visible_in_menu_ind")]
        public virtual bool IsVisibleInMenu
        {
            get;
            set;
        }

        [Column("thumbnail_document_id")]
        public virtual string ThumbnailDocumentId
        {
            get;
            set;
        }

        [Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Ignored by sqlite-net; Save never sets this or ModifiedDtTmLocal, and Initialize does
        /// not copy them.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }

        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }

        [Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

        [Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined
        {
            get;
            set;
        }

        [Column("dirty_ind")]
        public virtual bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// PresentationId and CreatedId start as Guid.Empty's string form rather than null, while
        /// Name starts null. CreatedDtTm at default(DateTime) and ModifiedDtTm at null are the
        /// markers Save replaces with the current UTC time, and IsActive starts true.
        /// </summary>
        protected virtual void Clear()
        {
            this.ModuleId = null;
            
            
            PresentationId = Guid.Empty.ToString();
    
            
            Name = null;
            
            
            Sequence = default(short?);
            
            
            IsVisibleInMenu = false;
            
            
            ThumbnailDocumentId = null;
            
            
            IsActive = true;
            
            
            CreatedDtTm = default(DateTime);
            
            
            CreatedId = Guid.Empty.ToString();
    
            
            ModifiedDtTm = default(DateTime?);
            
            
            ModifiedId = null;
            
            
            RowHash = null;
            
            
            RowHashProviderId = null;
            
            
            IsSystemDefined = false;
            
            
            IsDirty = false;
            
        }

        /// <summary>
        /// Copies each mapped column from the argument; being public, it also serves Read to
        /// overwrite this instance with a loaded row.
        /// </summary>
        public void Initialize(Module module)
        {
            if (module == null)
            {
                module = new Module();
            }

        
            this.ModuleId = module.ModuleId;
            
            
            this.PresentationId = module.PresentationId;
            
            
            this.Name = module.Name;
            
            
            this.Sequence = module.Sequence;
            
            
            this.IsVisibleInMenu = module.IsVisibleInMenu;
            
            
            this.ThumbnailDocumentId = module.ThumbnailDocumentId;
            
            
            this.IsActive = module.IsActive;
            
            
            this.CreatedDtTm = module.CreatedDtTm;
            
            
            this.CreatedId = module.CreatedId;
            
            
            this.ModifiedDtTm = module.ModifiedDtTm;
            
            
            this.ModifiedId = module.ModifiedId;
            
            
            this.RowHash = module.RowHash;
            
            
            this.RowHashProviderId = module.RowHashProviderId;
            
            
            this.IsSystemDefined = module.IsSystemDefined;
            
            
            this.IsDirty = module.IsDirty;
            
        }

        /// <summary>
        /// The module id is bound to the ? placeholder. When no row matches, this instance keeps
        /// its prior values.
        /// </summary>
        public virtual async Task Read(string moduleId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            string query = "Select * from Module m where m.module_id = ?";
            var entities = await coreDatabase.AsyncConnection.QueryAsync<Module>(query, moduleId);

            if (entities != null && entities.Count > 0)
            {
                this.Initialize(entities.FirstOrDefault());
            }
        }
        
        /// <summary>
        /// Create and Update are interchangeable, since both go through Save's insert-or-replace.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        /// <summary>
        /// Example: a default-constructed module gets CreatedDtTm and ModifiedDtTm of now in UTC,
        /// keeps its CreatedId of Guid.Empty's string, gets ModifiedId of Guid.Empty's string and a
        /// new GUID key, then is written.
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }
            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }
            // Stamped only when null, so repeat saves of one instance keep the first modification
            // time unless the caller changes it.
            if (!this.ModifiedDtTm.HasValue)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }
            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }
    
            // The generated key stays on this instance, so Id returns it once Save completes.
            if (string.IsNullOrEmpty(this.ModuleId) || this.ModuleId == Guid.Empty.ToString())
            {
                this.ModuleId = System.Guid.NewGuid().ToString();
            }

            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Removes the row matching ModuleId; false means no row was affected.
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
