/*
 * Persistable model for one appointment-presentation row, mapped to SQLite columns through
 * sqlite-net attributes. Every constructor calls Clear first to set defaults, then may set the key
 * or copy fields from another instance through Initialize. Read loads a row by key into this same
 * object. Create and Update both route to Save, which fills missing audit values and a key before
 * an insert-or-replace. Delete removes the row matching this object's primary key. Any method
 * given a null database uses DBManager.GetDefaultDatabase() instead.
 */
using System;
using System.Linq;

using Core.Mobile.Common;

using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseAppointmentPresentation : IPersistable
	{

		public BaseAppointmentPresentation()
		{
			Clear();
		}

		/// <summary>
		/// Only the key is set; all other fields keep their Clear defaults, and nothing is loaded
		/// until Read is called.
		/// </summary>
		public BaseAppointmentPresentation( string primaryKey )
		{
			Clear();
			this.AppointmentPresentationId = primaryKey;
		}

		public BaseAppointmentPresentation( AppointmentPresentation appointmentPresentation )
		{
			Clear();
			Initialize( appointmentPresentation );
		}

		/// <summary>
		/// [Ignore] keeps these computed aliases out of the table mapping; both simply return
		/// AppointmentPresentationId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return AppointmentPresentationId;
			}
		}
		[Ignore]
		public virtual string Id
		{
			get
			{
				return AppointmentPresentationId;
			}
		}
		/// <summary>
		/// sqlite-net matches rows on this column for both InsertOrReplaceAsync and DeleteAsync.
		/// </summary>
		[PrimaryKey]
		[Column("appointment_presentation_id")]
		public virtual string AppointmentPresentationId { get; set; }
		[Column("appointment_id")]
		public virtual string AppointmentId { get; set; }
		[Column("presentation_id")]
		public virtual string PresentationId { get; set; }
		[Column("presentation_version")]
		public virtual short? PresentationVersion { get; set; }
		[Column("offline_ind")]
		public virtual bool? IsOffline { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Not stored, and neither Clear nor Initialize touches it, so it holds whatever the caller
		/// last assigned.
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
        [Column("presentation_start_dt_tm")]
        public virtual DateTime? PresentationStartDtTm { get; set; }
        [Column("presentation_end_dt_tm")]
        public virtual DateTime? PresentationEndDtTm { get; set; }

		[Column("row_hash")]
		public virtual string RowHash { get; set; }
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }
		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		/// <summary>
		/// Reference ids and CreatedId start as the empty-GUID string rather than null, and
		/// IsActive starts true. CreatedDtTm is set to default(DateTime), which Save treats as "not
		/// yet set".
		/// </summary>
		protected virtual void Clear()
		{
			this.AppointmentPresentationId = null;
			this.AppointmentId = Guid.Empty.ToString();
			this.PresentationId = Guid.Empty.ToString();
			this.PresentationVersion = null;
			this.IsOffline = null;
			this.IsActive = true;
			this.CreatedDtTm = default(System.DateTime);
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
            this.PresentationStartDtTm = null;
            this.PresentationEndDtTm = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}

		/// <summary>
		/// A null argument is replaced with a newly constructed AppointmentPresentation, so the
		/// copy proceeds from that instance's values instead of throwing. The two Local timestamp
		/// properties are not copied.
		/// </summary>
		public void Initialize( AppointmentPresentation appointmentPresentation )
		{
			if( appointmentPresentation == null )
				appointmentPresentation = new AppointmentPresentation();
			this.AppointmentPresentationId = appointmentPresentation.AppointmentPresentationId;
			this.AppointmentId = appointmentPresentation.AppointmentId;
			this.PresentationId = appointmentPresentation.PresentationId;
			this.PresentationVersion = appointmentPresentation.PresentationVersion;
			this.IsOffline = appointmentPresentation.IsOffline;
			this.IsActive = appointmentPresentation.IsActive;
			this.CreatedDtTm = appointmentPresentation.CreatedDtTm;
			this.CreatedId = appointmentPresentation.CreatedId;
			this.ModifiedDtTm = appointmentPresentation.ModifiedDtTm;
			this.ModifiedId = appointmentPresentation.ModifiedId;
            this.PresentationStartDtTm = appointmentPresentation.PresentationStartDtTm;
            this.PresentationEndDtTm = appointmentPresentation.PresentationEndDtTm;
			this.RowHash = appointmentPresentation.RowHash;
			this.RowHashProviderId = appointmentPresentation.RowHashProviderId;
			this.IsSystemDefined = appointmentPresentation.IsSystemDefined;
			this.IsDirty = appointmentPresentation.IsDirty;
		}

		public virtual async Task Read( string appointmentPresentationId, ICoreDatabase coreDatabase )
		{
			if( coreDatabase == null )
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound through the ? placeholder rather than concatenated into the SQL.
			var retVal = await coreDatabase.AsyncConnection.QueryAsync<AppointmentPresentation>("Select * from AppointmentPresentation ap where ap.appointment_presentation_id = ?", new object[]{ appointmentPresentationId });
			// When no row matches, this object keeps its current values; it is not cleared.
			if( retVal != null && retVal.Count > 0 )
			{
				Initialize( retVal.FirstOrDefault() );
			}
		}

		/// <summary>
		/// Create and Update behave identically: Create on an existing key replaces that row, and
		/// Update on a new key inserts one.
		/// </summary>
		public async Task<bool> Create( ICoreDatabase coreDatabase )
		{
			return await Save( coreDatabase );
		}

		public async Task<bool> Update( ICoreDatabase coreDatabase )
		{
			return await Save( coreDatabase );
		}

		/// <summary>
		/// Only unset audit values are filled in, so existing ones survive. For example, a new
		/// object with default CreatedDtTm and null ModifiedDtTm gets both set to the same UtcNow.
		/// A later save keeps that ModifiedDtTm unless the caller clears or changes it.
		/// </summary>
		public virtual async Task<bool> Save( ICoreDatabase coreDatabase )
		{
			if( coreDatabase == null )
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			if( this.CreatedDtTm == default( System.DateTime ) )
				this.CreatedDtTm = DateTime.UtcNow;
			if( this.CreatedId == null )
				this.CreatedId = Guid.Empty.ToString();
			if( this.ModifiedDtTm == null )
				this.ModifiedDtTm = DateTime.UtcNow;
			if( this.ModifiedId == null )
				this.ModifiedId = Guid.Empty.ToString();

			// A null, empty or all-zero-GUID key is replaced with a fresh GUID before the write.
			// This object's own key is updated, so the caller can read it back afterwards.
			if( string.IsNullOrEmpty( this.AppointmentPresentationId ) || this.AppointmentPresentationId == Guid.Empty.ToString() )
				this.AppointmentPresentationId = Guid.NewGuid().ToString();

			// The write returns the number of affected rows, and the method reports success when
			// at least one row was written.
			var numInserted = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return numInserted > 0;
		}

		/// <summary>
		/// The row is matched by this object's primary key; the method returns false when no row
		/// had that key.
		/// </summary>
		public async Task<bool> Delete( ICoreDatabase coreDatabase )
		{
			if( coreDatabase == null )
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			var numDeleted = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return ( numDeleted != 0 );
		}
	}
}
