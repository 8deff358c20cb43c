/*
 * Maps one row of the Invitation table, which links a sender, an invitee, a registered participant
 * and a share request, and saves, loads and deletes that row itself. Clear sets defaults,
 * Initialize copies from another Invitation, and Read fills the instance from the stored row with
 * a given key. Save stamps missing audit fields and a missing key, then inserts or replaces;
 * Create and Update both call it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
public class BaseInvitation : IPersistable
{
/// <summary>
/// Each constructor resets through Clear before setting the key or copying a source, so nothing is
/// left uninitialised.
/// </summary>
public BaseInvitation() { Clear(); }
public BaseInvitation(string primaryKey) { Clear(); InvitationId = primaryKey; }
public BaseInvitation(Invitation invitation) { Clear(); Initialize(invitation); }
#region Properties
/// <summary>
/// Ignore keeps these aliases and the Local timestamps out of the SQLite mapping; their values are
/// never stored.
/// </summary>
[Ignore] protected virtual string PrimaryKey { get { return InvitationId; } }
[Ignore] public virtual string Id { get { return InvitationId; } }
/// <summary>
/// InvitationId is the column that InsertOrReplaceAsync uses to decide between replacing and
/// inserting, and that DeleteAsync matches on.
/// </summary>
[PrimaryKey]
[Column("invitation_id")] public virtual string InvitationId { get; set; }
[Column("invitation_status_cd")] public virtual string InvitationStatusCd { get; set; }
[Column("application_id")] public virtual string ApplicationId { get; set; }
[Column("share_request_id")] public virtual string ShareRequestId { get; set; }
[Column("sender_participant_id")] public virtual string SenderParticipantId { get; set; }
[Column("invitee_participant_id")] public virtual string InviteeParticipantId { get; set; }
[Column("registered_participant_id")] public virtual string RegisteredParticipantId { get; set; }
[Column("registration_code")] public virtual string RegistrationCode { get; set; }
[Column("active_ind")] public virtual bool IsActive { get; set; }
[Column("created_dt_tm")] public virtual DateTime CreatedDtTm { get; set; }
[Ignore] public virtual DateTime? CreatedDtTmLocal { get; set; }
[Column("created_id")] public virtual string CreatedId { get; set; }
[Column("modified_dt_tm")] public virtual DateTime? ModifiedDtTm { get; set; }
[Ignore] public virtual DateTime? ModifiedDtTmLocal { get; set; }
[Column("modified_id")] public virtual string ModifiedId { get; set; }
[Column("row_hash")] public virtual string RowHash { get; set; }
[Column("row_hash_provider_id")] public virtual string RowHashProviderId { get; set; }
[Column("system_defined_ind")] public virtual bool IsSystemDefined { get; set; }
[Column("dirty_ind")] public virtual bool IsDirty { get; set; }
#endregion
/// <summary>
/// Besides nulling the text fields, sets IsActive true and IsDirty false. CreatedDtTm gets the
/// default(DateTime) value that Save later swaps for the current UTC time.
/// </summary>
protected virtual void Clear()
{
    InvitationId = null;
    InvitationStatusCd = null;
    ApplicationId = null;
    ShareRequestId = null;
    SenderParticipantId = null;
    InviteeParticipantId = null;
    RegisteredParticipantId = null;
    RegistrationCode = null;
    IsActive = true;
    CreatedDtTm = default(DateTime);
    CreatedId = Guid.Empty.ToString();
    ModifiedDtTm = null;
    ModifiedId = null;
    RowHash = null;
    RowHashProviderId = null;
    IsSystemDefined = false;
    IsDirty = false;
}
/// <summary>
/// A null argument is replaced by a new Invitation, whose values then overwrite every mapped field.
/// The Local timestamps are not copied.
/// </summary>
public void Initialize(Invitation invitation)
{
    if (invitation == null)
        invitation = new Invitation();
    InvitationId = invitation.InvitationId;
    InvitationStatusCd = invitation.InvitationStatusCd;
    ApplicationId = invitation.ApplicationId;
    ShareRequestId = invitation.ShareRequestId;
    SenderParticipantId = invitation.SenderParticipantId;
    InviteeParticipantId = invitation.InviteeParticipantId;
    RegisteredParticipantId = invitation.RegisteredParticipantId;
    RegistrationCode = invitation.RegistrationCode;
    IsActive = invitation.IsActive;
    CreatedDtTm = invitation.CreatedDtTm;
    CreatedId = invitation.CreatedId;
    ModifiedDtTm = invitation.ModifiedDtTm;
    ModifiedId = invitation.ModifiedId;
    RowHash = invitation.RowHash;
    RowHashProviderId = invitation.RowHashProviderId;
    IsSystemDefined = invitation.IsSystemDefined;
    IsDirty = invitation.IsDirty;
}
/// <summary>
/// When the key matches nothing, the current field values stay as they were. The caller cannot tell
/// from this method whether a row was found.
/// </summary>
public virtual async Task Read(string invitationId, ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    var results = await coreDatabase.AsyncConnection.QueryAsync<Invitation>("Select * from Invitation i where i.invitation_id = ?", invitationId);
    if (results != null && results.Count > 0)
        Initialize(results.FirstOrDefault());
}
/// <summary>
/// Both simply call Save, so calling Create on a stored key replaces that row.
/// </summary>
public async Task < bool > Create(ICoreDatabase coreDatabase) { return await Save(coreDatabase); }
public async Task < bool > Update(ICoreDatabase coreDatabase) { return await Save(coreDatabase); }
public virtual async Task < bool > Save(ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    // CreatedId defaults to the empty-Guid string when null. ModifiedDtTm is set only when null,
    // so a second save does not refresh it.
    if (CreatedDtTm == default(DateTime))
    { CreatedDtTm = DateTime.UtcNow; };
    if (CreatedId == null)
    { CreatedId = Guid.Empty.ToString(); };
    if (ModifiedDtTm == null)
    { ModifiedDtTm = DateTime.UtcNow; };
    if (ModifiedId == null)
    { ModifiedId = Guid.Empty.ToString(); };
    // Example: a key of null, "" or the empty-Guid string gets a new Guid here, and any other key
    // value is written unchanged.
    if (string.IsNullOrEmpty(InvitationId) || InvitationId == Guid.Empty.ToString())
        InvitationId = Guid.NewGuid().ToString();
    // True when the insert-or-replace affects a row.
    return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
}
public async Task <bool> Delete(ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    // DeleteAsync finds the row by InvitationId; a result of zero rows gives false.
    return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
}
}
}
