using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Persistent row of the GroupGroup table, linking a parent group id to a child group id.
    /// Properties marked Ignore are never written. Read, Save and Delete act on this instance's own
    /// fields.
    /// </summary>
    public class BaseGroupGroup : IPersistable
    {
        #region Constructors

        public BaseGroupGroup()
        {
            // Clear is virtual, so a subclass override runs here before the subclass constructor
            // body has executed.
            Clear();
        }

        public BaseGroupGroup(string primaryKey)
        {
            // Clear must run first because it resets GroupGroupId to null.
            Clear();
            GroupGroupId = primaryKey;
        }

        public BaseGroupGroup(GroupGroup groupGroup)
        {
            Clear();
            // Initialize overwrites every persisted column Clear set. Neither call touches the two
            // Local time properties.
            Initialize(groupGroup);
        }

        #endregion
        #region Entity Properties

        /// <summary>This read-only value should be overriden to return the value of the
        /// property that serves as the primary key.</summary>
        [Ignore]
        protected virtual String PrimaryKey
        {
            get
            {
                return GroupGroupId;
            }
        }

        /// <summary>This read-only value returns the value of the Id (primary key) for this
        /// instance.</summary>
        [Ignore]
        public virtual String Id
        {
            get
            {
                return GroupGroupId;
            }
        }

        /// <summary>Get/Set valuefor GroupGroupId.- 
        /// </summary>
        [PrimaryKey]
        [Column("group_group_id")]
        public virtual System.String GroupGroupId { get; set; }

        /// <summary>Get/Set valuefor ParentGroupId.- 
        /// </summary>
        [Column("parent_group_id")]
        public virtual System.String ParentGroupId { get; set; }

        /// <summary>Get/Set valuefor ChildGroupId.- 
        /// </summary>
        [Column("child_group_id")]
        public virtual System.String ChildGroupId { get; set; }
        /// <summary>Get/Set valuefor IsActive.-For temporal data [true/false] to indicate the record has not been end-dated in some way.
        /// </summary>
        [Column("active_ind")]
        public virtual System.Boolean IsActive { get; set; }

        /// <summary>Get/Set valuefor CreatedDtTm.-Time stamp of the date and time this version of record was created. 
        /// </summary>
        [Column("created_dt_tm")]
        public virtual System.DateTime CreatedDtTm { get; set; }

        /// <summary>Non-persistent property that holds the CreatedDtTm property (in utc datetime) as the local (native, or machine's timezone) value. 
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        /// <summary>Get/Set valuefor CreatedId.-Id of the User who created this record. 
        /// </summary>
        [Column("created_id")]
        public virtual System.String CreatedId { get; set; }

        /// <summary>Get/Set valuefor ModifiedDtTm.-Time stamp of the date and time this version of record was modified. 
        /// </summary>
        [Column("modified_dt_tm")]
        public virtual Nullable<DateTime> ModifiedDtTm { get; set; }

        /// <summary>Non-persistent property that holds the ModifiedDtTm property (in utc datetime) as the local (native, or machine's timezone) value. 
        /// </summary>
        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }

        /// <summary>Get/Set valuefor ModifiedId.-Id of the User who modified this record. 
        /// </summary>
        [Column("modified_id")]
        public virtual System.String ModifiedId { get; set; }

        /// <summary>Get/Set valuefor RowHash.-A hashed value of the minimal subset of real values in this row, used as a unique check for changes across systems and in synchronizations.  Only, required of root pillar entities - which any entity that is also sent to a partner or downstream system is also a root pillar - other types do not require a rowHash. 
        /// </summary>
        [Column("row_hash")]
        public virtual System.String RowHash { get; set; }

        /// <summary>Get/Set valuefor RowHashProviderId.-Identifies the original source of the row hash. Used when the data is exchanged between multiple systems, so that a proper comparison can be performed.
        /// </summary>
        [Column("row_hash_provider_id")]
        public virtual System.String RowHashProviderId { get; set; }

        /// <summary>Get/Set valuefor IsSystemDefined.-This flag is [true/false] to indicate that this record is core (or canonical) to the definitions of the entity it represents.  This is usually delivered as canned data from the product, but not always.  If the record is core to the definition and is differentiated but users as "this cannot be deleted" then set this flag. Ad hoc data and individual user defined data would be [false].
        /// </summary>
        [Column("system_defined_ind")]
        public virtual System.Boolean IsSystemDefined { get; set; }

        /// <summary>Get/Set valuefor IsDirty.-Used when the database interface is deferring synchronization with the local database.  A value of true indicates the row has been changed but not written to disk.  When false, all rows are not inconsistent between the two.  Optimizations by the database interface can be implemented for large amounts of update, create, or delete operations.
        /// </summary>
        [Column("dirty_ind")]
        public virtual System.Boolean IsDirty { get; set; }

        #endregion

        #region Instance Methods

        /// <summary>This method should be overriden to reset all the properties of the instance
        /// back to default and suitable for a new record instance.  Defaults and
        /// derived properties are also set in this method.  If not overriden then
        /// it will only set the defaults of this base entity.</summary>
        protected virtual void Clear()
        {
            this.GroupGroupId = null;
            // Both ends of the link start as the empty-GUID text. Save never checks or replaces
            // them, so an unset link is written with these values.
            this.ParentGroupId = Guid.Empty.ToString();
            this.ChildGroupId = Guid.Empty.ToString();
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

        /// <summary>Intialize copies the data from the supplied instance into the properties of this
        /// instance.  A null argument is treated as a new, default instance.</summary>
        public void Initialize(GroupGroup groupGroup)
        {
            // A null source copies whatever a freshly constructed GroupGroup holds, resetting this
            // instance to that type's defaults.
            if (groupGroup == null)
            {
                groupGroup = new GroupGroup();
            }

            GroupGroupId = groupGroup.GroupGroupId;
            ParentGroupId = groupGroup.ParentGroupId;
            ChildGroupId = groupGroup.ChildGroupId;
            IsActive = groupGroup.IsActive;
            CreatedDtTm = groupGroup.CreatedDtTm;
            CreatedId = groupGroup.CreatedId;
            ModifiedDtTm = groupGroup.ModifiedDtTm;
            ModifiedId = groupGroup.ModifiedId;
            RowHash = groupGroup.RowHash;
            RowHashProviderId = groupGroup.RowHashProviderId;
            IsSystemDefined = groupGroup.IsSystemDefined;
            IsDirty = groupGroup.IsDirty;
        }

        public virtual async System.Threading.Tasks.Task Read(String groupGroupId, ICoreDatabase coreDatabase)
        {
            // A null database falls back to the default one, as in Save and Delete.
            if (coreDatabase == null) coreDatabase = DBManager.GetDefaultDatabase();
            // GroupGroup is not a keyword, so no quoting is needed here. The id is bound as a
            // parameter.
            List<GroupGroup> results =
                await coreDatabase.AsyncConnection.QueryAsync<GroupGroup>(
                    @"Select * from GroupGroup gg where gg.group_group_id = ?", groupGroupId);
            // On no match the instance keeps its current values. Read returns nothing, so a miss
            // shows only as unchanged fields.
            if (results != null && results.Count() > 0)
            {
                // group_group_id is the primary key, so at most one row comes back.
                GroupGroup groupGroup = results.FirstOrDefault();
                Initialize(groupGroup);
            }
        }

        /// <summary>
        /// Create and Update are identical. Both call Save, which inserts or replaces by primary
        /// key.
        /// </summary>
        public async System.Threading.Tasks.Task<Boolean> Create(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        public async System.Threading.Tasks.Task<Boolean> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        public virtual async System.Threading.Tasks.Task<Boolean> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null) coreDatabase = DBManager.GetDefaultDatabase();
            // Audit fields are filled only when absent. The DateTime default in CreatedDtTm
            // becomes the current UTC time. A ModifiedDtTm that is already set is kept as it is,
            // not updated. Null user ids become the empty-GUID text.
            if (CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();

            // A null, empty or empty-GUID key counts as a new record. The new key is set on this
            // instance before the write, so the caller sees it after Save.
            if (String.IsNullOrEmpty(GroupGroupId) || GroupGroupId == Guid.Empty.ToString())
            {
                //generate the primary key
                GroupGroupId = Guid.NewGuid().ToString();
            }

            // Success means InsertOrReplace affected at least one row. A row that already has this
            // key is replaced with all of this instance's columns.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0 ? true : false;
        }

        public async System.Threading.Tasks.Task<Boolean> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null) coreDatabase = DBManager.GetDefaultDatabase();
            // Deletion matches on the primary key. No matching row means zero affected rows and a
            // false result.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0 ? true : false;
        }

        #endregion

    }
}
