using System;
using System.Threading.Tasks;
using System.Linq;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the FulfillmentRequest table, mapped by sqlite-net through the Column attributes.
	/// Members marked Ignore are never stored or loaded.
	/// </summary>
	public class BaseFulfillmentRequest : IPersistable
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BaseFulfillmentRequest"/> class.
		/// </summary>
		public BaseFulfillmentRequest()
		{
			// Every constructor calls Clear first, so unset members start from the defaults in
			// Clear rather than from the type defaults.
			Clear();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseFulfillmentRequest"/> class.
		/// This constructor is called from child classes only.
		/// </summary>
		/// <param name="primaryKey">Primary Key.</param>
		public BaseFulfillmentRequest(string primaryKey)
		{
			Clear();
			// The key is assigned after Clear, because Clear nulls it.
			FulfillmentRequestId = primaryKey;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseFulfillmentRequest"/> class.
		/// </summary>
		/// <param name="fulfillmentRequest">Domain Object.</param>
		public BaseFulfillmentRequest(FulfillmentRequest fulfillmentRequest)
		{
			Clear();
			// Initialize overwrites every member that Clear sets. This leaves only the Ignore'd
			// local timestamps untouched by both.
			Initialize(fulfillmentRequest);
		}
		 #endregion

		#region Shared Properties

		/// <summary>
		/// Primary key for this entity.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			// This is an Ignore'd alias of FulfillmentRequestId, so it adds no column.
			get { return FulfillmentRequestId; }
		}

		/// <summary>
		/// Primary key for this entity.
		/// </summary>
		[Ignore]
		public virtual string Id
		{
			get { return FulfillmentRequestId; }
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[PrimaryKey]
		[Column("fulfillment_request_id")]
		public virtual string FulfillmentRequestId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("title")]
		public virtual string Title
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("appointment_id")]
		public virtual string AppointmentId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("requested_by_participant_id")]
		public virtual string RequestedByParticipantId
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("fulfillment_request_class_cd")]
		public virtual string FulfillmentRequestClassCd
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("fulfillment_method_cd")]
		public virtual string FulfillmentMethodCd
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("submitted_dt_tm")]
		public virtual DateTime? SubmittedDtTm
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("client_side_dt_tm")]
		public virtual DateTime? ClientSideDtTm
		{
			get;
			set;
		}

		/// <summary>
		/// Default property.
		/// </summary>
		[Column("authentication_log_id")]
		public virtual string AuthenticationLogId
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
		[Column("modified_id")]
		public virtual string ModifiedId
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
			FulfillmentRequestId = null;
			Title = null;
			AppointmentId = null;
			// Reference codes and CreatedId default to the Guid.Empty string rather than null.
			// Only the key is treated specially for that value in Save.
			RequestedByParticipantId = Guid.Empty.ToString();
			FulfillmentRequestClassCd = Guid.Empty.ToString();
			FulfillmentMethodCd = Guid.Empty.ToString();
			SubmittedDtTm = null;
			ClientSideDtTm = null;
			AuthenticationLogId = null;
			// New records are active until changed.
			IsActive = true;
			// new DateTime() equals DateTime.MinValue. Save reads that as unset and replaces it
			// with the current UTC time.
			CreatedDtTm = new DateTime();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;

		
		}

		/// <summary>
		/// Will reset all properties to the values of provided domain object.
		/// </summary>
		/// <param name="fulfillmentRequest">Domain Object.</param>
		public void Initialize(FulfillmentRequest fulfillmentRequest)
        {
        	if (fulfillmentRequest == null)
        	{
        		// A null source copies the values of a freshly constructed domain object instead
        		// of throwing.
        		fulfillmentRequest = new FulfillmentRequest();
        	}

        	FulfillmentRequestId = fulfillmentRequest.FulfillmentRequestId;
			Title = fulfillmentRequest.Title;
			AppointmentId = fulfillmentRequest.AppointmentId;
			RequestedByParticipantId = fulfillmentRequest.RequestedByParticipantId;
			FulfillmentRequestClassCd = fulfillmentRequest.FulfillmentRequestClassCd;
			FulfillmentMethodCd = fulfillmentRequest.FulfillmentMethodCd;
			SubmittedDtTm = fulfillmentRequest.SubmittedDtTm;
			ClientSideDtTm = fulfillmentRequest.ClientSideDtTm;
			AuthenticationLogId = fulfillmentRequest.AuthenticationLogId;
			IsActive = fulfillmentRequest.IsActive;
			CreatedDtTm = fulfillmentRequest.CreatedDtTm;
			CreatedId = fulfillmentRequest.CreatedId;
			ModifiedDtTm = fulfillmentRequest.ModifiedDtTm;
			ModifiedId = fulfillmentRequest.ModifiedId;
			RowHash = fulfillmentRequest.RowHash;
			RowHashProviderId = fulfillmentRequest.RowHashProviderId;
			IsSystemDefined = fulfillmentRequest.IsSystemDefined;
			IsDirty = fulfillmentRequest.IsDirty;

		}

        /// <summary>
        /// Reads the record with the given primary key.
        /// </summary>
		/// <param name="fulfillmentRequestId">Primary key.</param>
		/// <param name="coreDatabase">Core database object. To be used with dependency injection where DB is not in sql.db file.</param>
		public virtual async Task Read(string fulfillmentRequestId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound as a parameter and is not spliced into the SQL text.
			var fulfillmentRequests = await coreDatabase.AsyncConnection.QueryAsync<FulfillmentRequest>("Select * from FulfillmentRequest fr where fr.fulfillment_request_id = ?", fulfillmentRequestId);
			// If no row matches, the object is left exactly as it was. The return value cannot
			// tell a miss from a hit.
			if (fulfillmentRequests != null && fulfillmentRequests.Count > 0)
			{
				Initialize(fulfillmentRequests.FirstOrDefault());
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
			// therefore overwrites an existing row with the same key.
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
			

			// A null, empty or Guid.Empty key gets a new Guid. The new key is left on this object,
			// so callers can read it after saving.
			if (string.IsNullOrEmpty(FulfillmentRequestId) || FulfillmentRequestId == Guid.Empty.ToString()) FulfillmentRequestId = Guid.NewGuid().ToString();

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
