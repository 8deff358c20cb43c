/*
 * Maps the row that links a participant to an appointment, with a type code, and loads and stores
 * it through the same cycle as the other entities here. Constructors run Clear and then either set
 * the key or copy from an AppointmentParticipant via Initialize. Read fills the fields from the
 * first row matching appointment_participant_id. Save completes audit values and the key, then
 * upserts; Create and Update simply call it. Every database method falls back to DBManager's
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
    public class BaseAppointmentParticipant : IPersistable
    {
        #region Constructors
        public BaseAppointmentParticipant()
        {
            Clear();
        }

        /// <summary>
        /// Sets the key only; AppointmentId and ParticipantId stay at the Guid.Empty string until
        /// Read or Initialize replaces them.
        /// </summary>
        public BaseAppointmentParticipant(String primaryKey)
        {
            Clear();
            AppointmentParticipantId = primaryKey;
        }

        public BaseAppointmentParticipant(AppointmentParticipant appointmentParticipant)
        {
            Clear();
            Initialize(appointmentParticipant);
        }


        #endregion
        #region Public properties


		/// <summary>
		/// Alias of the key, kept out of the table mapping by [Ignore].
		/// </summary>
		[Ignore]
		protected virtual String PrimaryKey
		{ 
			get
			{
				return this.AppointmentParticipantId;
			}
		}

		[Ignore]
		public virtual String Id
		{
			get
			{
				return this.AppointmentParticipantId;
			}
		}
        /// <summary>
        /// Primary key for sqlite-net; InsertOrReplaceAsync and DeleteAsync match rows on it.
        /// </summary>
        [PrimaryKey]
        [Column("appointment_participant_id")]
        public virtual String AppointmentParticipantId { get; set; }
        [Column("appointment_id")]
        public virtual String AppointmentId { get; set; }
        [Column("participant_id")]
        public virtual String ParticipantId { get; set; }
        /// <summary>
        /// Clear leaves this null and Save does not fill it, so it is written as null unless a
        /// caller or Initialize sets it.
        /// </summary>
        [Column("appointment_participant_type_cd")]
        public virtual String AppointmentParticipantTypeCd { get; set; }
        [Column("active_ind")]
        public virtual Boolean IsActive { get; set; }
        /// <summary>
        /// DateTime.MinValue marks it unset; Save replaces that with the current UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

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
        [Column("system_defined_ind")]
        public virtual Boolean IsSystemDefined { get; set; }
        [Column("row_hash")]
        public virtual String RowHash { get; set; }
        [Column("row_hash_provider_id")]
        public virtual String RowHashProviderId { get; set; }
        [Column("dirty_ind")]
        public virtual Boolean IsDirty { get; set; }
		#endregion

        #region Accessors

        #endregion

        #region Public methods

        /// <summary>
        /// Unlike the key and type code, the two foreign keys and CreatedId start as the Guid.Empty
        /// string; IsActive starts true and both flags start false.
        /// </summary>
        protected virtual void Clear()
        {
            this.AppointmentParticipantId = null;
            this.AppointmentId = System.Guid.Empty.ToString();
            this.ParticipantId = System.Guid.Empty.ToString();
            this.AppointmentParticipantTypeCd = null;
            this.IsActive = true;
            this.CreatedDtTm = DateTime.MinValue;
            this.CreatedId = System.Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.IsSystemDefined = false;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsDirty = false;

        }

        /// <summary>
        /// Copies every mapped column; a null argument becomes a new AppointmentParticipant, so no
        /// exception is thrown and that object's values are copied.
        /// </summary>
        public void Initialize(AppointmentParticipant appointmentParticipant)
        {
            if(appointmentParticipant == null)
            {
                appointmentParticipant = new AppointmentParticipant(); 
            }

            this.AppointmentParticipantId = appointmentParticipant.AppointmentParticipantId;
            this.AppointmentId = appointmentParticipant.AppointmentId;
            this.ParticipantId = appointmentParticipant.ParticipantId;
            this.AppointmentParticipantTypeCd = appointmentParticipant.AppointmentParticipantTypeCd;
            this.IsActive = appointmentParticipant.IsActive;
            this.CreatedDtTm = appointmentParticipant.CreatedDtTm;
            this.CreatedId = appointmentParticipant.CreatedId;
            this.ModifiedDtTm = appointmentParticipant.ModifiedDtTm;
            this.ModifiedId = appointmentParticipant.ModifiedId;
            this.IsSystemDefined = appointmentParticipant.IsSystemDefined;
            this.RowHash = appointmentParticipant.RowHash;
            this.RowHashProviderId = appointmentParticipant.RowHashProviderId;
            this.IsDirty = appointmentParticipant.IsDirty;
        }

		/// <summary>
		/// When the query finds nothing the object is left as it was; when it finds rows, the first
		/// is copied in through Initialize.
		/// </summary>
		public virtual async Task Read(String appointmentParticipantId, ICoreDatabase coreDatabase)
        {
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is passed as a bound ? parameter rather than placed in the SQL text.
			List<AppointmentParticipant> appointmentParticipantList = await coreDatabase.AsyncConnection.QueryAsync<AppointmentParticipant>("Select * from AppointmentParticipant ap where ap.appointment_participant_id = ?", appointmentParticipantId);
            if (appointmentParticipantList != null && appointmentParticipantList.Count > 0)
            {
				this.Initialize(appointmentParticipantList.FirstOrDefault());
            }
        }
		
		/// <summary>
		/// Create and Update both delegate to Save, which upserts whether or not the row exists.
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
        /// Example: a default-constructed participant has no key, CreatedDtTm MinValue and null
        /// ModifiedDtTm and ModifiedId; Save stamps both times with UtcNow, sets ModifiedId to the
        /// Guid.Empty string and the key to a new GUID, then inserts.
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Only the MinValue marker is replaced; a creation time loaded by Read is kept on
			// later saves.
			if(this.CreatedDtTm == DateTime.MinValue)
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}
			if(this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}
			if(this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}
			if(this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			// A null, empty or Guid.Empty key is treated as unset and replaced with a new GUID
			// before the write.
			if(String.IsNullOrEmpty(this.AppointmentParticipantId) || this.AppointmentParticipantId == Guid.Empty.ToString())
			{
				this.AppointmentParticipantId = Guid.NewGuid().ToString();
			}

			// Success means the upsert reported at least one affected row.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		/// <summary>
		/// Removes the row matching this object's key; false when no row matched.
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
