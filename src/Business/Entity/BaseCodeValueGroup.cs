/*
 * Maps one row of the CodeValueGroup table onto sqlite-net columns, and the same object loads,
 * saves and deletes itself. Every constructor first runs Clear to set defaults. It then either
 * sets only the key or copies the fields from a CodeValueGroup through Initialize. Read fills this
 * object from the first matching row. Create and Update both call Save, which fills in missing
 * audit fields and a missing key before an insert-or-replace. Each database method uses
 * DBManager's default database when it is passed null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;
namespace Core.Mobile.Business
{
    public class BaseCodeValueGroup : IPersistable
    {
        public BaseCodeValueGroup()
        {
            Clear();
        }
        /// <summary>
        /// Sets only the key, so no row is loaded until Read is called with that id.
        /// </summary>
        public BaseCodeValueGroup(string primaryKey)
        {
            Clear();
            this.CodeValueGroupId = primaryKey; }
        public BaseCodeValueGroup(CodeValueGroup codeValueGroup)
        {
            Clear();
            this.Initialize(codeValueGroup);
        }
        /// <summary>
        /// Ignore keeps this property and Id out of the sqlite-net table mapping; both only return
        /// CodeValueGroupId.
        /// </summary>
        [Ignore()]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.CodeValueGroupId;
            }
        }
        [Ignore()]
        public virtual string Id
        {
            get
            {
                return this.CodeValueGroupId;
            }
        }
        /// <summary>
        /// sqlite-net uses this column as the key, so InsertOrReplaceAsync and DeleteAsync find the
        /// row by this value.
        /// </summary>
        [PrimaryKey]
        [Column("code_value_group_id")]
        public virtual string CodeValueGroupId { get; set; }
        [Column("code_set_id")]
        public virtual string CodeSetId { get; set; }
        [Column("filter_code_value_id")]
        public virtual string FilterCodeValueId { get; set; }
        [Column("name")]
        public virtual string Name { get; set; }
        [Column("display")]
        public virtual string Display { get; set; }
        [Column("description")]
        public virtual string Description { get; set; }
        [Column("user_defined_ind")]
        public virtual bool IsUserDefined { get; set; }
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        /// <summary>
        /// This property is not mapped, and Clear, Initialize and Save never set it, so it stays
        /// null unless the caller fills it; ModifiedDtTmLocal behaves the same way.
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
        /// <summary>
        /// CreatedDtTm is left at default(DateTime), and ModifiedDtTm and ModifiedId are left null,
        /// because these are the exact values Save treats as unset and replaces. CreatedId and
        /// CodeSetId start as the Guid.Empty string rather than null.
        /// </summary>
        protected virtual void Clear()
        {
            this.CodeValueGroupId = null;
            this.CodeSetId = Guid.Empty.ToString();
            this.FilterCodeValueId = null;
            this.Name = "";
            this.Display = "";
            this.Description = null;
            this.IsUserDefined = false;
            this.IsActive = true;
            this.CreatedDtTm = default(System.DateTime);
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
        }
        /// <summary>
        /// Copies all fifteen mapped fields and leaves the two Local timestamps alone. A null
        /// argument is replaced by a newly constructed CodeValueGroup, so the fields take whatever
        /// that constructor sets instead of keeping this object's values.
        /// </summary>
        public void Initialize(CodeValueGroup codeValueGroup)
        {
            if (codeValueGroup == null)
            {
                codeValueGroup = new CodeValueGroup();
            }

            this.CodeValueGroupId = codeValueGroup.CodeValueGroupId;
            this.CodeSetId = codeValueGroup.CodeSetId;
            this.FilterCodeValueId = codeValueGroup.FilterCodeValueId;
            this.Name = codeValueGroup.Name;
            this.Display = codeValueGroup.Display;
            this.Description = codeValueGroup.Description;
            this.IsUserDefined = codeValueGroup.IsUserDefined;
            this.IsActive = codeValueGroup.IsActive;
            this.CreatedDtTm = codeValueGroup.CreatedDtTm;
            this.CreatedId = codeValueGroup.CreatedId;
            this.ModifiedDtTm = codeValueGroup.ModifiedDtTm;
            this.ModifiedId = codeValueGroup.ModifiedId;
            this.RowHash = codeValueGroup.RowHash;
            this.RowHashProviderId = codeValueGroup.RowHashProviderId;
            this.IsSystemDefined = codeValueGroup.IsSystemDefined;
        }
        public virtual async Task Read(String codeValueGroupId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound to the ? placeholder. When no row matches, the list is empty and
            // this object keeps its current values, so the object alone does not show whether a
            // row was found.
            var codeValueGroups = await coreDatabase.AsyncConnection.QueryAsync<CodeValueGroup>("Select * from CodeValueGroup cvg where cvg.code_value_group_id = ?", codeValueGroupId);
            if (codeValueGroups != null && codeValueGroups.Count > 0)
            {
                this.Initialize(codeValueGroups.FirstOrDefault());
            }
        }
        /// <summary>
        /// Create and Update make the same call; whether a row is inserted or replaced depends only
        /// on whether the key already exists in the table.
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

            // Only default(DateTime) counts as unset, so a freshly cleared object gets the current
            // UTC time on its first save and keeps it on later saves.
            if (this.CreatedDtTm == default(System.DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // ModifiedDtTm is filled only when it is null, so a value already present, such as one
            // copied in by Initialize, is saved unchanged.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // A key that is null, empty or the Guid.Empty string is replaced by a new GUID before
            // the write, so the caller can read the generated key from this object after Save
            // returns.
            if (String.IsNullOrEmpty(this.CodeValueGroupId) || this.CodeValueGroupId == Guid.Empty.ToString())
            {
                this.CodeValueGroupId = Guid.NewGuid().ToString(); 
            }

            // InsertOrReplaceAsync returns the number of rows affected, so true means at least one
            // row was written.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Returns true only when DeleteAsync reports a nonzero count; a key with no matching
            // row gives false.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
