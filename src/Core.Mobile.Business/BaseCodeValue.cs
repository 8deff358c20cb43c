/*
 * Maps one CodeValue row of the SQLite store to an object that can read, save and delete itself.
 * Every constructor first resets fields to defaults through Clear, then either sets only the key
 * or copies all persisted fields from another CodeValue via Initialize. Read refills the object
 * from the row with a given key. Create and Update both run Save, which fills missing audit fields
 * and the key before an insert-or-replace, so both act as upserts. Each database method falls back
 * to DBManager's default database when given null.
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

    public class BaseCodeValue : IPersistable
    {
        public BaseCodeValue()
        {
            Clear();
        }

        /// <summary>
        /// Sets only the key after defaulting; nothing is loaded, so call Read to fill the other
        /// fields from the table.
        /// </summary>
        public BaseCodeValue(string primaryKey)
        {
            Clear();
            CodeValueId = primaryKey;
        }

        public BaseCodeValue(CodeValue codeValue)
        {
            Clear();
            Initialize(codeValue);
        }

        /// <summary>
        /// Marked Ignore, like Id below, so sqlite-net maps no column for it; both just return
        /// CodeValueId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return CodeValueId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return CodeValueId;
            }
        }

        /// <summary>
        /// The key sqlite-net matches on in InsertOrReplaceAsync and DeleteAsync; Save generates
        /// one when it is null, empty or the Guid.Empty string.
        /// </summary>
        [PrimaryKey]
        [Column("code_value_id")]
        public virtual string CodeValueId { get; set; }

        [Column("code_set_id")]
        public virtual string CodeSetId { get; set; }

        [Column("name")]
        public virtual string Name { get; set; }

        [Column("display")]
        public virtual string Display { get; set; }

        [Column("description")]
        public virtual string Description { get; set; }

        [Column("image_document_id")]
        public virtual string ImageDocumentId { get; set; }

        [Column("sequence")]
        public virtual int? Sequence { get; set; }

        [Column("user_defined_ind")]
        public virtual bool IsUserDefined { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not stored, and neither Initialize nor Clear sets it or ModifiedDtTmLocal.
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
        /// The key starts null so a first Save assigns a new GUID, IsActive starts true, and
        /// CreatedDtTm starts at default(DateTime), the marker Save replaces with the current UTC
        /// time.
        /// </summary>
        protected virtual void Clear()
        {
            CodeValueId = null;
            CodeSetId = Guid.Empty.ToString();
            Name = "";
            Display = "";
            Description = null;
            ImageDocumentId = null;
            Sequence = null;
            IsUserDefined = false;
            IsActive = true;
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }

        public void Initialize(CodeValue codeValue)
        {
            // A null source is swapped for a newly constructed CodeValue, so fields take that
            // object's defaults instead of throwing.
            if (codeValue == null)
            {
                codeValue = new CodeValue();
            }
            CodeValueId = codeValue.CodeValueId;
            CodeSetId = codeValue.CodeSetId;
            Name = codeValue.Name;
            Display = codeValue.Display;
            Description = codeValue.Description;
            ImageDocumentId = codeValue.ImageDocumentId;
            Sequence = codeValue.Sequence;
            IsUserDefined = codeValue.IsUserDefined;
            IsActive = codeValue.IsActive;
            CreatedDtTm = codeValue.CreatedDtTm;
            CreatedId = codeValue.CreatedId;
            ModifiedDtTm = codeValue.ModifiedDtTm;
            ModifiedId = codeValue.ModifiedId;
            RowHash = codeValue.RowHash;
            RowHashProviderId = codeValue.RowHashProviderId;
            IsSystemDefined = codeValue.IsSystemDefined;
        }

        public virtual async Task Read(string codeValueId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The key is passed as a bound parameter; if no row matches, the object keeps its
            // current values rather than being cleared.
            List<CodeValue> codeValues = await coreDatabase.AsyncConnection.QueryAsync<CodeValue>(@"Select * from CodeValue cv where cv.code_value_id = ?", codeValueId);
            if (codeValues != null && codeValues.Count > 0)
            {
                Initialize(codeValues.FirstOrDefault());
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

            // An unset creation time becomes UtcNow and missing ids become the Guid.Empty string.
            // ModifiedDtTm is filled only when null, so saving an object that already has one
            // keeps the old time.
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

            // An object made with the parameterless constructor arrives with a null key and gets a
            // fresh GUID here, written back to CodeValueId so the caller can read it after saving.
            if (string.IsNullOrEmpty(CodeValueId) || CodeValueId == Guid.Empty.ToString())
            {
                CodeValueId = Guid.NewGuid().ToString();
            }

            // An existing row with the same key is overwritten in full; the result is true when at
            // least one row was affected.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // True only when a row was removed, so deleting an unsaved or already deleted object
            // returns false.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
        }
    }
}
