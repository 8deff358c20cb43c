using System;
using System.Linq;

using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    /// <summary>
    ///  Base persistent object generated from template.
    ///
    ///  Represents a settings that customizes application behavior.
    ///
    /// </summary>
    /// <remarks>
    ///  Do not modify this class, it is a generated template specific for Xamarin Core solutions.
    ///
    ///  This C# class is generated and will overwrite any custom changes. DO NOT CHANGE
    ///  This C# class is a place holder, the core functionality is expected to be in the ancestor class that this
    ///  Child class inherits from.
    /// </remarks>
    public class BaseSetting : IPersistable
    {
        /// <summary>
        /// Clear sets defaults that Save depends on: CreatedDtTm at DateTime.MinValue and
        /// ModifiedDtTm at null both mean "not yet stamped".
        /// </summary>
        public BaseSetting()
        {
            Clear();
        }

        /// <summary>
        ///  Creates Setting instance and sets the specified primaryKey.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        public BaseSetting(string primaryKey)
        {
            // Clear must run before the key is set, or it would reset SettingId back to null.
            Clear();
            SettingId = primaryKey;
        }

        /// <summary>
        ///  Creates Setting instance and copies state from setting.
        /// </summary>
        /// <param name="setting">The source setting.</param>
        public BaseSetting(Setting setting)
        {
            // Clear runs first, but Initialize overwrites every persistent column, so the copy
            // decides the final values.
            Clear();
            Initialize(setting);
        }

        /// <summary>
        ///  Returns the Primary Key of this object
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey { get { return SettingId; } }

        /// <summary>
        ///  Returns the primary key of this object as the Id object
        /// </summary>
        [Ignore]
        public virtual string Id { get { return SettingId; } }

        /// <summary>
        ///  Gets or sets the setting_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        ///  PK field.
        ///
        ///  Objective-C type id is not supported. Mapped to NSString instead.
        /// </remarks>
        [PrimaryKey]
        [Column("setting_id")]
        public virtual string SettingId { get; set; }

        /// <summary>
        ///  Gets or sets the application_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("application_id")]
        public virtual string ApplicationId { get; set; }

        /// <summary>
        ///  Gets or sets the environment_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("environment_id")]
        public virtual string EnvironmentId { get; set; }

        /// <summary>
        ///  Gets or sets the machine_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("machine_id")]
        public virtual string MachineId { get; set; }

        /// <summary>
        ///  Gets or sets the filter_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("filter_id")]
        public virtual string FilterId { get; set; }

        /// <summary>
        ///  Gets or sets the setting_category_cd.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(128).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(128) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("setting_category_cd")]
        public virtual string SettingCategoryCd { get; set; }

        /// <summary>
        ///  Gets or sets the setting_cd.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(128).
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(128) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("setting_cd")]
        public virtual string SettingCd { get; set; }

        /// <summary>
        ///  Gets or sets the value_data_type_cd.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(128).
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(128) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("value_data_type_cd")]
        public virtual string ValueDataTypeCd { get; set; }

        /// <summary>
        ///  Gets or sets the value.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(MAX).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(MAX) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("value")]
        public virtual string Value { get; set; }

        /// <summary>
        ///  Gets or sets the values_code_set_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("values_code_set_id")]
        public virtual string ValuesCodeSetId { get; set; }

        /// <summary>
        ///  Gets or sets the values_code_value_group_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("values_code_value_group_id")]
        public virtual string ValuesCodeValueGroupId { get; set; }

        /// <summary>
        ///  Gets or sets the owner_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("owner_id")]
        public virtual string OwnerId { get; set; }

        /// <summary>
        ///  Gets or sets the active_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        ///  Gets or sets the created_dt_tm.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetime.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetime in SQL and as DateTime in XF object.
        ///  Persistent property.
        ///
        ///  Objective-C type NSDate is not supported. Mapped to NSString instead.
        /// </remarks>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        ///  Gets the CreatedDtTmLocal system datetime value passed when interfacing to SQL database objects.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetimeoffset.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetimeoffset in SQL and as DateTime in XF object.
        /// </remarks>
        [Ignore]
        public virtual System.DateTime? CreatedDtTmLocal { get; set; }

        /// <summary>
        ///  Gets or sets the created_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("created_id")]
        public virtual string CreatedId { get; set; }

        /// <summary>
        ///  Gets or sets the modified_dt_tm.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetime.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetime in SQL and as DateTime in XF object.
        ///  Persistent property.
        ///
        ///  Objective-C type NSDate is not supported. Mapped to NSString instead.
        /// </remarks>
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }

        /// <summary>
        ///  Gets the ModifiedDtTmLocal system datetime value passed when interfacing to SQL database objects.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: System.DateTime.
        ///  Database type: datetimeoffset.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as datetimeoffset in SQL and as DateTime in XF object.
        /// </remarks>
        [Ignore]
        public virtual System.DateTime? ModifiedDtTmLocal { get; set; }

        /// <summary>
        ///  Gets or sets the modified_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }

        /// <summary>
        ///  Gets or sets the row_hash.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: nvarchar(128).
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as nvarchar(128) in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("row_hash")]
        public virtual string RowHash { get; set; }

        /// <summary>
        ///  Gets or sets the row_hash_provider_id.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: String.
        ///  Database type: UNIQUEIDENTIFIER.
        ///  Not required field.
        /// </value>
        /// <remarks>
        ///  Stored as UUID in SQL and as String in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }

        /// <summary>
        ///  Gets or sets the system_defined_ind.
        /// </summary>
        /// <value>
        ///  Xamarin Forms type: bool.
        ///  Database type: bit.
        ///  Required field.
        /// </value>
        /// <remarks>
        ///  Stored as bit in SQL and as bool in XF object.
        ///  Persistent property.
        /// </remarks>
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }

        /// <summary>
        ///  Clears all the properties and sets the fields to their initial state.
        /// </summary>
        protected virtual void Clear()
        {
            // CreatedDtTmLocal and ModifiedDtTmLocal are not reset here, so they keep whatever
            // value they had before.
            SettingId = null;
            ApplicationId = null;
            EnvironmentId = null;
            MachineId = null;
            FilterId = null;
            SettingCategoryCd = null;
            // Required text columns start with the all-zero GUID text instead of null, so an
            // insert always has a value for them; Save never replaces them.
            SettingCd = System.Guid.Empty.ToString();
            ValueDataTypeCd = System.Guid.Empty.ToString();
            Value = null;
            ValuesCodeSetId = null;
            ValuesCodeValueGroupId = null;
            OwnerId = null;
            // New settings start active; callers must clear IsActive themselves to store an
            // inactive row.
            IsActive = true;
            // CreatedDtTm is not nullable, so DateTime.MinValue serves as the "unset" marker that
            // Save replaces with the current UTC time.
            CreatedDtTm = DateTime.MinValue;
            // Save only fills a null CreatedId, so this placeholder is what gets stored unless a
            // caller sets a real creator.
            CreatedId = System.Guid.Empty.ToString();
            // Null tells Save to stamp the modification time on the next save.
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }

        /// <summary>
        ///  Initializes the object with data from the specified setting.
        /// </summary>
        /// <param name="setting">The source setting.</param>
        public void Initialize(Setting setting)
        {
            // A null source does not throw; the fields are copied from a newly constructed
            // Setting, so they take that type's defaults.
            if (setting == null)
            {
                setting = new Setting();
            }

            // Only persistent columns are copied; CreatedDtTmLocal and ModifiedDtTmLocal keep
            // their current values.
            SettingId = setting.SettingId;
            ApplicationId = setting.ApplicationId;
            EnvironmentId = setting.EnvironmentId;
            MachineId = setting.MachineId;
            FilterId = setting.FilterId;
            SettingCategoryCd = setting.SettingCategoryCd;
            SettingCd = setting.SettingCd;
            ValueDataTypeCd = setting.ValueDataTypeCd;
            Value = setting.Value;
            ValuesCodeSetId = setting.ValuesCodeSetId;
            ValuesCodeValueGroupId = setting.ValuesCodeValueGroupId;
            OwnerId = setting.OwnerId;
            IsActive = setting.IsActive;
            CreatedDtTm = setting.CreatedDtTm;
            CreatedId = setting.CreatedId;
            ModifiedDtTm = setting.ModifiedDtTm;
            ModifiedId = setting.ModifiedId;
            RowHash = setting.RowHash;
            RowHashProviderId = setting.RowHashProviderId;
            IsSystemDefined = setting.IsSystemDefined;
        }

        /// <summary>
        /// Read object datafrom DB
        /// </summary>
        public virtual async Task Read(string settingId, ICoreDatabase coreDatabase)
        {
            // A null database falls back to the default database, here and in Save and Delete.
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }

            // The id is bound through the ? parameter rather than spliced into the SQL.
            var instances = await coreDatabase.AsyncConnection.QueryAsync<Setting>("Select * from Setting s where s.setting_id = ?", settingId);
            // When no row matches, the instance is left as it was: no exception is thrown and
            // nothing is cleared.
            if (instances != null && instances.Count > 0)
            {
                // setting_id is the primary key, so at most one row is expected and the first is
                // used.
                Initialize(instances.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create object in DB
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both go through Save, which does insert-or-replace: Create on an
            // existing key overwrites the row, and Update on a missing key inserts one.
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Update object in DB
        /// </summary>
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Create or Update object in DB
        /// </summary>
        /// <returns>Awaitable task that returns true if Save succeeds, false otherwise.</returns>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }

            // CreatedDtTm is stamped only while still at the marker, so a value loaded by Read or
            // Initialize is kept.
            if (CreatedDtTm == DateTime.MinValue)
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = System.Guid.Empty.ToString();
            }

            // ModifiedDtTm is filled only when null; an existing value is not refreshed on later
            // saves, so callers must set it to record a newer change.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            // Null ids get the all-zero GUID text so the modified_id column never receives null
            // from this path.
            if (ModifiedId == null)
            {
                ModifiedId = System.Guid.Empty.ToString();
            }

            // A null, empty or all-zero key is treated as unset and replaced by a new GUID before
            // the write; the new key stays on this instance after Save returns.
            if (string.IsNullOrEmpty(SettingId) || SettingId == Guid.Empty.ToString())
            {
                SettingId = Guid.NewGuid().ToString();
            }

            // Replace rewrites every mapped column from this instance, nulls included, so a partly
            // filled object overwrites stored values; a nonzero row count means success.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        /// Delete object from DB
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }
            // The row is matched by SettingId; if the key is unset or not in the table, no row is
            // removed and false is returned.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
