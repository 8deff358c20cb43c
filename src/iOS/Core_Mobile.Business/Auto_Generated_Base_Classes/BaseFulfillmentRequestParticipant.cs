using System;
using System.Threading.Tasks;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the FulfillmentRequestParticipant table, mapped by sqlite-net through the Column
	/// attributes. Members marked Ignore are never stored or loaded.
	/// </summary>
	public class BaseFulfillmentRequestParticipant : IPersistable
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BaseFulfillmentRequestParticipant"/> class.
		/// </summary>
		public BaseFulfillmentRequestParticipant()
		{
			// Every constructor calls Clear first, so unset members start from the defaults in
			// Clear rather than from the type defaults.
			Clear();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseFulfillmentRequestParticipant"/> class.
		/// This constructor is called from child classes only.
		/// </summary>
		/// <param name="primaryKey">Primary Key.</param>
		public BaseFulfillmentRequestParticipant(string primaryKey)
		{
			Clear();
			// The key is assigned after Clear, because Clear nulls it.
			FulfillmentRequestParticipantId = primaryKey;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseFulfillmentRequestParticipant"/> class.
		/// </summary>
		/// <param name="fulfillmentRequestParticipant">Domain Object.</param>
		public BaseFulfillmentRequestParticipant(FulfillmentRequestParticipant fulfillmentRequestParticipant)
		{
			Clear();
			// Initialize overwrites every member that Clear sets. Only the Ignore'd local
			// timestamps are left untouched by both.
			Initialize(fulfillmentRequestParticipant);
		}
		 #endregion

		#region Shared Properties

		/// <summary>
		/// Primary key for this entity.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			// This is an Ignore'd alias of FulfillmentRequestParticipantId, so it adds no column.
			get { return FulfillmentRequestParticipantId; }
		}

		/// <summary>
		/// Primary key for this entity.
		/// </summary>
		[Ignore]
		public virtual string Id
		{
			get { return FulfillmentRequestParticipantId; }
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[PrimaryKey]
		[Column("fulfillment_request_participant_id")]
		public virtual string FulfillmentRequestParticipantId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("fulfillment_request_id")]
		public virtual string FulfillmentRequestId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("participant_id")]
		public virtual string ParticipantId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("participant_email_address")]
		public virtual string ParticipantEmailAddress
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("shipping_address_id")]
		public virtual string ShippingAddressId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("signature")]
		public virtual string Signature
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("license_id")]
		public virtual string LicenseId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("modified_id")]
		public virtual string ModifiedId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("active_ind")]
		public virtual bool IsActive
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm
		{
			get;
			set;
		}
		
		/// <summary>
		/// Default property.
		/// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("created_id")]
		public virtual string CreatedId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm
		{
			get;
			set;
		}
		
		/// <summary>
		/// Default property.
		/// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("row_hash")]
		public virtual string RowHash
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool IsDirty
		{
			get;
			set;
		}

		#endregion
		
		#region Public methods

		/// <summary>
		/// Will reset all properties in this object to their default values.
		/// </summary>
		protected virtual void Clear()
		{
			FulfillmentRequestParticipantId = null;
			// The parent request and participant default to the Guid.Empty string rather than
			// null. Save does not replace them, so an unlinked row is stored with that value.
			FulfillmentRequestId = Guid.Empty.ToString();
			ParticipantId = Guid.Empty.ToString();
			ParticipantEmailAddress = null;
			ShippingAddressId = null;
			Signature = null;
			LicenseId = null;
			ModifiedId = null;
			// New records are active until changed.
			IsActive = true;
			// new DateTime() equals DateTime.MinValue. Save reads that as unset and stamps the
			// current UTC time.
			CreatedDtTm = new DateTime();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;

		
		}

		/// <summary>
		/// Will reset all properties to the values of provided domain object.
		/// </summary>
		/// <param name="fulfillmentRequestParticipant">Domain Object.</param>
		public void Initialize(FulfillmentRequestParticipant fulfillmentRequestParticipant)
        {
        	if (fulfillmentRequestParticipant == null)
        	{
        		// A null source copies the values of a freshly constructed domain object instead
        		// of throwing.
        		fulfillmentRequestParticipant = new FulfillmentRequestParticipant();
        	}

        	FulfillmentRequestParticipantId = fulfillmentRequestParticipant.FulfillmentRequestParticipantId;
			FulfillmentRequestId = fulfillmentRequestParticipant.FulfillmentRequestId;
			ParticipantId = fulfillmentRequestParticipant.ParticipantId;
			ParticipantEmailAddress = fulfillmentRequestParticipant.ParticipantEmailAddress;
			ShippingAddressId = fulfillmentRequestParticipant.ShippingAddressId;
			Signature = fulfillmentRequestParticipant.Signature;
			LicenseId = fulfillmentRequestParticipant.LicenseId;
			ModifiedId = fulfillmentRequestParticipant.ModifiedId;
			IsActive = fulfillmentRequestParticipant.IsActive;
			CreatedDtTm = fulfillmentRequestParticipant.CreatedDtTm;
			CreatedId = fulfillmentRequestParticipant.CreatedId;
			ModifiedDtTm = fulfillmentRequestParticipant.ModifiedDtTm;
			RowHash = fulfillmentRequestParticipant.RowHash;
			RowHashProviderId = fulfillmentRequestParticipant.RowHashProviderId;
			IsSystemDefined = fulfillmentRequestParticipant.IsSystemDefined;
			IsDirty = fulfillmentRequestParticipant.IsDirty;

		}

        /// <summary>
        /// Reads the record with the given primary key.
        /// </summary>
		/// <param name="fulfillmentRequestParticipantId">Primary key.</param>
		/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
		public virtual async Task Read(string fulfillmentRequestParticipantId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound as a parameter and is not spliced into the SQL text.
			var fulfillmentRequestParticipants = await coreDatabase.AsyncConnection.QueryAsync<FulfillmentRequestParticipant>("Select * from FulfillmentRequestParticipant frp where frp.fulfillment_request_participant_id = ?", fulfillmentRequestParticipantId);
			// If no row matches, the object keeps its current values. The return value does not
			// show whether a row was found.
			if (fulfillmentRequestParticipants != null && fulfillmentRequestParticipants.Count > 0)
			{
				Initialize(fulfillmentRequestParticipants.FirstOrDefault());
			}
		}

        /// <summary>
        /// Create this record.
		/// <returns>
		/// <c>True</c> if record was saved, otherwise <c>False</c>..
		/// </returns>
        /// </summary>
		/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update both go through Save, which uses insert-or-replace. Either one
			// therefore overwrites an existing row that has the same key.
			return await Save(coreDatabase);
		}

        /// <summary>
        /// Updates this record.
		/// <returns>
		/// <c>True</c> if record was saved, otherwise <c>False</c>..
		/// </returns>
        /// </summary>
		/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
            return await Save(coreDatabase);
		}

        /// <summary>
        /// Saves this record.
		/// <returns>
		/// <c>True</c> if record was saved, otherwise <c>False</c>..
		/// </returns>
        /// </summary>
		/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Only unset audit fields are filled. An existing ModifiedDtTm is kept on later saves,
			// not refreshed.
			if (CreatedDtTm == DateTime.MinValue)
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
			

			// A null, empty or Guid.Empty key gets a new Guid. The new key is left on this object
			// for callers to read after saving.
			if (string.IsNullOrEmpty(FulfillmentRequestParticipantId) || FulfillmentRequestParticipantId == Guid.Empty.ToString()) FulfillmentRequestParticipantId = Guid.NewGuid().ToString();

			// True when sqlite-net reports at least one affected row.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
        }

		/// <summary>
		/// Delete this record.
		/// <returns>
		/// <c>True</c> if record was deleted, otherwise <c>False</c>..
		/// </returns>
		/// </summary>
		/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// sqlite-net deletes by this object's primary key. False means no row had that key.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}
		#endregion
	}
}
