/*
 * Maps one appointment row to a SQLite table through sqlite-net attributes and carries its own
 * load, upsert and delete logic. Constructors call Clear to set defaults, then either set the key
 * or copy every mapped column from an Appointment through Initialize. Read loads a row by key into
 * the same fields through Initialize. Create and Update both go through Save, which fills missing
 * audit values and a key before an insert-or-replace. Each database method falls back to the
 * default database when passed null.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;

namespace Core.Mobile.Business
{
    /// <summary>
    /// NOTE! This is a generated class. Do not make changes directly to this file, since they will be lost the next time the data classes are generated.
    /// </summary>
    public class BaseAppointment : IPersistable
    {
        #region Constructors
        /// <summary>
        /// Leaves the object with Clear's defaults and no key, so a later Save generates one.
        /// </summary>
        public BaseAppointment()
        {
            Clear();
        }

        /// <summary>
        /// Sets only the key; every other field keeps Clear's default until Read or Initialize
        /// fills it.
        /// </summary>
        public BaseAppointment(String primaryKey)
        {
            Clear();
            AppointmentId = primaryKey;
        }

        /// <summary>
        /// Initialize overwrites every mapped column that Clear just set; the two ignored
        /// local-time properties are touched by neither.
        /// </summary>
        public BaseAppointment(Appointment appointment)
        {
            Clear();
            Initialize(appointment);
        }


        #endregion
        #region Public properties


		/// <summary>
		/// [Ignore] keeps this alias of AppointmentId out of the table mapping, so it adds no
		/// column.
		/// </summary>
		[Ignore]
		protected virtual String PrimaryKey
		{ 
			get
			{
				return this.AppointmentId;
			}
		}

		/// <summary>
		/// Public alias of the same key, also excluded from the mapping.
		/// </summary>
		[Ignore]
		public virtual String Id
		{
			get
			{
				return this.AppointmentId;
			}
		}
        /// <summary>
        /// The key sqlite-net uses to match rows in InsertOrReplaceAsync and DeleteAsync; Save
        /// replaces a null, empty or Guid.Empty string value with a new GUID.
        /// </summary>
        [PrimaryKey]
        [Column("appointment_id")]
        public virtual String AppointmentId { get; set; }
        [Column("appointment_type_cd")]
        public virtual String AppointmentTypeCd { get; set; }
        [Column("organizer_participant_id")]
        public virtual String OrganizerParticipantId { get; set; }
        [Column("location_address_id")]
        public virtual String LocationAddressId { get; set; }
        [Column("status_cd")]
        public virtual String StatusCd { get; set; }
        [Column("planned_start_dt_tm")]
        public virtual DateTime? PlannedStartDtTm { get; set; }
        [Column("planned_duration")]
        public virtual Int16? PlannedDuration { get; set; }
        [Column("actual_start_dt_tm")]
        public virtual DateTime? ActualStartDtTm { get; set; }
        [Column("actual_duration")]
        public virtual Int16? ActualDuration { get; set; }
        [Column("appointment_alert_at_time_cd")]
        public virtual String AppointmentAlertAtTimeCd { get; set; }
        [Column("appointment_recurrence_cd")]
        public virtual String AppointmentRecurrenceCd { get; set; }
        [Column("originating_system_cd")]
        public virtual String OriginatingSystemCd { get; set; }
        [Column("originating_application_id")]
        public virtual String OriginatingApplicationId { get; set; }
        [Column("owner_id")]
        public virtual String OwnerId { get; set; }
        [Column("active_ind")]
        public virtual Boolean IsActive { get; set; }
        /// <summary>
        /// Non-nullable, so DateTime.MinValue serves as the unset marker that Save replaces with
        /// the current UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not stored; neither Clear, Initialize nor Save sets it, so it keeps whatever a caller
        /// assigns.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }
        
        [Column("created_id")]
        public virtual String CreatedId { get; set; }
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }

        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }
        
        [Column("modified_id")]
        public virtual String ModifiedId { get; set; }
        [Column("subject")]
        public virtual String Subject { get; set; }
        [Column("location_name")]
        public virtual String LocationName { get; set; }
        [Column("authentication_log_id")]
        public virtual String AuthenticationLogId { get; set; }
        [Column("row_hash")]
        public virtual String RowHash { get; set; }
        [Column("row_hash_provider_id")]
        public virtual String RowHashProviderId { get; set; }
        [Column("system_defined_ind")]
        public virtual Boolean IsSystemDefined { get; set; }
        [Column("dirty_ind")]
        public virtual Boolean IsDirty { get; set; }
		#endregion

        #region Accessors

        #endregion

        #region Public methods

        /// <summary>
        /// OrganizerParticipantId, StatusCd and CreatedId start as the Guid.Empty string rather
        /// than null, so Save's null checks leave CreatedId as that string; IsActive starts true.
        /// </summary>
        protected virtual void Clear()
        {
            this.AppointmentId = null;
            this.AppointmentTypeCd = null;
            this.OrganizerParticipantId = System.Guid.Empty.ToString();
            this.LocationAddressId = null;
            this.StatusCd = System.Guid.Empty.ToString();
            this.PlannedStartDtTm = null;
            this.PlannedDuration = null;
            this.ActualStartDtTm = null;
            this.ActualDuration = null;
            this.AppointmentAlertAtTimeCd = null;
            this.AppointmentRecurrenceCd = null;
            this.OriginatingSystemCd = null;
            this.OriginatingApplicationId = null;
            this.OwnerId = null;
            this.IsActive = true;
            // MinValue is what lets Save recognise a record that was never stamped and set its
            // creation time.
            this.CreatedDtTm = DateTime.MinValue;
            this.CreatedId = System.Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.Subject = null;
            this.LocationName = null;
            this.AuthenticationLogId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;

        }

        /// <summary>
        /// Copies every mapped column from the given Appointment. A null argument is replaced by a
        /// new Appointment, so the call copies that object's values instead of throwing.
        /// </summary>
        public void Initialize(Appointment appointment)
        {
            if(appointment == null)
            {
                appointment = new Appointment(); 
            }

            this.AppointmentId = appointment.AppointmentId;
            this.AppointmentTypeCd = appointment.AppointmentTypeCd;
            this.OrganizerParticipantId = appointment.OrganizerParticipantId;
            this.LocationAddressId = appointment.LocationAddressId;
            this.StatusCd = appointment.StatusCd;
            this.PlannedStartDtTm = appointment.PlannedStartDtTm;
            this.PlannedDuration = appointment.PlannedDuration;
            this.ActualStartDtTm = appointment.ActualStartDtTm;
            this.ActualDuration = appointment.ActualDuration;
            this.AppointmentAlertAtTimeCd = appointment.AppointmentAlertAtTimeCd;
            this.AppointmentRecurrenceCd = appointment.AppointmentRecurrenceCd;
            this.OriginatingSystemCd = appointment.OriginatingSystemCd;
            this.OriginatingApplicationId = appointment.OriginatingApplicationId;
            this.OwnerId = appointment.OwnerId;
            this.IsActive = appointment.IsActive;
            this.CreatedDtTm = appointment.CreatedDtTm;
            this.CreatedId = appointment.CreatedId;
            this.ModifiedDtTm = appointment.ModifiedDtTm;
            this.ModifiedId = appointment.ModifiedId;
            this.Subject = appointment.Subject;
            this.LocationName = appointment.LocationName;
            this.AuthenticationLogId = appointment.AuthenticationLogId;
            this.RowHash = appointment.RowHash;
            this.RowHashProviderId = appointment.RowHashProviderId;
            this.IsSystemDefined = appointment.IsSystemDefined;
            this.IsDirty = appointment.IsDirty;
        }

		/// <summary>
		/// Looks up the row by appointment_id with a bound ? parameter. A miss leaves every field
		/// as it was, for example the key set by the String constructor; on a match the first
		/// returned row is copied in through Initialize.
		/// </summary>
		public virtual async Task Read(String appointmentId, ICoreDatabase coreDatabase)
        {
			// A null database falls back to the default from DBManager; Save and Delete do the
			// same.
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			List<Appointment> appointmentList = await coreDatabase.AsyncConnection.QueryAsync<Appointment>("Select * from Appointment a where a.appointment_id = ?", appointmentId);
            if (appointmentList != null && appointmentList.Count > 0)
            {
				this.Initialize(appointmentList.FirstOrDefault());
            }
        }
		
		/// <summary>
		/// Create and Update are both plain aliases for Save, which upserts, so neither checks
		/// whether the row already exists.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}
        /// <summary>
        /// Example: a new BaseAppointment() has CreatedDtTm MinValue, ModifiedDtTm and ModifiedId
        /// null and no key; Save sets both timestamps to UtcNow, ModifiedId to the Guid.Empty
        /// string and AppointmentId to a new GUID, then inserts the row.
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			if(this.CreatedDtTm == DateTime.MinValue)
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}
			if(this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}
			// Only a null ModifiedDtTm is filled, so a value loaded by Read or set by a caller is
			// written back unchanged.
			if(this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}
			if(this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			// Empty and Guid.Empty keys both count as unset, so a record built by the default
			// constructor gets a fresh identifier here before the write.
			if(String.IsNullOrEmpty(this.AppointmentId) || this.AppointmentId == Guid.Empty.ToString())
			{
				this.AppointmentId = Guid.NewGuid().ToString();
			}

			// InsertOrReplaceAsync returns the affected row count; any positive count reports
			// success.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		/// <summary>
		/// Deletes by this object's primary key; true when at least one row was removed, false when
		/// none matched.
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;		
		}

        #endregion
    }
}
