/*
 * Maps one row of the ParticipantShareRequestItemStatus table, whose columns link a fulfillment
 * request participant to a share request item with a status code plus the usual audit columns. It
 * follows the same lifecycle as the other persisted entities: Clear sets defaults, Initialize
 * copies from another instance, Read loads by key, and Create, Update and Save all upsert through
 * InsertOrReplaceAsync after Save fills missing stamps and the key. Each operation uses
 * DBManager's default database when given null.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
namespace Core.Mobile.Business
{
    public class BaseParticipantShareRequestItemStatus : IPersistable
    {

        public BaseParticipantShareRequestItemStatus()
        {
            this.Clear();
        }

        /// <summary>
        /// Sets only the key; the other columns stay at Clear's defaults until Read or Initialize
        /// fills them.
        /// </summary>
        public BaseParticipantShareRequestItemStatus(string primaryKey)
        {
            this.Clear();
            ParticipantShareRequestItemStatusId = primaryKey;
        }
        public BaseParticipantShareRequestItemStatus(ParticipantShareRequestItemStatus participantShareRequestItemStatus)
        {
            this.Clear();
            Initialize(participantShareRequestItemStatus);
        }

        /// <summary>
        /// Ignore keeps PrimaryKey and Id out of the mapping; both return
        /// ParticipantShareRequestItemStatusId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get {
                return this.ParticipantShareRequestItemStatusId;

            }
        }

        [Ignore]
        public virtual string Id { 
            get {
                return this.ParticipantShareRequestItemStatusId;
            }
        }

        /// <summary>
        /// Matched by InsertOrReplaceAsync and DeleteAsync; Save swaps a null, empty or empty-GUID
        /// value for a new GUID string.
        /// </summary>
        [PrimaryKey]
        [Column("participant_share_request_item_status_id")]
        public virtual string ParticipantShareRequestItemStatusId { get; set; }


        [Column("fulfillment_request_participant_id")]
        public virtual string FulfillmentRequestParticipantId { get; set; }


        [Column("share_request_item_id")]
        public virtual string ShareRequestItemId { get; set; }


        [Column("status_cd")]
        public virtual string StatusCd { get; set; }


        [Column("active_ind")]
        public virtual Boolean IsActive { get; set; }


        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        
        [Ignore]
        public virtual System.DateTime? CreatedDtTmLocal { get; set; }


        [Column("created_id")]
        public virtual string CreatedId { get; set; }


        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
        
        [Ignore]
        public virtual System.DateTime? ModifiedDtTmLocal { get; set; }


        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }


        [Column("row_hash")]
        public virtual string RowHash { get; set; }


        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }


        [Column("system_defined_ind")]
        public virtual Boolean IsSystemDefined { get; set; }


        [Column("dirty_ind")]
        public virtual Boolean IsDirty { get; set; }
        
        
        /// <summary>
        /// Unlike the key, the two reference columns FulfillmentRequestParticipantId and
        /// ShareRequestItemId start as the empty GUID string, not null, so an unset link is stored
        /// as that string. StatusCd starts null and IsActive true.
        /// </summary>
        protected virtual void Clear()
        {
            
            ParticipantShareRequestItemStatusId = null;
            FulfillmentRequestParticipantId = Guid.Empty.ToString();
            ShareRequestItemId = Guid.Empty.ToString();
            StatusCd = null;
            IsActive = true;
            CreatedDtTm = default(System.DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        /// <summary>
        /// A null source becomes a newly constructed ParticipantShareRequestItemStatus, so the
        /// columns take its defaults. The Ignore'd local timestamps are not copied.
        /// </summary>
        public void Initialize(ParticipantShareRequestItemStatus participantShareRequestItemStatus)
        {
            if (participantShareRequestItemStatus == null)
            {
                participantShareRequestItemStatus = new ParticipantShareRequestItemStatus();
            }

            
            ParticipantShareRequestItemStatusId = participantShareRequestItemStatus.ParticipantShareRequestItemStatusId;
            FulfillmentRequestParticipantId = participantShareRequestItemStatus.FulfillmentRequestParticipantId;
            ShareRequestItemId = participantShareRequestItemStatus.ShareRequestItemId;
            StatusCd = participantShareRequestItemStatus.StatusCd;
            IsActive = participantShareRequestItemStatus.IsActive;
            CreatedDtTm = participantShareRequestItemStatus.CreatedDtTm;
            CreatedId = participantShareRequestItemStatus.CreatedId;
            ModifiedDtTm = participantShareRequestItemStatus.ModifiedDtTm;
            ModifiedId = participantShareRequestItemStatus.ModifiedId;
            RowHash = participantShareRequestItemStatus.RowHash;
            RowHashProviderId = participantShareRequestItemStatus.RowHashProviderId;
            IsSystemDefined = participantShareRequestItemStatus.IsSystemDefined;
            IsDirty = participantShareRequestItemStatus.IsDirty;
        }

        /// <summary>
        /// Binds the key as a query parameter and copies the first matching row; with no match the
        /// object keeps its current values and nothing signals the miss.
        /// </summary>
        public virtual async Task Read(string participantShareRequestItemStatusId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            List<ParticipantShareRequestItemStatus> results = await coreDatabase.AsyncConnection.QueryAsync<ParticipantShareRequestItemStatus>("Select * from ParticipantShareRequestItemStatus psris where psris.participant_share_request_item_status_id = ?", participantShareRequestItemStatusId);
            if(results != null && results.Count > 0)
            {
                this.Initialize(results.FirstOrDefault());
            }
        }
        /// <summary>
        /// Create and Update both delegate to Save and therefore behave identically.
        /// </summary>
        public async Task<Boolean> Create(ICoreDatabase coreDatabase)
        {

            return await Save(coreDatabase);
        }

        public async Task<Boolean> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Example with a new instance: CreatedDtTm is default and becomes UtcNow, ModifiedDtTm is
        /// null and becomes UtcNow, ModifiedId becomes the empty GUID string, and the key becomes a
        /// new GUID. A ModifiedDtTm that is already set is kept, not refreshed.
        /// </summary>
        public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
        {

            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            if (CreatedDtTm == default(System.DateTime))
            {
                    CreatedDtTm = DateTime.UtcNow;
            }
            if (CreatedId == null)
            {
                    CreatedId = Guid.Empty.ToString();
            }
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            if (ModifiedId == null)
            {
                    ModifiedId = Guid.Empty.ToString();
            }
            // Any missing or empty-GUID key is replaced, so saving such an object changes its key
            // in place.
            if (string.IsNullOrEmpty(ParticipantShareRequestItemStatusId) || ParticipantShareRequestItemStatusId == Guid.Empty.ToString())
            {
                ParticipantShareRequestItemStatusId = Guid.NewGuid().ToString();


            }


            // True when the upsert reports at least one affected row.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // True only when a row with this key was removed.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
