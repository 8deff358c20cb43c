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
    ///  Represents the association between shareable contents and their fulfillment method.
    ///
    /// </summary>
    /// <remarks>
    ///  Do not modify this class, it is a generated template specific for Xamarin Core solutions.
    ///
    ///  This C# class is generated and will overwrite any custom changes. DO NOT CHANGE
    ///  This C# class is a place holder, the core functionality is expected to be in the ancestor class that this
    ///  Child class inherits from.
    /// </remarks>
    public class BaseShareableContentFulfillmentMethod : IPersistable
    {
        /// <summary>
        /// Clear sets defaults that Save depends on: CreatedDtTm at DateTime.MinValue and
        /// ModifiedDtTm at null both mean "not yet stamped".
        /// </summary>
        public BaseShareableContentFulfillmentMethod()
        {
            Clear();
        }

        /// <summary>
        ///  Creates ShareableContentFulfillmentMethod instance and sets the specified primaryKey.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        public BaseShareableContentFulfillmentMethod(string primaryKey)
        {
            // Clear must run before the key is set, or it would reset the key back to null.
            Clear();
            ShareableContentFulfillmentMethodId = primaryKey;
        }

        /// <summary>
        ///  Creates ShareableContentFulfillmentMethod instance and copies state from shareableContentFulfillmentMethod.
        /// </summary>
        /// <param name="shareableContentFulfillmentMethod">The source shareableContentFulfillmentMethod.</param>
        public BaseShareableContentFulfillmentMethod(ShareableContentFulfillmentMethod shareableContentFulfillmentMethod)
        {
            // Clear runs first, but Initialize overwrites every persistent column, so the copy
            // decides the final values.
            Clear();
            Initialize(shareableContentFulfillmentMethod);
        }

        /// <summary>
        ///  Returns the Primary Key of this object
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey { get { return ShareableContentFulfillmentMethodId; } }

        /// <summary>
        ///  Returns the primary key of this object as the Id object
        /// </summary>
        [Ignore]
        public virtual string Id { get { return ShareableContentFulfillmentMethodId; } }

        /// <summary>
        ///  Gets or sets the shareable_content_fulfillment_method_id.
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
        [Column("shareable_content_fulfillment_method_id")]
        public virtual string ShareableContentFulfillmentMethodId { get; set; }

        /// <summary>
        ///  Gets or sets the shareable_content_id.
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
        [Column("shareable_content_id")]
        public virtual string ShareableContentId { get; set; }

        /// <summary>
        ///  Gets or sets the fulfillment_method_cd.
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
        [Column("fulfillment_method_cd")]
        public virtual string FulfillmentMethodCd { get; set; }

        /// <summary>
        ///  Gets or sets the message_template_id.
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
        [Column("message_template_id")]
        public virtual string MessageTemplateId { get; set; }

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
        ///  Gets or sets the dirty_ind.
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
        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }

        /// <summary>
        ///  Clears all the properties and sets the fields to their initial state.
        /// </summary>
        protected virtual void Clear()
        {
            // CreatedDtTmLocal and ModifiedDtTmLocal are not reset here, so they keep whatever
            // value they had before.
            ShareableContentFulfillmentMethodId = null;
            // Both required link columns start as all-zero GUID text instead of null; Save
            // replaces only the primary key, so these are stored as-is unless the caller sets
            // them.
            ShareableContentId = System.Guid.Empty.ToString();
            FulfillmentMethodCd = System.Guid.Empty.ToString();
            MessageTemplateId = null;
            IsActive = true;
            // CreatedDtTm is not nullable, so DateTime.MinValue serves as the "unset" marker that
            // Save replaces with the current UTC time.
            CreatedDtTm = DateTime.MinValue;
            // Save only fills a null CreatedId, so this placeholder is what gets stored unless a
            // caller sets a real creator.
            CreatedId = System.Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            // IsDirty starts false, and Save never changes it; callers own setting and clearing
            // this flag.
            IsDirty = false;
        }

        /// <summary>
        ///  Initializes the object with data from the specified shareableContentFulfillmentMethod.
        /// </summary>
        /// <param name="shareableContentFulfillmentMethod">The source shareableContentFulfillmentMethod.</param>
        public void Initialize(ShareableContentFulfillmentMethod shareableContentFulfillmentMethod)
        {
            // A null source does not throw; the fields are copied from a newly constructed
            // ShareableContentFulfillmentMethod, so they take that type's defaults.
            if (shareableContentFulfillmentMethod == null)
            {
                shareableContentFulfillmentMethod = new ShareableContentFulfillmentMethod();
            }

            // Only persistent columns are copied; CreatedDtTmLocal and ModifiedDtTmLocal keep
            // their current values.
            ShareableContentFulfillmentMethodId = shareableContentFulfillmentMethod.ShareableContentFulfillmentMethodId;
            ShareableContentId = shareableContentFulfillmentMethod.ShareableContentId;
            FulfillmentMethodCd = shareableContentFulfillmentMethod.FulfillmentMethodCd;
            MessageTemplateId = shareableContentFulfillmentMethod.MessageTemplateId;
            IsActive = shareableContentFulfillmentMethod.IsActive;
            CreatedDtTm = shareableContentFulfillmentMethod.CreatedDtTm;
            CreatedId = shareableContentFulfillmentMethod.CreatedId;
            ModifiedDtTm = shareableContentFulfillmentMethod.ModifiedDtTm;
            ModifiedId = shareableContentFulfillmentMethod.ModifiedId;
            RowHash = shareableContentFulfillmentMethod.RowHash;
            RowHashProviderId = shareableContentFulfillmentMethod.RowHashProviderId;
            IsSystemDefined = shareableContentFulfillmentMethod.IsSystemDefined;
            IsDirty = shareableContentFulfillmentMethod.IsDirty;
        }

        /// <summary>
        /// Read object datafrom DB
        /// </summary>
        public virtual async Task Read(string shareableContentFulfillmentMethodId, ICoreDatabase coreDatabase)
        {
            // A null database falls back to the default database, here and in Save and Delete.
            if (coreDatabase == null)
            {
                coreDatabase = Core.Mobile.Common.DBManager.GetDefaultDatabase();
            }
            // The id is bound through the ? parameter rather than spliced into the SQL.
            var instances = await coreDatabase.AsyncConnection.QueryAsync<ShareableContentFulfillmentMethod>("Select * from ShareableContentFulfillmentMethod scfm where scfm.shareable_content_fulfillment_method_id = ?", shareableContentFulfillmentMethodId);
            // When no row matches, the instance is left as it was: no exception is thrown and
            // nothing is cleared.
            if (instances != null && instances.Count > 0)
            {
                Initialize(instances.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create object in DB
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update both go through Save, which does insert-or-replace, so neither
            // checks whether the row already exists.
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

            if (ModifiedId == null)
            {
                ModifiedId = System.Guid.Empty.ToString();
            }

            // A null, empty or all-zero key is replaced by a new GUID before the write; the link
            // columns get no such treatment.
            if (string.IsNullOrEmpty(ShareableContentFulfillmentMethodId) || ShareableContentFulfillmentMethodId == Guid.Empty.ToString())
            {
                ShareableContentFulfillmentMethodId = Guid.NewGuid().ToString();
            }

            // Replace rewrites every mapped column from this instance, nulls included; a nonzero
            // row count means success.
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
            // The row is matched by primary key; if the key is unset or not in the table, no row
            // is removed and false is returned.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
