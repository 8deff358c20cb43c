/*
 * Maps a change set document to the SQLite ChangeSetDocument table through sqlite-net. Each row
 * points to a change set, an optional delta change set and a content document, and may carry a
 * version range. Constructors run Clear and may copy a ChangeSetDocument row in through
 * Initialize, which Read also calls after its keyed query. Save fills missing audit fields and the
 * key, then inserts or replaces; Create and Update only forward to it. A null database means
 * DBManager's default one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseChangeSetDocument
        : IPersistable
    {
        #region Constructors and Destructors


        public BaseChangeSetDocument()
        {
            Clear();
        }


        public BaseChangeSetDocument(string primaryKey)
        {
            Clear();
            this.ChangeSetDocumentId = primaryKey;
        }


        public BaseChangeSetDocument(ChangeSetDocument changeSetDocument)
        {
            Clear();
            Initialize(changeSetDocument);
        }


        #endregion



        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return this.ChangeSetDocumentId; }
        }


        [Ignore]
        public virtual string Id
        {
            get { return this.ChangeSetDocumentId; }
        }

        [PrimaryKey]
        [Column("change_set_document_id")]
        public virtual string ChangeSetDocumentId { get; set; }

        [Column("change_set_document_type_cd")]
        public virtual string ChangeSetDocumentTypeCd { get; set; }

        /// <summary>
        /// Stored as plain strings; no lookup of the change set, delta change set or content
        /// document is made here.
        /// </summary>
        [Column("change_set_id")]
        public virtual string ChangeSetId { get; set; }

        [Column("delta_change_set_id")]
        public virtual string DeltaChangeSetId { get; set; }

        [Column("baseline_ind")]
        public virtual bool IsBaseline { get; set; }

        [Column("meta_data")]
        public virtual string MetaData { get; set; }

        [Column("content_document_id")]
        public virtual string ContentDocumentId { get; set; }

        /// <summary>
        /// Both versions are nullable and start null from Clear; no code here relates FromVersion
        /// to ToVersion.
        /// </summary>
        [Column("from_version")]
        public virtual int? FromVersion { get; set; }

        [Column("to_version")]
        public virtual int? ToVersion { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not a column, and neither Clear nor Initialize sets it, so it is null after Read;
        /// ModifiedDtTmLocal is the same.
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
        /// IsBaseline starts false and IsActive true. Save checks for a CreatedDtTm of
        /// DateTime.MinValue and a null ModifiedDtTm before it stamps the times. CreatedId starts
        /// non-null, so Save leaves it alone.
        /// </summary>
        protected virtual void Clear()
        {
            ChangeSetDocumentId = null;
            ChangeSetDocumentTypeCd = null;
            ChangeSetId = null;
            DeltaChangeSetId = null;
            IsBaseline = false;
            MetaData = null;
            ContentDocumentId = null;
            FromVersion = null;
            ToVersion = null;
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
        /// Overwrites all stored fields, including the key and MetaData. A null row is replaced by
        /// a new ChangeSetDocument, so the fields take its values rather than throwing.
        /// </summary>
        public void Initialize(ChangeSetDocument changeSetDocument)
        {
            if (changeSetDocument == null)
            {
                changeSetDocument = new ChangeSetDocument();
            }

            ChangeSetDocumentId = changeSetDocument.ChangeSetDocumentId;
            ChangeSetDocumentTypeCd = changeSetDocument.ChangeSetDocumentTypeCd;
            ChangeSetId = changeSetDocument.ChangeSetId;
            DeltaChangeSetId = changeSetDocument.DeltaChangeSetId;
            IsBaseline = changeSetDocument.IsBaseline;
            MetaData = changeSetDocument.MetaData;
            ContentDocumentId = changeSetDocument.ContentDocumentId;
            FromVersion = changeSetDocument.FromVersion;
            ToVersion = changeSetDocument.ToVersion;
            IsActive = changeSetDocument.IsActive;
            CreatedDtTm = changeSetDocument.CreatedDtTm;
            CreatedId = changeSetDocument.CreatedId;
            ModifiedDtTm = changeSetDocument.ModifiedDtTm;
            ModifiedId = changeSetDocument.ModifiedId;
            RowHash = changeSetDocument.RowHash;
            RowHashProviderId = changeSetDocument.RowHashProviderId;
            IsSystemDefined = changeSetDocument.IsSystemDefined;
        }





        public virtual async Task Read(string changeSetDocumentId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var entities = 
                await coreDatabase.AsyncConnection.QueryAsync<ChangeSetDocument>("Select * from ChangeSetDocument csd where csd.change_set_document_id = ?", 
                              changeSetDocumentId);
            // An unmatched id leaves the object as it was, with no sign to the caller; with
            // several matches only the first is used.
            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }



        /// <summary>
        /// Same as Update: both call Save, whose insert-or-replace does not depend on whether the
        /// row already exists.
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

            // Example: Save on a document read from the table keeps its stored times and ids. On
            // one made with new BaseChangeSetDocument() it sets both times to now in UTC,
            // ModifiedId to the Guid.Empty text and the key to a new Guid string.
            if (CreatedDtTm == DateTime.MinValue) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();
            if (string.IsNullOrEmpty(ChangeSetDocumentId) || ChangeSetDocumentId == Guid.Empty.ToString()) this.ChangeSetDocumentId = System.Guid.NewGuid().ToString();
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }



        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Deletes by ChangeSetDocumentId; false means no row had that key.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
