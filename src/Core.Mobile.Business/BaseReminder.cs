/*
 * Maps one reminder record onto the SQLite Reminder table through sqlite-net attributes. It is
 * linked to some other record by an entity id and a type code, and has its own read, save and
 * delete. Clear sets defaults in every constructor, and Initialize copies fields from a Reminder,
 * which is also how Read loads a row. Save fills missing audit fields and a missing key before an
 * insert-or-replace. Create and Update both delegate to Save.
 */
using System;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseReminder : IPersistable 
	{
		public BaseReminder()
		{
			// Default construction stuff...
			Clear();
		}
		
		/// <summary>
		/// Only the key is set here, so a Read with it is needed to load the stored values.
		/// </summary>
		public BaseReminder(string primaryKey)
		{
			Clear();
			
			this.ReminderId = primaryKey;
		}
				
		public BaseReminder(Reminder reminder)
		{
			// Ensure we are in a clean state.
			Clear();
			Initialize(reminder);
		}

		[Ignore()]
		protected virtual string PrimaryKey
		{
			get { return this.ReminderId; }
		}

		[Ignore()]
		public virtual string Id
		{
			get { return this.ReminderId; }
		}

		[PrimaryKey]
		[Column("reminder_id")]
		public virtual string ReminderId { get; set; }

		/// <summary>
		/// The pair EntityId and EntityTypeCd names the linked record. Save does not check or fill
		/// either one, so a reminder can be stored with both still null.
		/// </summary>
		[Column("entity_id")]
		public virtual string EntityId { get; set; }

		[Column("entity_type_cd")]
		public virtual string EntityTypeCd { get; set; }

		[Column("enabled_ind")]
		public virtual bool IsEnabled { get; set; }

		[Column("reminder_dt_tm")]
		public virtual DateTime? ReminderDtTm { get; set; }

		[Column("reminder_text")]
		public virtual string ReminderText { get; set; }

		[Column("reminder_sound_cd")]
		public virtual string ReminderSoundCd { get; set; }

		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		[Ignore()]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		[Column("created_id")]
        public virtual string CreatedId { get; set; }

		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		[Ignore()]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		[Column("modified_id")]
        public virtual string ModifiedId { get; set; }

		[Column("note_dt_tm")]
		public virtual DateTime? NoteDtTm { get; set; }

		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		/// <summary>
		/// A cleared reminder is disabled but active, with no time or text. CreatedId starts as the
		/// Guid.Empty string, while ModifiedId starts as null and is only filled in by Save.
		/// </summary>
		protected virtual void Clear()
		{
			this.ReminderId = null;
			this.EntityId = null;
			this.EntityTypeCd = null;
			this.IsEnabled = false;
			this.ReminderDtTm = null;
			this.ReminderText = null;
			this.ReminderSoundCd = null;
			this.IsDirty = false;
			this.IsActive = true;
			this.CreatedDtTm = DateTime.MinValue;
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.NoteDtTm = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
		}
		
		/// <summary>
		/// Every mapped column is copied, including NoteDtTm and the row-hash fields. A null
		/// argument is swapped for a new Reminder and its values are used.
		/// </summary>
		public void Initialize(Reminder reminder)
		{
			if (reminder == null)
				reminder = new Reminder();

			this.ReminderId = reminder.ReminderId;
			this.EntityId = reminder.EntityId;
			this.EntityTypeCd = reminder.EntityTypeCd;
			this.IsEnabled = reminder.IsEnabled;
			this.ReminderDtTm = reminder.ReminderDtTm;
			this.ReminderText = reminder.ReminderText;
			this.ReminderSoundCd = reminder.ReminderSoundCd;
			this.IsDirty = reminder.IsDirty;
			this.IsActive = reminder.IsActive;
			this.CreatedDtTm = reminder.CreatedDtTm;
			this.CreatedId = reminder.CreatedId;
			this.ModifiedDtTm = reminder.ModifiedDtTm;
			this.ModifiedId = reminder.ModifiedId;
			this.NoteDtTm = reminder.NoteDtTm;
			this.RowHash = reminder.RowHash;
			this.RowHashProviderId = reminder.RowHashProviderId;
			this.IsSystemDefined = reminder.IsSystemDefined;	
		}
		
		/// <summary>
		/// When no row has this id, the object keeps its previous values, so a failed lookup can
		/// only be spotted by checking the fields afterwards.
		/// </summary>
		public virtual async Task Read(string reminderId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			List<Reminder> results = await coreDatabase.AsyncConnection.QueryAsync<Reminder>("Select * from Reminder r " +
							"where r.reminder_id = ?", 
							reminderId);
		
			if (results != null && results.Count > 0)
			{
				Initialize(results.FirstOrDefault());
			}
		}
		/// <summary>
		/// This matches Update, because insert-or-replace on the primary key both adds new rows and
		/// overwrites existing ones.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}
		
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// MinValue marks a reminder that has never been saved, and it is then given the
			// current UTC time. A loaded CreatedDtTm is kept.
			if (this.CreatedDtTm == DateTime.MinValue)
				this.CreatedDtTm = DateTime.UtcNow;

			if (this.CreatedId == null)
				this.CreatedId = Guid.Empty.ToString();

			// ModifiedDtTm is stamped only when it is null, so saving again does not change an
			// existing value.
			if (this.ModifiedDtTm == null)
				this.ModifiedDtTm = DateTime.UtcNow;

			if (this.ModifiedId == null)
				this.ModifiedId = Guid.Empty.ToString();

			// A new GUID is generated when the key is null, empty or the all-zero GUID string, and
			// it is written back to ReminderId.
			if (String.IsNullOrEmpty(this.ReminderId) || this.ReminderId == Guid.Empty.ToString())
				this.ReminderId = Guid.NewGuid().ToString();

			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The delete matches on ReminderId, and the result is true only when a row was
			// actually removed.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}
	}
}
