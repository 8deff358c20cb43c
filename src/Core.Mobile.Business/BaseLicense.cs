/*
 * Represents one License row tied to a participant, with type, number and a primary flag, and
 * handles its own storage. Clear sets defaults, Initialize copies from another License, and Read
 * loads by license key. Save, which Create and Update call, fills missing audit fields and the key
 * before an insert-or-replace. Delete removes by key. Every database call falls back to
 * DBManager's default database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
public class BaseLicense : IPersistable
{
/// <summary>
/// Clear runs before the key or source is applied, so each constructor starts from the same
/// defaults.
/// </summary>
public BaseLicense() { Clear(); }
public BaseLicense(string primaryKey) { Clear(); LicenseId = primaryKey; }
public BaseLicense(License license) { Clear(); Initialize(license); }
#region Properties
/// <summary>
/// These Ignore-marked properties are not columns, so the Local timestamps must be set again after
/// each load.
/// </summary>
[Ignore] protected virtual string PrimaryKey { get { return LicenseId; } }
[Ignore] public virtual string Id { get { return LicenseId; } }
[PrimaryKey]
[Column("license_id")] public virtual string LicenseId { get; set; }
[Column("participant_id")] public virtual string ParticipantId { get; set; }
[Column("license_type_cd")] public virtual string LicenseTypeCd { get; set; }
[Column("license_number")] public virtual string LicenseNumber { get; set; }
[Column("primary_ind")] public virtual bool IsPrimary { get; set; }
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
/// A new license is active, not primary and not dirty. Its creator is the empty-Guid string and
/// CreatedDtTm is default(DateTime) until Save stamps it.
/// </summary>
protected virtual void Clear()
{
    LicenseId = null;
    ParticipantId = null;
    LicenseTypeCd = null;
    LicenseNumber = null;
    IsPrimary = false;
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
/// A null source becomes a new License before copying, so every mapped field is overwritten. The
/// Local timestamps are not copied.
/// </summary>
public void Initialize(License license)
{
    if (license == null)
        license = new License();
    LicenseId = license.LicenseId;
    ParticipantId = license.ParticipantId;
    LicenseTypeCd = license.LicenseTypeCd;
    LicenseNumber = license.LicenseNumber;
    IsPrimary = license.IsPrimary;
    IsActive = license.IsActive;
    CreatedDtTm = license.CreatedDtTm;
    CreatedId = license.CreatedId;
    ModifiedDtTm = license.ModifiedDtTm;
    ModifiedId = license.ModifiedId;
    RowHash = license.RowHash;
    RowHashProviderId = license.RowHashProviderId;
    IsSystemDefined = license.IsSystemDefined;
    IsDirty = license.IsDirty;
}
/// <summary>
/// Only the first matching row is used. With no match, the instance keeps its current values.
/// </summary>
public virtual async Task Read(string licenseId, ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    var results = await coreDatabase.AsyncConnection.QueryAsync<License>("Select * from License l where l.license_id = ?", licenseId);
    if (results != null && results.Count > 0)
        Initialize(results.FirstOrDefault());
}
/// <summary>
/// Create and Update are interchangeable, because both go through the insert-or-replace in Save.
/// </summary>
public async Task < bool > Create(ICoreDatabase coreDatabase) { return await Save(coreDatabase); }
public async Task < bool > Update(ICoreDatabase coreDatabase) { return await Save(coreDatabase); }
public virtual async Task < bool > Save(ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    // Each audit field is filled only when still unset, so values given by the caller or loaded by
    // Read are kept.
    if (CreatedDtTm == default(DateTime))
    { CreatedDtTm = DateTime.UtcNow; };
    if (CreatedId == null)
    { CreatedId = Guid.Empty.ToString(); };
    if (ModifiedDtTm == null)
    { ModifiedDtTm = DateTime.UtcNow; };
    if (ModifiedId == null)
    { ModifiedId = Guid.Empty.ToString(); };
    // A missing or empty-Guid LicenseId becomes a new Guid string, which is set on this instance
    // and stays on it after the call.
    if (string.IsNullOrEmpty(LicenseId) || LicenseId == Guid.Empty.ToString())
        LicenseId = Guid.NewGuid().ToString();
    return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
}
public async Task <bool> Delete(ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    // Returns true when a row with this LicenseId was deleted, and false when none existed.
    return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
}
}
}
