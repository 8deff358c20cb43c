/*
 * Holds one row of the IntegrationEntityMap SQLite table and persists itself. An instance starts
 * from Clear's defaults. Initialize copies in another IntegrationEntityMap, or Read loads a row by
 * key. Save writes the instance back, and Create and Update both call it; Delete removes the row.
 * Each database method uses DBManager's default database when none is passed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
public class BaseIntegrationEntityMap : IPersistable
{
/// <summary>
/// Each constructor calls Clear first, so properties start from its defaults before a key or source
/// is applied. Clear is virtual, so an override in a derived class runs before that class's
/// constructor body.
/// </summary>
public BaseIntegrationEntityMap() { Clear(); }
public BaseIntegrationEntityMap(string primaryKey) { Clear(); IntegrationEntityMapId = primaryKey; }
public BaseIntegrationEntityMap(IntegrationEntityMap integrationEntityMap) { Clear(); Initialize(integrationEntityMap); }
#region Properties
/// <summary>
/// sqlite-net leaves Ignore-marked properties out of the table mapping, so these key aliases and
/// the Local timestamps are never read from or written to a column.
/// </summary>
[Ignore] protected virtual string PrimaryKey { get { return IntegrationEntityMapId; } }
[Ignore] public virtual string Id { get { return IntegrationEntityMapId; } }
/// <summary>
/// InsertOrReplaceAsync and DeleteAsync match rows on this PrimaryKey column.
/// </summary>
[PrimaryKey]
[Column("integration_entity_map_id")] public virtual string IntegrationEntityMapId { get; set; }
[Column("entity_type_cd")] public virtual string EntityTypeCd { get; set; }
[Column("entity_id")] public virtual string EntityId { get; set; }
[Column("system_cd")] public virtual string SystemCd { get; set; }
[Column("system_id")] public virtual string SystemId { get; set; }
[Column("mapped_content")] public virtual string MappedContent { get; set; }
[Column("last_in_sync_dt_tm")] public virtual DateTime? LastInSyncDtTm { get; set; }
[Column("last_in_assoc_sync_dt_tm")] public virtual DateTime? LastInAssocSyncDtTm { get; set; }
[Column("last_out_sync_dt_tm")] public virtual DateTime? LastOutSyncDtTm { get; set; }
[Column("last_out_assoc_sync_dt_tm")] public virtual DateTime? LastOutAssocSyncDtTm { get; set; }
[Column("operation_id")] public virtual string OperationId { get; set; }
[Column("process_token_id")] public virtual string ProcessTokenId { get; set; }
[Column("entity_dirty_ind")] public virtual bool IsEntityDirty { get; set; }
[Column("cargo")] public virtual string Cargo { get; set; }
[Column("hash_value")] public virtual string HashValue { get; set; }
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
#endregion
/// <summary>
/// IsActive starts true and CreatedId starts as the empty-Guid string. CreatedDtTm starts as
/// default(DateTime), which Save treats as unset. The Local timestamps are left as they are.
/// </summary>
protected virtual void Clear()
{
    IntegrationEntityMapId = null;
    EntityTypeCd = null;
    EntityId = null;
    SystemCd = null;
    SystemId = null;
    MappedContent = null;
    LastInSyncDtTm = null;
    LastInAssocSyncDtTm = null;
    LastOutSyncDtTm = null;
    LastOutAssocSyncDtTm = null;
    OperationId = null;
    ProcessTokenId = null;
    IsEntityDirty = false;
    Cargo = null;
    HashValue = null;
    IsActive = true;
    CreatedDtTm = default(DateTime);
    CreatedId = Guid.Empty.ToString();
    ModifiedDtTm = null;
    ModifiedId = null;
    RowHash = null;
    RowHashProviderId = null;
    IsSystemDefined = false;
}
/// <summary>
/// Copies each mapped column but not the Local timestamps. A null source is replaced by a newly
/// constructed IntegrationEntityMap, so every field takes that instance's values.
/// </summary>
public void Initialize(IntegrationEntityMap integrationEntityMap)
{
    if (integrationEntityMap == null)
        integrationEntityMap = new IntegrationEntityMap();
    IntegrationEntityMapId = integrationEntityMap.IntegrationEntityMapId;
    EntityTypeCd = integrationEntityMap.EntityTypeCd;
    EntityId = integrationEntityMap.EntityId;
    SystemCd = integrationEntityMap.SystemCd;
    SystemId = integrationEntityMap.SystemId;
    MappedContent = integrationEntityMap.MappedContent;
    LastInSyncDtTm = integrationEntityMap.LastInSyncDtTm;
    LastInAssocSyncDtTm = integrationEntityMap.LastInAssocSyncDtTm;
    LastOutSyncDtTm = integrationEntityMap.LastOutSyncDtTm;
    LastOutAssocSyncDtTm = integrationEntityMap.LastOutAssocSyncDtTm;
    OperationId = integrationEntityMap.OperationId;
    ProcessTokenId = integrationEntityMap.ProcessTokenId;
    IsEntityDirty = integrationEntityMap.IsEntityDirty;
    Cargo = integrationEntityMap.Cargo;
    HashValue = integrationEntityMap.HashValue;
    IsActive = integrationEntityMap.IsActive;
    CreatedDtTm = integrationEntityMap.CreatedDtTm;
    CreatedId = integrationEntityMap.CreatedId;
    ModifiedDtTm = integrationEntityMap.ModifiedDtTm;
    ModifiedId = integrationEntityMap.ModifiedId;
    RowHash = integrationEntityMap.RowHash;
    RowHashProviderId = integrationEntityMap.RowHashProviderId;
    IsSystemDefined = integrationEntityMap.IsSystemDefined;
}
/// <summary>
/// The key is passed as a bound parameter. If no row matches, the object is left unchanged and no
/// error is raised. If several rows match, only the first is copied in.
/// </summary>
public virtual async Task Read(string integrationEntityMapId, ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    var results = await coreDatabase.AsyncConnection.QueryAsync<IntegrationEntityMap>("Select * from IntegrationEntityMap iem where iem.integration_entity_map_id = ?", integrationEntityMapId);
    if (results != null && results.Count > 0)
        Initialize(results.FirstOrDefault());
}
/// <summary>
/// Create and Update do the same thing, because Save's insert-or-replace works whether or not the
/// row already exists.
/// </summary>
public async Task < bool > Create(ICoreDatabase coreDatabase) { return await Save(coreDatabase); }
public async Task < bool > Update(ICoreDatabase coreDatabase) { return await Save(coreDatabase); }
public virtual async Task < bool > Save(ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    // Audit fields are filled only while unset. CreatedDtTm is stamped only while it holds
    // default(DateTime), and a ModifiedDtTm that already has a value is kept on later saves.
    if (CreatedDtTm == default(DateTime))
    { CreatedDtTm = DateTime.UtcNow; };
    if (CreatedId == null)
    { CreatedId = Guid.Empty.ToString(); };
    if (ModifiedDtTm == null)
    { ModifiedDtTm = DateTime.UtcNow; };
    if (ModifiedId == null)
    { ModifiedId = Guid.Empty.ToString(); };
    // A null, empty or empty-Guid key is replaced with a new Guid string before writing. A record
    // built with the parameterless constructor therefore gets a fresh key on its first save and
    // keeps it after that.
    if (string.IsNullOrEmpty(IntegrationEntityMapId) || IntegrationEntityMapId == Guid.Empty.ToString())
        IntegrationEntityMapId = Guid.NewGuid().ToString();
    // Returns true when sqlite-net reports at least one affected row.
    return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
}
public async Task <bool> Delete(ICoreDatabase coreDatabase)
{
    if (coreDatabase == null)
        coreDatabase = DBManager.GetDefaultDatabase();
    // Matches on the primary key, so only IntegrationEntityMapId needs to be set. Returns false
    // when no row had that key.
    return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
}
}
}
