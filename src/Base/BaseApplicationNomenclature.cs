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
    /// IMPORTANT!BaseApplicationNomenclature should NEVER be directly instantiated!
    /// </summary>
    public class BaseApplicationNomenclature : IPersistable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BaseApplicationNomenclature class.
        /// </summary>
        public BaseApplicationNomenclature()
        {
            // Clear is virtual, so a derived override runs here before the derived constructor
            // body.
            Clear();
        }

        /// <summary>
        /// Initializes a new instance of the BaseApplicationNomenclature class.
        /// </summary>
        /// <param name="primaryKey">PrimaryKey</param>
        public BaseApplicationNomenclature(string primaryKey)
        {
            // Clear first; run afterwards it would null the key assigned next.
            Clear();

            ApplicationNomenclatureId = primaryKey;
        }

        /// <summary>
        /// Initializes a new instance of the BaseApplicationNomenclature class.
        /// </summary>
        /// <param name="applicationNomenclature">ApplicationNomenclature</param>
         public BaseApplicationNomenclature(ApplicationNomenclature applicationNomenclature)
        {
            Clear();

            // Initialize overwrites every column Clear set. The unmapped local-time properties
            // stay null.
            Initialize(applicationNomenclature);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Primary Key of the BaseApplicationNomenclature class.  For internal use only.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            // This is an unmapped alias of the key column. [Ignore] keeps it from being stored as
            // a second column.
            get { return ApplicationNomenclatureId; }
        }

        /// <summary>
        /// Gets the unique Id of the BaseApplicationNomenclature class.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            // Same value as PrimaryKey. It is null until assigned or until Save generates a key.
            get { return ApplicationNomenclatureId; }
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationNomenclatureId property. This property corresponds to the 
        /// "Application_nomenclature_id" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[PrimaryKey]
 	 	[Column("application_nomenclature_id")]
        public virtual string ApplicationNomenclatureId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationId property. This property corresponds to the 
        /// "Application_id" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("application_id")]
        public virtual string ApplicationId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationTypeCd property. This property corresponds to the 
        /// "Application_type_cd" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("application_type_cd")]
        public virtual string ApplicationTypeCd
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the NomenclatureId property. This property corresponds to the 
        /// "Nomenclature_id" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("nomenclature_id")]
        public virtual string NomenclatureId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsActive property. This property corresponds to the 
        /// "Active_ind" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the CreatedDtTm property. This property corresponds to the 
        /// "Created_dt_tm" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }


 	 	/// <summary>
 	 	/// Gets or sets the CreatedDtTm property. This property corresponds to the 
        /// "Created_dt_tm" field in the "ApplicationNomenclature" table called CreatedDtTm in the local time.
 	 	/// </summary>
 	 	[Ignore]
        public virtual DateTime? CreatedDtTmLocal
        {
            // This property is not mapped and is never set by Clear, Initialize, Read or Save, so
            // it stays null unless a caller fills it.
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the CreatedId property. This property corresponds to the 
        /// "Created_id" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ModifiedDtTm property. This property corresponds to the 
        /// "Modified_dt_tm" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }


 	 	/// <summary>
 	 	/// Gets or sets the ModifiedDtTm property. This property corresponds to the 
        /// "modified_dt_tm" field in the "ApplicationNomenclature" table called ModifiedDtTmLocal in the local time.
 	 	/// </summary>
 	 	[Ignore]
        public virtual DateTime? ModifiedDtTmLocal
        {
            // Like CreatedDtTmLocal, this is unmapped and only set by callers.
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ModifiedId property. This property corresponds to the 
        /// "Modified_id" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the RowHash property. This property corresponds to the 
        /// "Row_Hash" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the RowHashProviderId property. This property corresponds to the 
        /// "Row_Hash_provider_id" field in the "ApplicationNomenclature" table.
 	 	/// </summary>
 	 	[Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsSystemDefined property. This property corresponds to the 
        /// "System_Defined_ind" field in the "ApplicationNomenclature" table.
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
 	 	/// This method sets only the primitive properties of the BaseApplicationNomenclature in order to avoid cyclical calls.
 	 	/// </summary>
 	 	protected virtual void Clear()
        {
            // Table fields
            this.ApplicationNomenclatureId = null;
            // These three reference columns start null, unlike CreatedId, which starts as the
            // empty-Guid string. An unsaved instance therefore carries no placeholder ids.
            this.ApplicationId = null;
            this.ApplicationTypeCd = null;
            this.NomenclatureId = null;
            this.IsActive = true;
            // new DateTime() equals DateTime.MinValue, which Save treats as "creation time not yet
            // set". Change both together.
            this.CreatedDtTm = new DateTime();
            this.CreatedId = Guid.Empty.ToString();
            // Left null so Save stamps both modified fields on the first write.
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;


        }

 	 	/// <summary>
        /// Copies all properties of the incoming value to this instance. This method does NOT insert or update the database.
 	 	/// </summary>
 	 	/// <param name="applicationNomenclature">ApplicationNomenclature</param>
        public void Initialize(ApplicationNomenclature applicationNomenclature)
        {
            // A null argument copies from a freshly constructed ApplicationNomenclature, resetting
            // this instance rather than throwing.
            if (applicationNomenclature == null)
            {
                applicationNomenclature = new ApplicationNomenclature();
            }

            this.ApplicationNomenclatureId = applicationNomenclature.ApplicationNomenclatureId;
            this.ApplicationId = applicationNomenclature.ApplicationId;
            this.ApplicationTypeCd = applicationNomenclature.ApplicationTypeCd;
            this.NomenclatureId = applicationNomenclature.NomenclatureId;
            this.IsActive = applicationNomenclature.IsActive;
            this.CreatedDtTm = applicationNomenclature.CreatedDtTm;
            this.CreatedId = applicationNomenclature.CreatedId;
            this.ModifiedDtTm = applicationNomenclature.ModifiedDtTm;
            this.ModifiedId = applicationNomenclature.ModifiedId;
            this.RowHash = applicationNomenclature.RowHash;
            this.RowHashProviderId = applicationNomenclature.RowHashProviderId;
            this.IsSystemDefined = applicationNomenclature.IsSystemDefined;
        }

 	 	/// <summary>
        /// Initializes all properties of this instance to the values in the database for the given primaryKey.
 	 	/// </summary>
 	 	/// <param name="applicationNomenclatureId">ApplicationNomenclature unique identifier</param>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
       public virtual async Task Read(string applicationNomenclatureId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                // A null database falls back to the default one, here and in Save and Delete.
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound to the ? placeholder. It is the primary key, so at most one row can
            // match.
            List<ApplicationNomenclature> applicationNomenclatureList = await coreDatabase.AsyncConnection.QueryAsync<ApplicationNomenclature>("Select * from ApplicationNomenclature an where an.application_nomenclature_id = ?", applicationNomenclatureId);
            // If nothing matches, this instance keeps its previous values. Nothing in the return
            // value marks the miss.
            if (applicationNomenclatureList != null && applicationNomenclatureList.Count > 0)
            {
                this.Initialize(applicationNomenclatureList.FirstOrDefault());
            }
        }

        /// <summary>
        /// Inserts the BaseApplicationNomenclature instance into the database
        /// </summary>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Identical to Update, because both call Save. Insert-or-replace overwrites an
            // existing row with the same key instead of failing.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Updates the database with the BaseApplicationNomenclature instance.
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

            // Only the MinValue default from Clear triggers this; a creation time loaded by Read
            // is kept.
            if (this.CreatedDtTm == DateTime.MinValue)
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // This is set only when null, so a second save of the same instance writes the first
            // modified time again.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // Null, empty and the empty-Guid string all count as "no key". Each gets a new Guid,
            // so Id differs after the call.
            if (string.IsNullOrEmpty(ApplicationNomenclatureId) || this.ApplicationNomenclatureId == Guid.Empty.ToString())
            {
                this.ApplicationNomenclatureId = Guid.NewGuid().ToString();
            }

            // The result is the affected row count; 0 means no row was written.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0);
        }

        /// <summary>
        /// Deletes the ApplicationNomenclature from the database.
        /// </summary>
        /// <param name="coreDatabase">Optional Core Database.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // DeleteAsync deletes by the [PrimaryKey] column. It returns false when no row had
            // this key.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this) != 0);
        }
        #endregion
    }
}
