/*
 * Holds one message template row, with its subject, sender subject, command template, document
 * reference, type and entity codes, name, key and audit columns. It loads, writes and deletes that
 * row through an ICoreDatabase's async SQLite connection. Constructors run Clear, then either set
 * only the key or copy a MessageTemplate through Initialize. Read fills this instance from the row
 * matching an id. Create and Update delegate to Save, which fills audit fields and a missing key
 * before a single insert-or-replace. Each database method given a null database uses
 * DBManager.GetDefaultDatabase() instead.
 */
namespace Core.Mobile.Business
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using SQLite;
    using Core.Mobile.Common;
    
    public class BaseMessageTemplate : IPersistable
    {
        public BaseMessageTemplate()
        {
            Clear();
        }
        
        /// <summary>
        /// Sets only MessageTemplateId; no row is read, so the template text columns stay null
        /// until Read or Initialize runs.
        /// </summary>
        public BaseMessageTemplate(string primaryKey)
        {
            Clear();
    
            this.MessageTemplateId = primaryKey;
        }

        /// <summary>
        /// Clear runs first, but Initialize then copies every mapped column, so the values come
        /// from the argument; a null argument is replaced by a new MessageTemplate.
        /// </summary>
        public BaseMessageTemplate(MessageTemplate messageTemplate)
        {
            Clear();

            Initialize(messageTemplate);
        }

        /// <summary>
        /// Both key views return MessageTemplateId; [Ignore] keeps sqlite-net from mapping them as
        /// columns.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey { get { return this.MessageTemplateId; } }

        [Ignore]
        public virtual string Id { get { return this.MessageTemplateId; } }
        /// <summary>
        /// The [PrimaryKey] column that InsertOrReplaceAsync and DeleteAsync use to find the row;
        /// Save generates a GUID when it is null, empty or Guid.Empty.
        /// </summary>
        [PrimaryKey]
        [Column("message_template_id")]
        public virtual string MessageTemplateId
        {
            get;
            set;
        }

        [Column("subject_template")]
        public virtual string SubjectTemplate
        {
            get;
            set;
        }

        [Column("template_document_id")]
        public virtual string TemplateDocumentId
        {
            get;
            set;
        }

        [Column("command_template")]
        public virtual string CommandTemplate
        {
            get;
            set;
        }

        [Column("message_template_type_cd")]
        public virtual string MessageTemplateTypeCd
        {
            get;
            set;
        }

        [Column("entity_type_cd")]
        public virtual string EntityTypeCd
        {
            get;
            set;
        }

        [Column("name")]
        public virtual string Name
        {
            get;
            set;
        }

        [Column("multi_item_template_ind")]
        public virtual bool IsMultiItemTemplate
        {
            get;
            set;
        }

        [Column("sender_subject_template")]
        public virtual string SenderSubjectTemplate
        {
            get;
            set;
        }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined
        {
            get;
            set;
        }

        [Column("owner_id")]
        public virtual string OwnerId
        {
            get;
            set;
        }

        [Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Not a stored column; nothing in this class sets it, and Initialize does not copy it or
        /// ModifiedDtTmLocal.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }

        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }

        [Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

        [Column("template_key")]
        public virtual string TemplateKey
        {
            get;
            set;
        }

        [Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

        [Column("dirty_ind")]
        public virtual bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults for a fresh template. Name and TemplateKey start as empty strings rather than
        /// null, while MessageTemplateTypeCd and CreatedId start as Guid.Empty's string form.
        /// CreatedDtTm at default(DateTime) and a null ModifiedDtTm are the markers Save replaces
        /// with the current UTC time.
        /// </summary>
        protected virtual void Clear()
        {
            this.MessageTemplateId = null;
            
            
            SubjectTemplate = null;
            
            
            TemplateDocumentId = null;
            
            
            CommandTemplate = null;
            
            
            MessageTemplateTypeCd = Guid.Empty.ToString();
    
            
            EntityTypeCd = null;
            
            
            Name = "";
            
            
            IsMultiItemTemplate = false;
            
            
            SenderSubjectTemplate = null;
            
            
            IsSystemDefined = false;
            
            
            OwnerId = null;
            
            
            IsActive = true;
            
            
            CreatedDtTm = default(DateTime);
            
            
            CreatedId = Guid.Empty.ToString();
    
            
            ModifiedDtTm = default(DateTime?);
            
            
            ModifiedId = null;
            
            
            TemplateKey = "";
            
            
            RowHash = null;
            
            
            RowHashProviderId = null;
            
            
            IsDirty = false;
            
        }

        /// <summary>
        /// Copies each mapped column one by one; the two local-time properties keep whatever value
        /// they already had.
        /// </summary>
        public void Initialize(MessageTemplate messageTemplate)
        {
            if (messageTemplate == null)
            {
                messageTemplate = new MessageTemplate();
            }

        
            this.MessageTemplateId = messageTemplate.MessageTemplateId;
            
            
            this.SubjectTemplate = messageTemplate.SubjectTemplate;
            
            
            this.TemplateDocumentId = messageTemplate.TemplateDocumentId;
            
            
            this.CommandTemplate = messageTemplate.CommandTemplate;
            
            
            this.MessageTemplateTypeCd = messageTemplate.MessageTemplateTypeCd;
            
            
            this.EntityTypeCd = messageTemplate.EntityTypeCd;
            
            
            this.Name = messageTemplate.Name;
            
            
            this.IsMultiItemTemplate = messageTemplate.IsMultiItemTemplate;
            
            
            this.SenderSubjectTemplate = messageTemplate.SenderSubjectTemplate;
            
            
            this.IsSystemDefined = messageTemplate.IsSystemDefined;
            
            
            this.OwnerId = messageTemplate.OwnerId;
            
            
            this.IsActive = messageTemplate.IsActive;
            
            
            this.CreatedDtTm = messageTemplate.CreatedDtTm;
            
            
            this.CreatedId = messageTemplate.CreatedId;
            
            
            this.ModifiedDtTm = messageTemplate.ModifiedDtTm;
            
            
            this.ModifiedId = messageTemplate.ModifiedId;
            
            
            this.TemplateKey = messageTemplate.TemplateKey;
            
            
            this.RowHash = messageTemplate.RowHash;
            
            
            this.RowHashProviderId = messageTemplate.RowHashProviderId;
            
            
            this.IsDirty = messageTemplate.IsDirty;
            
        }

        /// <summary>
        /// The id is passed as a bound parameter for the ? placeholder.
        /// </summary>
        public virtual async Task Read(string messageTemplateId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            string query = "Select * from MessageTemplate mt where mt.message_template_id = ?";
            var entities = await coreDatabase.AsyncConnection.QueryAsync<MessageTemplate>(query, messageTemplateId);

            // With no matching row this instance is left unchanged, including any key set by the
            // constructor, so the caller cannot tell a miss from a hit by the object's key alone.
            if (entities != null && entities.Count > 0)
            {
                this.Initialize(entities.FirstOrDefault());
            }
        }
        
        /// <summary>
        /// Same as Update: both just call Save, and insert-or-replace writes the row whether or not
        /// it already exists.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        /// <summary>
        /// Audit defaults and key generation run before the write so the row goes out complete.
        /// Example: an instance from the primaryKey constructor with key "abc" keeps "abc", gets
        /// CreatedDtTm and ModifiedDtTm of now in UTC and ModifiedId of Guid.Empty's string, and
        /// replaces any stored "abc" row.
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }
            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }
            // Only a null ModifiedDtTm is stamped, so a later Save of the same instance leaves the
            // earlier time in place unless the caller clears or sets it.
            if (!this.ModifiedDtTm.HasValue)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }
            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }
    
            // The new key is assigned to this instance before the write, so Id returns it after
            // Save.
            if (string.IsNullOrEmpty(this.MessageTemplateId) || this.MessageTemplateId == Guid.Empty.ToString())
            {
                this.MessageTemplateId = System.Guid.NewGuid().ToString();
            }

            // InsertOrReplaceAsync returns the affected row count; any count above zero means
            // success.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Deletes by the [PrimaryKey] column; zero affected rows, such as for a key never saved,
        /// yields false.
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
