/*
 * Maps one CodeValueCodeValueGroup row, which ties a code value id to a code value group id, and
 * lets the object load, persist and remove itself. Constructors all start from Clear's defaults,
 * then optionally set the key or copy another instance through Initialize. Read loads by key and
 * hands the first match to Initialize. Create and Update both delegate to Save, which supplies
 * audit values and a key when missing and then inserts or replaces the row. Passing a null
 * database to any of these uses DBManager's default.
 */
namespace Core.Mobile.Business
{
    using System;
    using System.Collections.Generic;
    using SQLite;
    using System.Dynamic;
    using Core.Mobile.Common;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Linq.Expressions;

    public class BaseCodeValueCodeValueGroup : IPersistable
    {
        public BaseCodeValueCodeValueGroup()
        {
            Clear();
        }

        /// <summary>
        /// Only the key is set; the other columns keep Clear's defaults until Read loads them.
        /// </summary>
        public BaseCodeValueCodeValueGroup(string primaryKey)
        {
            Clear();
            CodeValueCodeValueGroupId = primaryKey;
        }

        public BaseCodeValueCodeValueGroup(CodeValueCodeValueGroup codeValueCodeValueGroup)
        {
            Clear();
            Initialize(codeValueCodeValueGroup);
        }

        /// <summary>
        /// Ignore keeps this and Id out of the table mapping; both mirror
        /// CodeValueCodeValueGroupId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return CodeValueCodeValueGroupId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return CodeValueCodeValueGroupId;
            }
        }

        /// <summary>
        /// sqlite-net matches on this key in InsertOrReplaceAsync and DeleteAsync; Save assigns a
        /// new GUID when it is null, empty or the Guid.Empty string.
        /// </summary>
        [PrimaryKey]
        [Column("code_value_code_value_group_id")]
        public virtual string CodeValueCodeValueGroupId { get; set; }

        [Column("code_value_group_id")]
        public virtual string CodeValueGroupId { get; set; }

        [Column("code_value_id")]
        public virtual string CodeValueId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Ignored by the mapping and copied by neither Initialize nor Clear, so it and
        /// ModifiedDtTmLocal hold only what other code sets.
        /// </summary>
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
        /// Both linked ids default to the Guid.Empty string rather than null, the key stays null so
        /// the first Save generates one, and CreatedDtTm uses default(DateTime) as the marker Save
        /// fills.
        /// </summary>
        protected virtual void Clear()
        {
            CodeValueCodeValueGroupId = null;
            CodeValueGroupId = Guid.Empty.ToString();
            CodeValueId = Guid.Empty.ToString();
            IsActive = true;
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }

        public void Initialize(CodeValueCodeValueGroup codeValueCodeValueGroup)
        {
            // Copying from a fresh CodeValueCodeValueGroup when given null avoids a null
            // dereference and resets the fields to that instance's defaults.
            if (codeValueCodeValueGroup == null)
            {
                codeValueCodeValueGroup = new CodeValueCodeValueGroup();
            }
            CodeValueCodeValueGroupId = codeValueCodeValueGroup.CodeValueCodeValueGroupId;
            CodeValueGroupId = codeValueCodeValueGroup.CodeValueGroupId;
            CodeValueId = codeValueCodeValueGroup.CodeValueId;
            IsActive = codeValueCodeValueGroup.IsActive;
            CreatedDtTm = codeValueCodeValueGroup.CreatedDtTm;
            CreatedId = codeValueCodeValueGroup.CreatedId;
            ModifiedDtTm = codeValueCodeValueGroup.ModifiedDtTm;
            ModifiedId = codeValueCodeValueGroup.ModifiedId;
            RowHash = codeValueCodeValueGroup.RowHash;
            RowHashProviderId = codeValueCodeValueGroup.RowHashProviderId;
            IsSystemDefined = codeValueCodeValueGroup.IsSystemDefined;
        }

        public virtual async Task Read(string codeValueCodeValueGroupId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Queries with a bound parameter; when no row matches, the current field values are
            // left as they were.
            List<CodeValueCodeValueGroup> codeValueCodeValueGroups = await coreDatabase.AsyncConnection.QueryAsync<CodeValueCodeValueGroup>(@"Select * from CodeValueCodeValueGroup cvcvg where cvcvg.code_value_code_value_group_id = ?", codeValueCodeValueGroupId);
            if (codeValueCodeValueGroups != null && codeValueCodeValueGroups.Count > 0)
            {
                Initialize(codeValueCodeValueGroups.FirstOrDefault());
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

            // CreatedDtTm at its default becomes UtcNow, and null CreatedId or ModifiedId become
            // the Guid.Empty string. ModifiedDtTm is set only when it has no value, so a later
            // save does not advance it.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }

            if (!ModifiedDtTm.HasValue)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }

            // The generated key is stored on the object before the write, so after Save the caller
            // holds the id of the row just written.
            if (string.IsNullOrEmpty(CodeValueCodeValueGroupId) || CodeValueCodeValueGroupId == Guid.Empty.ToString())
            {
                CodeValueCodeValueGroupId = Guid.NewGuid().ToString();
            }

            // Replaces the whole row when the key exists, otherwise inserts it; returns true when
            // the affected-row count is above zero.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // A nonzero count means the row with this key was removed; an unsaved object yields
            // false.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
        }
    }
}
