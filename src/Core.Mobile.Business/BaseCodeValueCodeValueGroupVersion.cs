/*
 * Maps one CodeValueCodeValueGroupVersion row, a versioned copy of a code-value-to-group link that
 * also records a change set, the link it copies, and the source row's own active flag and audit
 * fields. Each constructor applies Clear's defaults first, then may set only the key or copy every
 * persisted field from another instance through Initialize. Read loads the row with a given key.
 * Create and Update both call Save, which fills missing audit values and the key and then inserts
 * or replaces the row. A null database argument falls back to DBManager's default.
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

    public class BaseCodeValueCodeValueGroupVersion : IPersistable
    {
        public BaseCodeValueCodeValueGroupVersion()
        {
            Clear();
        }

        /// <summary>
        /// Sets the key alone; call Read to load the stored columns.
        /// </summary>
        public BaseCodeValueCodeValueGroupVersion(string primaryKey)
        {
            Clear();
            CodeValueCodeValueGroupVersionId = primaryKey;
        }

        public BaseCodeValueCodeValueGroupVersion(CodeValueCodeValueGroupVersion codeValueCodeValueGroupVersion)
        {
            Clear();
            Initialize(codeValueCodeValueGroupVersion);
        }

        /// <summary>
        /// Ignore keeps this and Id out of the table; both return CodeValueCodeValueGroupVersionId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return CodeValueCodeValueGroupVersionId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return CodeValueCodeValueGroupVersionId;
            }
        }

        /// <summary>
        /// Used by sqlite-net to match rows for insert-or-replace and delete; Save generates a GUID
        /// when it is null, empty or the Guid.Empty string.
        /// </summary>
        [PrimaryKey]
        [Column("code_value_code_value_group_version_id")]
        public virtual string CodeValueCodeValueGroupVersionId { get; set; }

        /// <summary>
        /// Null by default and never filled by Save, so a version is stored without a change set
        /// unless the caller sets one.
        /// </summary>
        [Column("change_set_id")]
        public virtual string ChangeSetId { get; set; }

        [Column("code_value_group_id")]
        public virtual string CodeValueGroupId { get; set; }

        [Column("code_value_id")]
        public virtual string CodeValueId { get; set; }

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

        /// <summary>
        /// The Source fields hold the copied row's own flag and audit values, separate from this
        /// version row's audit columns; all are nullable and Save leaves them untouched.
        /// </summary>
        [Column("source_active_ind")]
        public virtual bool? IsSourceActive { get; set; }

        [Column("source_created_dt_tm")]
        public virtual DateTime? SourceCreatedDtTm { get; set; }

        [Column("source_created_id")]
        public virtual string SourceCreatedId { get; set; }

        [Column("source_modified_dt_tm")]
        public virtual DateTime? SourceModifiedDtTm { get; set; }

        [Column("source_modified_id")]
        public virtual string SourceModifiedId { get; set; }

        [Column("row_hash")]
        public virtual string RowHash { get; set; }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }

        /// <summary>
        /// Link to the CodeValueCodeValueGroup row this version copies; Clear leaves it null,
        /// unlike the Guid.Empty defaults of CodeValueGroupId and CodeValueId.
        /// </summary>
        [Column("code_value_code_value_group_id")]
        public virtual string CodeValueCodeValueGroupId { get; set; }

        /// <summary>
        /// The key stays null so the first Save assigns a GUID, CreatedDtTm starts at
        /// default(DateTime) so Save stamps it, IsActive starts true, and every Source field and
        /// ChangeSetId start null.
        /// </summary>
        protected virtual void Clear()
        {
            CodeValueCodeValueGroupVersionId = null;
            ChangeSetId = null;
            CodeValueGroupId = Guid.Empty.ToString();
            CodeValueId = Guid.Empty.ToString();
            IsActive = true;
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            IsSourceActive = null;
            SourceCreatedDtTm = null;
            SourceCreatedId = null;
            SourceModifiedDtTm = null;
            SourceModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            CodeValueCodeValueGroupId = null;
        }

        public void Initialize(CodeValueCodeValueGroupVersion codeValueCodeValueGroupVersion)
        {
            // A null argument is replaced by a newly constructed instance, so the copy below
            // resets fields to its defaults instead of throwing.
            if (codeValueCodeValueGroupVersion == null)
            {
                codeValueCodeValueGroupVersion = new CodeValueCodeValueGroupVersion();
            }
            // Copies every mapped column, the Source fields included; the ignored Local timestamps
            // are not copied.
            CodeValueCodeValueGroupVersionId = codeValueCodeValueGroupVersion.CodeValueCodeValueGroupVersionId;
            ChangeSetId = codeValueCodeValueGroupVersion.ChangeSetId;
            CodeValueGroupId = codeValueCodeValueGroupVersion.CodeValueGroupId;
            CodeValueId = codeValueCodeValueGroupVersion.CodeValueId;
            IsActive = codeValueCodeValueGroupVersion.IsActive;
            CreatedDtTm = codeValueCodeValueGroupVersion.CreatedDtTm;
            CreatedId = codeValueCodeValueGroupVersion.CreatedId;
            ModifiedDtTm = codeValueCodeValueGroupVersion.ModifiedDtTm;
            ModifiedId = codeValueCodeValueGroupVersion.ModifiedId;
            IsSourceActive = codeValueCodeValueGroupVersion.IsSourceActive;
            SourceCreatedDtTm = codeValueCodeValueGroupVersion.SourceCreatedDtTm;
            SourceCreatedId = codeValueCodeValueGroupVersion.SourceCreatedId;
            SourceModifiedDtTm = codeValueCodeValueGroupVersion.SourceModifiedDtTm;
            SourceModifiedId = codeValueCodeValueGroupVersion.SourceModifiedId;
            RowHash = codeValueCodeValueGroupVersion.RowHash;
            RowHashProviderId = codeValueCodeValueGroupVersion.RowHashProviderId;
            IsSystemDefined = codeValueCodeValueGroupVersion.IsSystemDefined;
            CodeValueCodeValueGroupId = codeValueCodeValueGroupVersion.CodeValueCodeValueGroupId;
        }

        public virtual async Task Read(string codeValueCodeValueGroupVersionId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound as a parameter; with no match the object is left exactly as it was.
            List<CodeValueCodeValueGroupVersion> codeValueCodeValueGroupVersions = await coreDatabase.AsyncConnection.QueryAsync<CodeValueCodeValueGroupVersion>(@"Select * from CodeValueCodeValueGroupVersion cvcvgv where cvcvgv.code_value_code_value_group_version_id = ?", codeValueCodeValueGroupVersionId);
            if (codeValueCodeValueGroupVersions != null && codeValueCodeValueGroupVersions.Count > 0)
            {
                Initialize(codeValueCodeValueGroupVersions.FirstOrDefault());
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

            // Only the version row's own audit fields get defaults here: an unset CreatedDtTm and
            // a null ModifiedDtTm become UtcNow, and null ids become the Guid.Empty string. A
            // ModifiedDtTm that already has a value is kept, so saving again does not update it.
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

            // For example, an object built with the parameterless constructor has a null key,
            // receives a new GUID here, and keeps it on the object for the caller.
            if (string.IsNullOrEmpty(CodeValueCodeValueGroupVersionId) || CodeValueCodeValueGroupVersionId == Guid.Empty.ToString())
            {
                CodeValueCodeValueGroupVersionId = Guid.NewGuid().ToString();
            }

            // A row with the same key is fully replaced, otherwise a new row is inserted; true
            // when at least one row changed.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Deletes by key; false when no row had this key, such as for an object never saved.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
        }
    }
}
