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
    /// IMPORTANT!BaseApplicationHostHeader should NEVER be directly instantiated!
    /// </summary>
    public class BaseApplicationHostHeader : IPersistable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the BaseApplicationHostHeader class.
        /// </summary>
        public BaseApplicationHostHeader()
        {
            // Clear is virtual, so an override in a derived class runs here, before that class's
            // own constructor body has executed.
            Clear();
        }

        /// <summary>
        /// Initializes a new instance of the BaseApplicationHostHeader class.
        /// </summary>
        /// <param name="primaryKey">PrimaryKey</param>
        public BaseApplicationHostHeader(string primaryKey)
        {
            // Clear must run first. Run after the assignment, it would reset
            // ApplicationHostHeaderId to null.
            Clear();

            ApplicationHostHeaderId = primaryKey;
        }

        /// <summary>
        /// Initializes a new instance of the BaseApplicationHostHeader class.
        /// </summary>
        /// <param name="applicationHostHeader">ApplicationHostHeader</param>
         public BaseApplicationHostHeader(ApplicationHostHeader applicationHostHeader)
        {
            Clear();

            // Initialize overwrites every column Clear just set. The local-time properties are
            // touched by neither, so they stay null.
            Initialize(applicationHostHeader);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Primary Key of the BaseApplicationHostHeader class.  For internal use only.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            // This is an alias of the mapped key column. [Ignore] keeps it out of the table so the
            // key is not stored twice.
            get { return ApplicationHostHeaderId; }
        }

        /// <summary>
        /// Gets the unique Id of the BaseApplicationHostHeader class.
        /// </summary>
        [Ignore]
        public virtual string Id
        {
            // Same value as PrimaryKey. It is null until a key is assigned or Save generates one.
            get { return ApplicationHostHeaderId; }
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationHostHeaderId property. This property corresponds to the 
        /// "Application_host_header_id" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[PrimaryKey]
 	 	[Column("application_host_header_id")]
        public virtual string ApplicationHostHeaderId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ApplicationId property. This property corresponds to the 
        /// "Application_id" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("application_id")]
        public virtual string ApplicationId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the HostHeader property. This property corresponds to the 
        /// "Host_header" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("host_header")]
        public virtual string HostHeader
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsActive property. This property corresponds to the 
        /// "Active_ind" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the CreatedDtTm property. This property corresponds to the 
        /// "Created_dt_tm" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }


 	 	/// <summary>
 	 	/// Gets or sets the CreatedDtTm property. This property corresponds to the 
        /// "Created_dt_tm" field in the "ApplicationHostHeader" table called CreatedDtTm in the local time.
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
        /// "Created_id" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ModifiedDtTm property. This property corresponds to the 
        /// "Modified_dt_tm" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }


 	 	/// <summary>
 	 	/// Gets or sets the ModifiedDtTm property. This property corresponds to the 
        /// "modified_dt_tm" field in the "ApplicationHostHeader" table called ModifiedDtTmLocal in the local time.
 	 	/// </summary>
 	 	[Ignore]
        public virtual DateTime? ModifiedDtTmLocal
        {
            // Like CreatedDtTmLocal, this is unmapped and only ever set by callers.
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the ModifiedId property. This property corresponds to the 
        /// "Modified_id" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the RowHash property. This property corresponds to the 
        /// "Row_Hash" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the RowHashProviderId property. This property corresponds to the 
        /// "Row_Hash_provider_id" field in the "ApplicationHostHeader" table.
 	 	/// </summary>
 	 	[Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

 	 	/// <summary>
 	 	/// Gets or sets the IsSystemDefined property. This property corresponds to the 
        /// "System_Defined_ind" field in the "ApplicationHostHeader" table.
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
 	 	/// This method sets only the primitive properties of the BaseApplicationHostHeader in order to avoid cyclical calls.
 	 	/// </summary>
 	 	protected virtual void Clear()
        {
            // Table fields
            this.ApplicationHostHeaderId = null;
            // ApplicationId starts as the empty-Guid string rather than null, so an unsaved
            // instance already holds a non-null reference value.
            this.ApplicationId = Guid.Empty.ToString();
            this.HostHeader = "";
            this.IsActive = true;
            // new DateTime() equals DateTime.MinValue, the value Save checks before stamping the
            // creation time. Keep the two in step.
            this.CreatedDtTm = new DateTime();
            // Because this starts non-null, Save's null check on CreatedId only fires if a caller
            // sets it to null.
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            // ModifiedDtTm and ModifiedId start null so that Save fills both on the first write.
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;


        }

 	 	/// <summary>
        /// Copies all properties of the incoming value to this instance. This method does NOT insert or update the database.
 	 	/// </summary>
 	 	/// <param name="applicationHostHeader">ApplicationHostHeader</param>
        public void Initialize(ApplicationHostHeader applicationHostHeader)
        {
            // A null argument copies from a freshly constructed ApplicationHostHeader, resetting
            // this instance instead of throwing.
            if (applicationHostHeader == null)
            {
                applicationHostHeader = new ApplicationHostHeader();
            }

            this.ApplicationHostHeaderId = applicationHostHeader.ApplicationHostHeaderId;
            this.ApplicationId = applicationHostHeader.ApplicationId;
            this.HostHeader = applicationHostHeader.HostHeader;
            this.IsActive = applicationHostHeader.IsActive;
            this.CreatedDtTm = applicationHostHeader.CreatedDtTm;
            this.CreatedId = applicationHostHeader.CreatedId;
            this.ModifiedDtTm = applicationHostHeader.ModifiedDtTm;
            this.ModifiedId = applicationHostHeader.ModifiedId;
            this.RowHash = applicationHostHeader.RowHash;
            this.RowHashProviderId = applicationHostHeader.RowHashProviderId;
            this.IsSystemDefined = applicationHostHeader.IsSystemDefined;
        }

 	 	/// <summary>
        /// Initializes all properties of this instance to the values in the database for the given primaryKey.
 	 	/// </summary>
 	 	/// <param name="applicationHostHeaderId">ApplicationHostHeader unique identifier</param>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
       public virtual async Task Read(string applicationHostHeaderId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                // A null database falls back to the default one. Save and Delete follow the same
                // rule.
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound to the ? placeholder. It is the primary key, so at most one row can
            // match.
            List<ApplicationHostHeader> applicationHostHeaderList = await coreDatabase.AsyncConnection.QueryAsync<ApplicationHostHeader>("Select * from ApplicationHostHeader ahh where ahh.application_host_header_id = ?", applicationHostHeaderId);
            // With no matching row this instance keeps its previous values and Read returns
            // nothing to signal the miss.
            if (applicationHostHeaderList != null && applicationHostHeaderList.Count > 0)
            {
                this.Initialize(applicationHostHeaderList.FirstOrDefault());
            }
        }

        /// <summary>
        /// Inserts the BaseApplicationHostHeader instance into the database
        /// </summary>
        /// <param name="coreDatabase">Optional CoreDatabase.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both end in Save's insert-or-replace. Create on an existing key
            // overwrites that row, and Update on a missing key inserts one.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Updates the database with the BaseApplicationHostHeader instance.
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

            // Only the MinValue default left by Clear triggers this. A creation time already set,
            // for example by Read, is kept.
            if (this.CreatedDtTm == DateTime.MinValue)
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // This is filled only when null, so saving an instance that already carries a value
            // writes that value unchanged.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // Null, empty and the empty-Guid string all count as unassigned and get a fresh Guid.
            // Id therefore changes during this call.
            if (string.IsNullOrEmpty(ApplicationHostHeaderId) || this.ApplicationHostHeaderId == Guid.Empty.ToString())
            {
                this.ApplicationHostHeaderId = Guid.NewGuid().ToString();
            }

            // InsertOrReplaceAsync returns the affected row count; 0 means nothing was written.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0);
        }

        /// <summary>
        /// Deletes the ApplicationHostHeader from the database.
        /// </summary>
        /// <param name="coreDatabase">Optional Core Database.Provide this for faster performance</param>
        /// <returns>Task</returns>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // DeleteAsync matches on the [PrimaryKey] column, so false means no row had this key.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this) != 0);
        }
        #endregion
    }
}
