/*
 * Maps the link row between an appointment and a contact, following the same cycle as the
 * appointment class. Clear sets defaults, Initialize copies every mapped column from an
 * AppointmentContact, and Read loads one row by appointment_contact_id. Create and Update both
 * route to Save, which fills audit fields and the key before an upsert. A null database argument
 * falls back to DBManager's default in Read, Save and Delete.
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
    public class BaseAppointmentContact : IPersistable
    {
        #region Constructors
        public BaseAppointmentContact()
        {
            Clear();
        }

        /// <summary>
        /// Only the key is set; the two foreign-key fields stay at the Guid.Empty string until Read
        /// or Initialize replaces them.
        /// </summary>
        public BaseAppointmentContact(String primaryKey)
        {
            Clear();
            AppointmentContactId = primaryKey;
        }

        public BaseAppointmentContact(AppointmentContact appointmentContact)
        {
            Clear();
            Initialize(appointmentContact);
        }


        #endregion
        #region Public properties


		/// <summary>
		/// Alias of the key kept out of the table mapping by [Ignore].
		/// </summary>
		[Ignore]
		protected virtual String PrimaryKey
		{ 
			get
			{
				return this.AppointmentContactId;
			}
		}

		[Ignore]
		public virtual String Id
		{
			get
			{
				return this.AppointmentContactId;
			}
		}
        /// <summary>
        /// Primary key that InsertOrReplaceAsync and DeleteAsync use to find the row.
        /// </summary>
        [PrimaryKey]
        [Column("appointment_contact_id")]
        public virtual String AppointmentContactId { get; set; }
        [Column("appointment_id")]
        public virtual String AppointmentId { get; set; }
        [Column("contact_id")]
        public virtual String ContactId { get; set; }
        [Column("active_ind")]
        public virtual Boolean IsActive { get; set; }
        /// <summary>
        /// MinValue here means never stamped; Save swaps it for the current UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Unmapped, and none of the methods here set it.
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
        /// AppointmentId and ContactId default to the Guid.Empty string, not null, so a record
        /// saved without them still writes non-null values in both columns; Save does not inspect
        /// them.
        /// </summary>
        protected virtual void Clear()
        {
            this.AppointmentContactId = null;
            this.AppointmentId = System.Guid.Empty.ToString();
            this.ContactId = System.Guid.Empty.ToString();
            this.IsActive = true;
            this.CreatedDtTm = DateTime.MinValue;
            this.CreatedId = System.Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;

        }

        /// <summary>
        /// A null input is replaced by a new AppointmentContact, so the copy takes that object's
        /// values instead of throwing.
        /// </summary>
        public void Initialize(AppointmentContact appointmentContact)
        {
            if(appointmentContact == null)
            {
                appointmentContact = new AppointmentContact(); 
            }

            this.AppointmentContactId = appointmentContact.AppointmentContactId;
            this.AppointmentId = appointmentContact.AppointmentId;
            this.ContactId = appointmentContact.ContactId;
            this.IsActive = appointmentContact.IsActive;
            this.CreatedDtTm = appointmentContact.CreatedDtTm;
            this.CreatedId = appointmentContact.CreatedId;
            this.ModifiedDtTm = appointmentContact.ModifiedDtTm;
            this.ModifiedId = appointmentContact.ModifiedId;
            this.RowHash = appointmentContact.RowHash;
            this.RowHashProviderId = appointmentContact.RowHashProviderId;
            this.IsSystemDefined = appointmentContact.IsSystemDefined;
            this.IsDirty = appointmentContact.IsDirty;
        }

		/// <summary>
		/// A query with no match leaves every field as it was; otherwise the first returned row is
		/// copied in.
		/// </summary>
		public virtual async Task Read(String appointmentContactId, ICoreDatabase coreDatabase)
        {
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			List<AppointmentContact> appointmentContactList = await coreDatabase.AsyncConnection.QueryAsync<AppointmentContact>("Select * from AppointmentContact ac where ac.appointment_contact_id = ?", appointmentContactId);
            if (appointmentContactList != null && appointmentContactList.Count > 0)
            {
				this.Initialize(appointmentContactList.FirstOrDefault());
            }
        }
		
		/// <summary>
		/// Create and Update are aliases; Save upserts in both cases.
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
        /// Example: an object from the String constructor with key "abc" keeps that key;
        /// CreatedDtTm MinValue and a null ModifiedDtTm both become UtcNow, ModifiedId becomes the
        /// Guid.Empty string, CreatedId already holds that string, then the row is inserted or
        /// replaced.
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
			if(this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}
			if(this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			// Empty and Guid.Empty keys both count as unset and get a new GUID.
			if(String.IsNullOrEmpty(this.AppointmentContactId) || this.AppointmentContactId == Guid.Empty.ToString())
			{
				this.AppointmentContactId = Guid.NewGuid().ToString();
			}

			// True when the upsert reports a positive row count.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		/// <summary>
		/// True when at least one row matched the key and was deleted.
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
