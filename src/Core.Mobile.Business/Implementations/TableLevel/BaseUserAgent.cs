/*
 * Maps one UserAgent row to a persistable object through sqlite-net attributes and reads, saves
 * and deletes that row. Every constructor first calls Clear to set defaults, then may set only the
 * key or copy a whole UserAgent through Initialize. Read queries by key and pours the first match
 * into this instance through Initialize. Create and Update both go through Save, which fills
 * missing audit values and the key on the instance before an insert-or-replace. Each CRUD method
 * uses DBManager's default database when it is given null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

using SQLite;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Columns are bound by the Column and PrimaryKey attributes; properties marked Ignore are
    /// never read from or written to the table.
    /// </summary>
    public class BaseUserAgent : IPersistable
    {
        public BaseUserAgent()
        {
            this.Clear();
        }

        /// <summary>
        /// Only the key is set here; every other column keeps its Clear default until Read or
        /// Initialize replaces it.
        /// </summary>
        public BaseUserAgent(string primaryKey)
        {
            this.Clear();
            this.UserAgentId = primaryKey;
        }

        /// <summary>
        /// A null userAgent is accepted, because Initialize swaps it for a newly constructed
        /// UserAgent before copying.
        /// </summary>
        public BaseUserAgent(UserAgent userAgent)
        {
            this.Clear();
            this.Initialize(userAgent);
        }

        #region IPersistable method implementation

        /// <summary>
        /// Marked Ignore so it is not mapped as a column; it and Id both read UserAgentId, so a key
        /// that Save generates shows through them at once.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.UserAgentId;
            }
        }

        [Ignore]
        public virtual string Id
        {
            get
            {
                return this.UserAgentId;
            }
        }

        /// <summary>
        /// InsertOrReplaceAsync uses this key to decide whether an existing row is overwritten.
        /// Save replaces a null, empty or Guid.Empty value with a new Guid string before writing.
        /// </summary>
        [PrimaryKey]
        [Column("user_agent_id")]
        public virtual string UserAgentId { get; set; }

        [Column("authentication_log_id")]
        public virtual string AuthenticationLogId { get; set; }

        [Column("value")]
        public virtual string Value { get; set; }

        [Column("os_family")]
        public virtual string OsFamily { get; set; }

        [Column("os_major")]
        public virtual string OsMajor { get; set; }

        [Column("os_minor")]
        public virtual string OsMinor { get; set; }

        [Column("os_patch")]
        public virtual string OsPatch { get; set; }

        [Column("os_patch_minor")]
        public virtual string OsPatchMinor { get; set; }

        /// <summary>
        /// Nullable so the column can hold NULL, and Clear leaves it null; IsActive and
        /// IsSystemDefined are plain bools with fixed defaults instead.
        /// </summary>
        [Column("device_spider_ind")]
        public virtual bool? IsDeviceSpider { get; set; }

        [Column("device_brand")]
        public virtual string DeviceBrand { get; set; }

        [Column("device_family")]
        public virtual string DeviceFamily { get; set; }

        [Column("device_model")]
        public virtual string DeviceModel { get; set; }

        [Column("user_agent_family")]
        public virtual string UserAgentFamily { get; set; }

        [Column("user_agent_major")]
        public virtual string UserAgentMajor { get; set; }

        [Column("user_agent_minor")]
        public virtual string UserAgentMinor { get; set; }

        [Column("user_agent_patch")]
        public virtual string UserAgentPatch { get; set; }

        [Column("ua_family")]
        public virtual string UaFamily { get; set; }

        [Column("ua_major")]
        public virtual string UaMajor { get; set; }

        [Column("ua_minor")]
        public virtual string UaMinor { get; set; }

        [Column("ua_patch")]
        public virtual string UaPatch { get; set; }

        [Column("in_app_ind")]
        public virtual bool? IsInApp { get; set; }

        [Column("device_form_factor_type")]
        public virtual string DeviceFormFactorType { get; set; }

        [Column("client_type")]
        public virtual string ClientType { get; set; }

        [Column("client_name")]
        public virtual string ClientName { get; set; }

        [Column("client_version")]
        public virtual string ClientVersion { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Clear sets it to new DateTime(), which equals DateTime.MinValue, and Save treats exactly
        /// that value as unset and stamps DateTime.UtcNow.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Marked Ignore, so it is never stored; neither Clear nor Initialize touches it or
        /// ModifiedDtTmLocal.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }

        [Column("created_id")]
        public virtual string CreatedId { get; set; }

        /// <summary>
        /// Save fills it only while it is null, so a value already present, such as one loaded by
        /// Read, is written back unchanged.
        /// </summary>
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

        #endregion

        /// <summary>
        /// Sets text columns to null except CreatedId, which gets the Guid.Empty string; IsActive
        /// becomes true and IsSystemDefined false. It is virtual and is called from the
        /// constructors, so an override runs before the derived constructor body.
        /// </summary>
        protected virtual void Clear()
        {
            this.UserAgentId = null;
            this.AuthenticationLogId = null;
            this.Value = null;
            this.OsFamily = null;
            this.OsMajor = null;
            this.OsMinor = null;
            this.OsPatch = null;
            this.OsPatchMinor = null;
            this.IsDeviceSpider = null;
            this.DeviceBrand = null;
            this.DeviceFamily = null;
            this.DeviceModel = null;
            this.UserAgentFamily = null;
            this.UserAgentMajor = null;
            this.UserAgentMinor = null;
            this.UserAgentPatch = null;
            this.UaFamily = null;
            this.UaMajor = null;
            this.UaMinor = null;
            this.UaPatch = null;
            this.IsInApp = null;
            this.DeviceFormFactorType = null;
            this.ClientType = null;
            this.ClientName = null;
            this.ClientVersion = null;
            this.IsActive = true;
            this.CreatedDtTm = new DateTime();
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
        }

        /// <summary>
        /// Copies every mapped column field by field, but not the Ignore-marked local timestamps,
        /// so those keep their current values.
        /// </summary>
        public void Initialize(UserAgent userAgent)
        {
            if (userAgent == null)
            {
                userAgent = new UserAgent();
            }
            this.UserAgentId = userAgent.UserAgentId;
            this.AuthenticationLogId = userAgent.AuthenticationLogId;
            this.Value = userAgent.Value;
            this.OsFamily = userAgent.OsFamily;
            this.OsMajor = userAgent.OsMajor;
            this.OsMinor = userAgent.OsMinor;
            this.OsPatch = userAgent.OsPatch;
            this.OsPatchMinor = userAgent.OsPatchMinor;
            this.IsDeviceSpider = userAgent.IsDeviceSpider;
            this.DeviceBrand = userAgent.DeviceBrand;
            this.DeviceFamily = userAgent.DeviceFamily;
            this.DeviceModel = userAgent.DeviceModel;
            this.UserAgentFamily = userAgent.UserAgentFamily;
            this.UserAgentMajor = userAgent.UserAgentMajor;
            this.UserAgentMinor = userAgent.UserAgentMinor;
            this.UserAgentPatch = userAgent.UserAgentPatch;
            this.UaFamily = userAgent.UaFamily;
            this.UaMajor = userAgent.UaMajor;
            this.UaMinor = userAgent.UaMinor;
            this.UaPatch = userAgent.UaPatch;
            this.IsInApp = userAgent.IsInApp;
            this.DeviceFormFactorType = userAgent.DeviceFormFactorType;
            this.ClientType = userAgent.ClientType;
            this.ClientName = userAgent.ClientName;
            this.ClientVersion = userAgent.ClientVersion;
            this.IsActive = userAgent.IsActive;
            this.CreatedDtTm = userAgent.CreatedDtTm;
            this.CreatedId = userAgent.CreatedId;
            this.ModifiedDtTm = userAgent.ModifiedDtTm;
            this.ModifiedId = userAgent.ModifiedId;
            this.RowHash = userAgent.RowHash;
            this.RowHashProviderId = userAgent.RowHashProviderId;
            this.IsSystemDefined = userAgent.IsSystemDefined;
        }

        #region CRUD methods

        /// <summary>
        /// Returns no value, so a miss shows only as unchanged fields: when no row matches, the
        /// instance stays exactly as it was. userAgentId is passed as a ? parameter rather than
        /// spliced into the SQL.
        /// </summary>
        public virtual async Task Read(string userAgentId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            List<UserAgent> userAgents = await coreDatabase.AsyncConnection.QueryAsync<UserAgent>("Select * from UserAgent ua where ua.user_agent_id = ?", userAgentId);
            if (userAgents != null && userAgents.Count > 0)
            {
                // user_agent_id is the primary key, so at most one row can match and
                // FirstOrDefault takes it.
                this.Initialize(userAgents.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update behave identically, since insert-or-replace in Save covers both a new
        /// and an existing row.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        /// <summary>
        /// Example: a fresh instance has CreatedDtTm at DateTime.MinValue, ModifiedDtTm null,
        /// ModifiedId null and UserAgentId null. Save stamps both dates from DateTime.UtcNow, sets
        /// ModifiedId to the Guid.Empty string and gives UserAgentId a new Guid. It then writes one
        /// row and returns true. These values stay on the instance afterwards.
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            if (this.CreatedDtTm == DateTime.MinValue)
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }
            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }
            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }
            // The Guid.Empty string counts as no key, so it is never stored as one.
            if (string.IsNullOrEmpty(this.UserAgentId) || this.UserAgentId == Guid.Empty.ToString())
            {
                this.UserAgentId = Guid.NewGuid().ToString();
            }
            int result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            // The count of rows written; any positive count is success.
            return result > 0;
        }

        /// <summary>
        /// Removes the row matching this instance's primary key and returns true when the count
        /// removed is nonzero.
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            int result = await coreDatabase.AsyncConnection.DeleteAsync(this);
            return result != 0;
        }

        #endregion
    }
}
