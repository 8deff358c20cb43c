#region NameSpaces
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
#endregion

namespace Core.Mobile.Business
{
    /// <summary>
    /// IMPORTANT!BaseApplicationNomenclatureCulture should NEVER be directly instantiated!
    /// </summary>
    public class BaseApplicationNomenclatureCulture : IPersistable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BaseApplicationNomenclatureCulture class.
        /// </summary>
        public BaseApplicationNomenclatureCulture()
        {
            // Clear is virtual, so a derived override runs here before the derived constructor
            // body.
            Clear();
        }

        /// <summary>
        /// Initializes a new instance of the BaseApplicationNomenclatureCulture class.
        /// </summary>
        /// <param name="primaryKey">PrimaryKey</param>
        public BaseApplicationNomenclatureCulture(string primaryKey)
        {
            // Clear has to precede the key assignment, or it would null the key again.
            Clear();

            ApplicationNomenclatureCultureId = primaryKey;
        }

        /// <summary>
        /// Initializes a new instance of the BaseApplicationNomenclatureCulture class.
        /// </summary>
        /// <param name="applicationNomenclatureCulture">ApplicationNomenclatureCulture</param>
         public BaseApplicationNomenclatureCulture(ApplicationNomenclatureCulture applicationNomenclatureCulture)
        {
            Clear();

            // Initialize replaces every column Clear set. The unmapped local-time properties
            // remain null.
            Initialize(applicationNomenclatureCulture);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Primary Key of the BaseApplicationNomenclatureCulture class.  For internal use only.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            // This is an unmapped alias of the key column. [Ignore] keeps the key from being
            // stored twice.
            get { return ApplicationNomenclatureCultureId; }
        }

        /// <summary>
        /// Gets the unique Id of the BaseApplicationNomenclatureCulture class.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            // Same value as PrimaryKey. It is null until assigned or until Save generates a key.
            get { return ApplicationNomenclatureCultureId; }
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationNomenclatureCultureId property. This property corresponds to the 
        /// "Application_nomenclature_culture_id" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[PrimaryKey]
 	 	[Column("application_nomenclature_culture_id")]
        public virtual string ApplicationNomenclatureCultureId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationId property. This property corresponds to the 
        /// "Application_id" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("application_id")]
        public virtual string ApplicationId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the NomenclatureCultureId property. This property corresponds to the 
        /// "Nomenclature_culture_id" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("nomenclature_culture_id")]
        public virtual string NomenclatureCultureId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsDefault property. This property corresponds to the 
        /// "Default_ind" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("default_ind")]
        public virtual bool IsDefault
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsActive property. This property corresponds to the 
        /// "Active_ind" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the CreatedDtTm property. This property corresponds to the 
        /// "Created_dt_tm" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }


