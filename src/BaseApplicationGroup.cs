/*
 * Maps one row of the ApplicationGroup table, which links an application id to a group id, through
 * SQLite-net attributes. Constructors call Clear and then optionally set the key or copy another
 * ApplicationGroup. Read loads by application_group_id, and Create and Update both defer to Save,
 * which fills audit defaults and a GUID key before an insert-or-replace. Delete removes by the
 * same key, and each database method uses the default database when passed null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseApplicationGroup
        : IPersistable
    {
        #region Constructors and Destructors


        public BaseApplicationGroup()
        {
            Clear();
        }


        public BaseApplicationGroup(string primaryKey)
        {
            Clear();
            this.ApplicationGroupId = primaryKey;
        }


        public BaseApplicationGroup(ApplicationGroup applicationGroup)
        {
            Clear();
            Initialize(applicationGroup);
        }


        #endregion



        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return this.ApplicationGroupId; }
        }


        [Ignore]
        public virtual string Id
        {
            get { return this.ApplicationGroupId; }
        }


        /// <summary>
        /// Primary key used for the insert-or-replace and delete calls; the two link columns are
        /// not part of it.
        /// </summary>
        [PrimaryKey]
        [Column("application_group_id")]
        public virtual string ApplicationGroupId { get; set; }

        /// <summary>
        /// Clear sets this and GroupId to the empty-GUID string rather than null.
        /// </summary>
        [Column("application_id")]
        public virtual string ApplicationId { get; set; }

        [Column("group_id")]
        public virtual string GroupId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId { get; set; }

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
        /// Besides the link ids, CreatedId gets the empty-GUID string. CreatedDtTm at MinValue and
        /// ModifiedDtTm at null mark both timestamps for Save to fill.
        /// </summary>
        protected virtual void Clear()
        {
            ApplicationGroupId = null;
            ApplicationId = Guid.Empty.ToString();
            GroupId = Guid.Empty.ToString();
            IsActive = true;
            CreatedDtTm = DateTime.MinValue;
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }



        /// <summary>
        /// Copies every mapped column; a null argument is replaced with a new ApplicationGroup
        /// instead of raising an error.
        /// </summary>
        public void Initialize(ApplicationGroup applicationGroup)
        {
            if (applicationGroup == null)
            {
                applicationGroup = new ApplicationGroup();
            }

            ApplicationGroupId = applicationGroup.ApplicationGroupId;
            ApplicationId = applicationGroup.ApplicationId;
            GroupId = applicationGroup.GroupId;
            IsActive = applicationGroup.IsActive;
            CreatedDtTm = applicationGroup.CreatedDtTm;
            CreatedId = applicationGroup.CreatedId;
            ModifiedDtTm = applicationGroup.ModifiedDtTm;
            ModifiedId = applicationGroup.ModifiedId;
            RowHash = applicationGroup.RowHash;
            RowHashProviderId = applicationGroup.RowHashProviderId;
            IsSystemDefined = applicationGroup.IsSystemDefined;
        }





        /// <summary>
        /// Copies the first row whose application_group_id matches; with no match the current
        /// values stay as they are.
        /// </summary>
        public virtual async Task Read(string applicationGroupId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var entities = 
                await coreDatabase.AsyncConnection.QueryAsync<ApplicationGroup>("Select * from ApplicationGroup ag where ag.application_group_id = ?", 
                              applicationGroupId);
            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }



        /// <summary>
        /// Same path as Update: Save decides between insert and replace by primary key.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }




        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }




        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            if (CreatedDtTm == DateTime.MinValue) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();
            // Only a null, empty or empty-GUID key is replaced, so an existing key is written back
            // unchanged.
            if (string.IsNullOrEmpty(ApplicationGroupId) || ApplicationGroupId == Guid.Empty.ToString()) this.ApplicationGroupId = System.Guid.NewGuid().ToString();
            // True when the insert-or-replace reports at least one row.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }



        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Deletes the row with this ApplicationGroupId; false when no row had it.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
