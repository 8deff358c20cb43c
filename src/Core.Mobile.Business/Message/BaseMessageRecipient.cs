/*
 * Holds one message recipient row and reads, writes and deletes it through the async SQLite
 * connection of an ICoreDatabase. Every constructor runs Clear first so each column starts from a
 * known default, then either sets only the key or copies all columns from a MessageRecipient
 * through Initialize. Read loads a row by key into this instance. Create, Update and Save all end
 * in one insert-or-replace that first stamps audit fields and generates a missing key. Every
 * database method given a null database falls back to DBManager.GetDefaultDatabase().
 */
namespace Core.Mobile.Business
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using SQLite;
    using Core.Mobile.Common;
    
    public class BaseMessageRecipient : IPersistable
    {
        public BaseMessageRecipient()
        {
            Clear();
        }
        
        /// <summary>
        /// Only the key is set and nothing is loaded; the other columns keep the Clear defaults
        /// until Read or Initialize is called.
        /// </summary>
        public BaseMessageRecipient(string primaryKey)
        {
            Clear();
    
            this.MessageRecipientId = primaryKey;
        }

        /// <summary>
        /// Initialize replaces every column Clear just set; a null argument is swapped for a new
        /// MessageRecipient, so the result takes that type's own defaults.
        /// </summary>
        public BaseMessageRecipient(MessageRecipient messageRecipient)
        {
            Clear();

            Initialize(messageRecipient);
        }

        [Ignore]
        protected virtual string PrimaryKey { get { return this.MessageRecipientId; } }

        [Ignore]
        public virtual string Id { get { return this.MessageRecipientId; } }
        /// <summary>
        /// InsertOrReplaceAsync and DeleteAsync match rows on this column; Save replaces a null,
        /// empty or Guid.Empty value with a new GUID before writing.
        /// </summary>
        [PrimaryKey]
        [Column("message_recipient_id")]
        public virtual string MessageRecipientId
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

        [Column("entity_id")]
        public virtual string EntityId
        {
            get;
            set;
        }

        [Column("message_id")]
        public virtual string MessageId
        {
            get;
            set;
        }

        [Column("unsubscribe_ind")]
        public virtual bool IsUnsubscribe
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
        /// Not stored, and neither this nor ModifiedDtTmLocal is set by Save or copied by
        /// Initialize.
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

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined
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
        /// CreatedDtTm at default(DateTime) and ModifiedDtTm at null act as "unset" markers that
        /// Save replaces with the current UTC time; IsActive starts true while the other flags
        /// start false.
        /// </summary>
        protected virtual void Clear()
        {
            this.MessageRecipientId = null;
            
            
            EntityTypeCd = null;
            
            
            EntityId = null;
            
            
            // MessageId and CreatedId start as Guid.Empty's string form rather than null, so
            // Save's null check on CreatedId does not fire for a cleared instance.
            MessageId = Guid.Empty.ToString();
    
            
            IsUnsubscribe = false;
            
            
            IsActive = true;
            
            
            CreatedDtTm = default(DateTime);
            
            
            CreatedId = Guid.Empty.ToString();
    
            
            ModifiedDtTm = default(DateTime?);
            
            
            ModifiedId = null;
            
            
            RowHash = null;
            
            
            RowHashProviderId = null;
            
            
            IsSystemDefined = false;
            
            
            IsDirty = false;
            
        }

        /// <summary>
        /// Being public, this can also overwrite an already populated instance, which is how Read
        /// applies a loaded row.
        /// </summary>
        public void Initialize(MessageRecipient messageRecipient)
        {
            if (messageRecipient == null)
            {
                messageRecipient = new MessageRecipient();
            }

        
            this.MessageRecipientId = messageRecipient.MessageRecipientId;
            
            
            this.EntityTypeCd = messageRecipient.EntityTypeCd;
            
            
            this.EntityId = messageRecipient.EntityId;
            
            
            this.MessageId = messageRecipient.MessageId;
            
            
            this.IsUnsubscribe = messageRecipient.IsUnsubscribe;
            
            
            this.IsActive = messageRecipient.IsActive;
            
            
            this.CreatedDtTm = messageRecipient.CreatedDtTm;
            
            
            this.CreatedId = messageRecipient.CreatedId;
            
            
            this.ModifiedDtTm = messageRecipient.ModifiedDtTm;
            
            
            this.ModifiedId = messageRecipient.ModifiedId;
            
            
            this.RowHash = messageRecipient.RowHash;
            
            
            this.RowHashProviderId = messageRecipient.RowHashProviderId;
            
            
            this.IsSystemDefined = messageRecipient.IsSystemDefined;
            
            
            this.IsDirty = messageRecipient.IsDirty;
            
        }

        /// <summary>
        /// The id is bound to the ? placeholder rather than joined into the SQL text. When no row
        /// matches, the instance is left as it was, so this method alone does not tell the caller
        /// whether a row was found.
        /// </summary>
        public virtual async Task Read(string messageRecipientId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            string query = "Select * from MessageRecipient mr where mr.message_recipient_id = ?";
            var entities = await coreDatabase.AsyncConnection.QueryAsync<MessageRecipient>(query, messageRecipientId);

            if (entities != null && entities.Count > 0)
            {
                this.Initialize(entities.FirstOrDefault());
            }
        }
        
        /// <summary>
        /// Create and Update behave the same: both call Save, whose insert-or-replace does not
        /// check whether the row already exists.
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
        /// Audit fields and the key are filled before the write. Example: a default-constructed
        /// instance gets CreatedDtTm and ModifiedDtTm set to now in UTC, ModifiedId set to
        /// Guid.Empty's string and a new GUID key, then returns true when the write affects one
        /// row.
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
            // Stamped only while null, so saving the same instance again keeps the first
            // modification time unless the caller resets it.
            if (!this.ModifiedDtTm.HasValue)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }
            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }
    
            // The generated key is stored on this instance, so Id is readable after Save returns.
            if (string.IsNullOrEmpty(this.MessageRecipientId) || this.MessageRecipientId == Guid.Empty.ToString())
            {
                this.MessageRecipientId = System.Guid.NewGuid().ToString();
            }

            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// A key with no stored row affects zero rows, so the result is false rather than an
        /// exception from this method.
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