 	 	/// <summary>
 	 	/// Gets or sets the CreatedDtTm property. This property corresponds to the 
        /// "Created_dt_tm" field in the "ApplicationNomenclatureCulture" table called CreatedDtTm in the local time.
 	 	/// </summary>
 	 	[Ignore]
        public virtual DateTime? CreatedDtTmLocal
        {
            // This property is not mapped and is never set by Clear, Initialize, Read or Save. It
            // stays null unless a caller fills it.
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the CreatedId property. This property corresponds to the 
        /// "Created_id" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ModifiedDtTm property. This property corresponds to the 
        /// "Modified_dt_tm" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }


 	 	/// <summary>
 	 	/// Gets or sets the ModifiedDtTm property. This property corresponds to the 
        /// "modified_dt_tm" field in the "ApplicationNomenclatureCulture" table called ModifiedDtTmLocal in the local time.
 	 	/// </summary>
 	 	[Ignore]
        public virtual DateTime? ModifiedDtTmLocal
        {
            // Like CreatedDtTmLocal, this is unmapped and left to callers.
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ModifiedId property. This property corresponds to the 
        /// "Modified_id" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the RowHash property. This property corresponds to the 
        /// "Row_Hash" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the RowHashProviderId property. This property corresponds to the 
        /// "Row_Hash_provider_id" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsSystemDefined property. This property corresponds to the 
        /// "System_Defined_ind" field in the "ApplicationNomenclatureCulture" table.
 	 	/// </summary>
 	 	[Column("system_defined_ind")]
        public virtual bool IsSystemDefined
        {
            get;
            set;
        }





        #endregion

        #region Methods


  	 	/// <summary>
 	 	/// This method sets only the primitive properties of the BaseApplicationNomenclatureCulture in order to avoid cyclical calls.
 	 	/// </summary>
 	 	protected virtual void Clear()
        {
            // Table fields
            this.ApplicationNomenclatureCultureId = null;
            // Both reference columns start as the empty-Guid string rather than null, so an
            // unsaved instance holds non-null placeholder ids.
            this.ApplicationId = Guid.Empty.ToString();
            this.NomenclatureCultureId = Guid.Empty.ToString();
            // A new instance is not the default and is active until a caller says otherwise.
            this.IsDefault = false;
            this.IsActive = true;
            // new DateTime() equals DateTime.MinValue, the value Save checks before stamping the
            // creation time. Keep them in step.
            this.CreatedDtTm = new DateTime();
            // Starting non-null means Save's null check on CreatedId only fires if a caller sets
            // it to null.
            this.CreatedId = Guid.Empty.ToString();
            // Both modified fields start null so Save fills them on the first write.
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;


        }

 	 	/// <summary>
        /// Copies all properties of the incoming value to this instance. This method does NOT insert or update the database.
 	 	/// </summary>
 	 	/// <param name="applicationNomenclatureCulture">ApplicationNomenclatureCulture</param>
        public void Initialize(ApplicationNomenclatureCulture applicationNomenclatureCulture)
        {
            // A null argument copies from a freshly constructed ApplicationNomenclatureCulture,
            // resetting this instance instead of throwing.
            if (applicationNomenclatureCulture == null)
            {
                applicationNomenclatureCulture = new ApplicationNomenclatureCulture();
            }

            this.ApplicationNomenclatureCultureId = applicationNomenclatureCulture.ApplicationNomenclatureCultureId;
            this.ApplicationId = applicationNomenclatureCulture.ApplicationId;
            this.NomenclatureCultureId = applicationNomenclatureCulture.NomenclatureCultureId;
            this.IsDefault = applicationNomenclatureCulture.IsDefault;
            this.IsActive = applicationNomenclatureCulture.IsActive;
            this.CreatedDtTm = applicationNomenclatureCulture.CreatedDtTm;
            this.CreatedId = applicationNomenclatureCulture.CreatedId;
            this.ModifiedDtTm = applicationNomenclatureCulture.ModifiedDtTm;
            this.ModifiedId = applicationNomenclatureCulture.ModifiedId;
            this.RowHash = applicationNomenclatureCulture.RowHash;
            this.RowHashProviderId = applicationNomenclatureCulture.RowHashProviderId;
            this.IsSystemDefined = applicationNomenclatureCulture.IsSystemDefined;
        }

 	 	/// <summary>
        /// Initializes all properties of this instance to the values in the database for the given primaryKey.
 	 	/// </summary>
 	 	/// <param name="applicationNomenclatureCultureId">ApplicationNomenclatureCulture unique identifier</param>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
       public virtual async Task Read(string applicationNomenclatureCultureId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                // A null database falls back to the default one; Save and Delete do the same.
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound to the ? placeholder. It is the primary key, so at most one row can
            // match.
            List<ApplicationNomenclatureCulture> applicationNomenclatureCultureList = await coreDatabase.AsyncConnection.QueryAsync<ApplicationNomenclatureCulture>("Select * from ApplicationNomenclatureCulture anc where anc.application_nomenclature_culture_id = ?", applicationNomenclatureCultureId);
            // No match leaves every property as it was, including any earlier key. The caller gets
            // no signal of the miss.
            if (applicationNomenclatureCultureList != null && applicationNomenclatureCultureList.Count > 0)
            {
                this.Initialize(applicationNomenclatureCultureList.FirstOrDefault());
            }
        }

        /// <summary>
        /// Inserts the BaseApplicationNomenclatureCulture instance into the database
        /// </summary>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update are the same call. Insert-or-replace overwrites a row with an
            // existing key and inserts when the key is absent.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Updates the database with the BaseApplicationNomenclatureCulture instance.
        /// </summary>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Method used by Create and Update. Fills in the CreatedId, ModifiedDtTm and ModifiedId properties when missing, generates a new Guid if the primary key property is empty 
        /// and inserts or replaces into the database.
        /// </summary>
        /// <param name="coreDatabase">Optional Core Database.Provide this for faster performance.</param>
        /// <returns>Task</returns>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Only the MinValue default from Clear triggers this; an existing creation time, for
            // example from Read, is preserved.
            if (this.CreatedDtTm == DateTime.MinValue)
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // ModifiedDtTm is filled only when null, so a value already present, loaded or from an
            // earlier save, is written back unchanged.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // Null, empty and the empty-Guid string are all treated as unassigned. Each is
            // replaced with a new Guid, so Id changes during this call.
            if (string.IsNullOrEmpty(ApplicationNomenclatureCultureId) || this.ApplicationNomenclatureCultureId == Guid.Empty.ToString())
            {
                this.ApplicationNomenclatureCultureId = Guid.NewGuid().ToString();
            }

            // InsertOrReplaceAsync returns the number of rows affected; 0 means nothing was
            // written.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0);
        }

        /// <summary>
        /// Deletes the ApplicationNomenclatureCulture from the database.
        /// </summary>
        /// <param name="coreDatabase">Optional Core Database.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // DeleteAsync matches on the [PrimaryKey] column; false means no row carried this key.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this) != 0);
        }
        #endregion
    }
}
