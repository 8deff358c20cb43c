/*
 * Maps a change set to the SQLite ChangeSet table through sqlite-net, keyed by change_set_id and
 * tied to one entity by its type code and id. Constructors run Clear and may then copy a ChangeSet
 * row in with Initialize, which Read also uses after querying by key. Save stamps missing audit
 * fields and a key and then inserts or replaces the row, and Create and Update simply call it. A
 * null database means DBManager's default one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseChangeSet
        : IPersistable
    {
        #region Constructors and Destructors


        public BaseChangeSet()
        {
            Clear();
        }


        /// <summary>
        /// Only the key is set; the other fields keep Clear's defaults until Initialize or Read
        /// fills them.
        /// </summary>
        public BaseChangeSet(string primaryKey)
        {
            Clear();
            this.ChangeSetId = primaryKey;
        }


        public BaseChangeSet(ChangeSet changeSet)
        {
            Clear();
            Initialize(changeSet);
        }


        #endregion



        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return this.ChangeSetId; }
        }


        [Ignore]
        public virtual string Id
        {
            get { return this.ChangeSetId; }
        }

        [PrimaryKey]
        [Column("change_set_id")]
        public virtual string ChangeSetId { get; set; }

        [Column("change_set_type_cd")]
        public virtual string ChangeSetTypeCd { get; set; }

        [Column("entity_type_cd")]
        public virtual string EntityTypeCd { get; set; }

        [Column("entity_id")]
        public virtual string EntityId { get; set; }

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

        [Column("available_ind")]
        public virtual bool IsAvailable { get; set; }

        [Column("row_hash")]
        public virtual string RowHash { get; set; }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }



        /// <summary>
        /// IsActive starts true and IsAvailable false. A CreatedDtTm of DateTime.MinValue and a
        /// null ModifiedDtTm are the markers that make Save stamp the current UTC time, so these
        /// defaults must stay in step with Save.
        /// </summary>
        protected virtual void Clear()
        {
            ChangeSetId = null;
            ChangeSetTypeCd = null;
            EntityTypeCd = null;
            EntityId = null;
            IsActive = true;
            CreatedDtTm = DateTime.MinValue;
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            IsAvailable = false;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }



        /// <summary>
        /// Copies each stored field from the row, overwriting the key too; the Local times are left
        /// alone. A null row is swapped for a new ChangeSet rather than throwing.
        /// </summary>
        public void Initialize(ChangeSet changeSet)
        {
            if (changeSet == null)
            {
                changeSet = new ChangeSet();
            }

            ChangeSetId = changeSet.ChangeSetId;
            ChangeSetTypeCd = changeSet.ChangeSetTypeCd;
            EntityTypeCd = changeSet.EntityTypeCd;
            EntityId = changeSet.EntityId;
            IsActive = changeSet.IsActive;
            CreatedDtTm = changeSet.CreatedDtTm;
            CreatedId = changeSet.CreatedId;
            ModifiedDtTm = changeSet.ModifiedDtTm;
            ModifiedId = changeSet.ModifiedId;
            IsAvailable = changeSet.IsAvailable;
            RowHash = changeSet.RowHash;
            RowHashProviderId = changeSet.RowHashProviderId;
            IsSystemDefined = changeSet.IsSystemDefined;
        }





        public virtual async Task Read(string changeSetId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound to the ? parameter by sqlite-net; when no row matches, the object
            // keeps its current values.
            var entities = 
                await coreDatabase.AsyncConnection.QueryAsync<ChangeSet>("Select * from ChangeSet cs where cs.change_set_id = ?", 
                              changeSetId);
            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }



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

            // Example: a change set made with the key constructor and given the Guid.Empty text as
            // its key gets a fresh Guid string as key on Save, and both timestamps are set to the
            // current UTC time. The same replacement happens for a null or empty key.
            if (CreatedDtTm == DateTime.MinValue) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();
            if (string.IsNullOrEmpty(ChangeSetId) || ChangeSetId == Guid.Empty.ToString()) this.ChangeSetId = System.Guid.NewGuid().ToString();
            // InsertOrReplaceAsync reports the rows written, so Create on an existing key
            // overwrites that row and Update on a missing key inserts one.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }



        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Removes the row with this ChangeSetId; false means none matched.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
