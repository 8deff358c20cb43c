/*
 * Maps one row of the ContactGroup table, which pairs a ContactId with a GroupId, onto sqlite-net
 * columns and carries its own persistence. Constructors reset fields through Clear, then either
 * set just the key or copy a ContactGroup through Initialize. Read loads the first row matching
 * the key into this object. Create and Update both delegate to Save, which defaults the audit
 * fields and key before an insert-or-replace. Each database call falls back to DBManager's default
 * database when given null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;
namespace Core.Mobile.Business
{
    public class BaseContactGroup : IPersistable
    {
        public BaseContactGroup()
        {
            Clear();
        }
        /// <summary>
        /// Sets only ContactGroupId; the other fields keep the defaults from Clear until Read or
        /// Initialize runs.
        /// </summary>
        public BaseContactGroup(string primaryKey)
        {
            Clear();
            this.ContactGroupId = primaryKey; }
        public BaseContactGroup(ContactGroup contactGroup)
        {
            Clear();
            this.Initialize(contactGroup);
        }
        /// <summary>
        /// Excluded from the table mapping; PrimaryKey and Id both only return ContactGroupId.
        /// </summary>
        [Ignore()]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.ContactGroupId;
            }
        }
        [Ignore()]
        public virtual string Id
        {
            get
            {
                return this.ContactGroupId;
            }
        }
        /// <summary>
        /// The sqlite-net primary key that InsertOrReplaceAsync and DeleteAsync use to find the
        /// row.
        /// </summary>
        [PrimaryKey]
        [Column("contact_group_id")]
        public virtual string ContactGroupId { get; set; }
        /// <summary>
        /// Clear sets both link ids to the Guid.Empty string, and Save writes them as they are;
        /// nothing here checks that they refer to existing rows.
        /// </summary>
        [Column("contact_id")]
        public virtual string ContactId { get; set; }
        [Column("group_id")]
        public virtual string GroupId { get; set; }
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        /// <summary>
        /// Unmapped and never set by this class; the same is true of ModifiedDtTmLocal.
        /// </summary>
        [Ignore()]
        public virtual DateTime? CreatedDtTmLocal { get; set; }
        [Column("created_id")]
        public virtual string CreatedId { get; set; }
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
        [Ignore()]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }
        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }
        [Column("row_hash")]
        public virtual string RowHash { get; set; }
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }
        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }
        /// <summary>
        /// Resets every mapped field: the key becomes null, the two link ids and CreatedId become
        /// the Guid.Empty string, and IsActive becomes true. CreatedDtTm, ModifiedDtTm and
        /// ModifiedId are left at the values Save treats as unset.
        /// </summary>
        protected virtual void Clear()
        {
            this.ContactGroupId = null;
            this.ContactId = Guid.Empty.ToString();
            this.GroupId = Guid.Empty.ToString();
            this.IsActive = true;
            this.CreatedDtTm = default(System.DateTime);
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;
        }
        /// <summary>
        /// Copies the twelve mapped fields, including IsDirty, but not the Local timestamps. A null
        /// argument is replaced by a new ContactGroup, so the result depends on that type's
        /// constructor.
        /// </summary>
        public void Initialize(ContactGroup contactGroup)
        {
            if (contactGroup == null)
            {
                contactGroup = new ContactGroup();
            }

            this.ContactGroupId = contactGroup.ContactGroupId;
            this.ContactId = contactGroup.ContactId;
            this.GroupId = contactGroup.GroupId;
            this.IsActive = contactGroup.IsActive;
            this.CreatedDtTm = contactGroup.CreatedDtTm;
            this.CreatedId = contactGroup.CreatedId;
            this.ModifiedDtTm = contactGroup.ModifiedDtTm;
            this.ModifiedId = contactGroup.ModifiedId;
            this.RowHash = contactGroup.RowHash;
            this.RowHashProviderId = contactGroup.RowHashProviderId;
            this.IsSystemDefined = contactGroup.IsSystemDefined;
            this.IsDirty = contactGroup.IsDirty;
        }
        public virtual async Task Read(String contactGroupId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // When the query finds nothing, the object keeps its previous values unchanged.
            var contactGroups = await coreDatabase.AsyncConnection.QueryAsync<ContactGroup>("Select * from ContactGroup cg where cg.contact_group_id = ?", contactGroupId);
            if (contactGroups != null && contactGroups.Count > 0)
            {
                this.Initialize(contactGroups.FirstOrDefault());
            }
        }
        /// <summary>
        /// Create and Update share Save, so the existing key alone decides whether a row is
        /// inserted or replaced.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // A CreatedDtTm equal to default(DateTime) is replaced with the current UTC time; any
            // other value is kept.
            if (this.CreatedDtTm == default(System.DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // Set only when null, so an existing ModifiedDtTm is not refreshed by a later save.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // For example, an object built with the parameterless constructor has a null key, so
            // it gets a new GUID here and keeps it after Save returns.
            if (String.IsNullOrEmpty(this.ContactGroupId) || this.ContactGroupId == Guid.Empty.ToString())
            {
                this.ContactGroupId = Guid.NewGuid().ToString(); 
            }

            // True means InsertOrReplaceAsync reported at least one row written.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Returns false when no row with this key existed to delete.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
