/*
 * Maps one program participant record onto the SQLite ProgramParticipant table through sqlite-net
 * column attributes, and gives it its own read, save and delete operations. Every constructor
 * first calls Clear to set the defaults. Initialize then copies fields in from a
 * ProgramParticipant instance, which is also how Read loads a row. Save fills in missing audit
 * fields and a missing key, then upserts the row. Create and Update are both just Save.
 */
using System;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseProgramParticipant : IPersistable 
	{
		public BaseProgramParticipant()
		{
			// Default construction stuff...
			Clear();
		}
		
		/// <summary>
		/// Only the key is set here, and every other field keeps its Clear default, so calling Read
		/// with this key is the usual next step to load the rest.
		/// </summary>
		public BaseProgramParticipant(string primaryKey)
		{
			Clear();
			
			this.ProgramParticipantId = primaryKey;
		}
				
		/// <summary>
		/// Clear runs before Initialize, but Initialize overwrites every mapped field anyway, so
		/// the only fields left from Clear are the ignored local-time ones.
		/// </summary>
		public BaseProgramParticipant(ProgramParticipant programParticipant)
		{
			// Ensure we are in a clean state.
			Clear();
			Initialize(programParticipant);
		}

		[Ignore()]
		protected virtual string PrimaryKey
		{
			get { return this.ProgramParticipantId; }
		}

		/// <summary>
		/// Marked Ignore so sqlite-net does not create a column for it; it only exposes the key to
		/// callers.
		/// </summary>
		[Ignore()]
		public virtual string Id
		{
			get { return this.ProgramParticipantId; }
		}

		[PrimaryKey]
		[Column("program_participant_id")]
		public virtual string ProgramParticipantId { get; set; }

		[Column("program_id")]
		public virtual string ProgramId { get; set; }

		[Column("participant_id")]
		public virtual string ParticipantId { get; set; }

		[Column("program_participant_type_cd")]
		public virtual string ProgramParticipantTypeCd { get; set; }

		[Column("program_participant_status_cd")]
		public virtual string ProgramParticipantStatusCd { get; set; }

		[Column("enrolled_dt_tm")]
		public virtual DateTime? EnrolledDtTm { get; set; }

		[Column("opted_in_for_marketing_ind")]
		public virtual bool IsOptedInForMarketing { get; set; }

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

		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		/// <summary>
		/// The defaults are chosen so that Save can tell what is unset. A MinValue CreatedDtTm gets
		/// replaced with the current UTC time, and a null key or a Guid.Empty key gets a new GUID.
		/// The two foreign keys start as the Guid.Empty string rather than null.
		/// </summary>
		protected virtual void Clear()
		{
			this.ProgramParticipantId = null;
			this.ProgramId = Guid.Empty.ToString();
			this.ParticipantId = Guid.Empty.ToString();
			this.ProgramParticipantTypeCd = null;
			this.ProgramParticipantStatusCd = null;
			this.EnrolledDtTm = null;
			this.IsOptedInForMarketing = false;
			// New records start active, while marketing opt-in, system-defined and dirty all start
			// false.
			this.IsActive = true;
			this.CreatedDtTm = DateTime.MinValue;
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.IsSystemDefined = false;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsDirty = false;
		}
		
		/// <summary>
		/// Copies every mapped field one by one. A new mapped column has to be added here as well
		/// as in Clear, or it will be lost on Read.
		/// </summary>
		public void Initialize(ProgramParticipant programParticipant)
		{
			// When the argument is null, the fields are taken from a freshly constructed
			// ProgramParticipant, so this object ends up with that type's defaults instead of
			// throwing.
			if (programParticipant == null)
				programParticipant = new ProgramParticipant();

			this.ProgramParticipantId = programParticipant.ProgramParticipantId;
			this.ProgramId = programParticipant.ProgramId;
			this.ParticipantId = programParticipant.ParticipantId;
			this.ProgramParticipantTypeCd = programParticipant.ProgramParticipantTypeCd;
			this.ProgramParticipantStatusCd = programParticipant.ProgramParticipantStatusCd;
			this.EnrolledDtTm = programParticipant.EnrolledDtTm;
			this.IsOptedInForMarketing = programParticipant.IsOptedInForMarketing;
			this.IsActive = programParticipant.IsActive;
			this.CreatedDtTm = programParticipant.CreatedDtTm;
			this.CreatedId = programParticipant.CreatedId;
			this.ModifiedDtTm = programParticipant.ModifiedDtTm;
			this.ModifiedId = programParticipant.ModifiedId;
			this.IsSystemDefined = programParticipant.IsSystemDefined;	
			this.RowHash = programParticipant.RowHash;	
			this.RowHashProviderId = programParticipant.RowHashProviderId;	
			this.IsDirty = programParticipant.IsDirty;	
		}
		
		/// <summary>
		/// The id is passed as a bound ? parameter, not spliced into the SQL. When no row matches,
		/// the object is left exactly as it was, and no error is raised.
		/// </summary>
		public virtual async Task Read(string programParticipantId, ICoreDatabase coreDatabase)
		{
			// A null database means the default database from DBManager, and Save and Delete
			// follow the same rule.
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			List<ProgramParticipant> results = await coreDatabase.AsyncConnection.QueryAsync<ProgramParticipant>("Select * from ProgramParticipant pp " +
							"where pp.program_participant_id = ?", 
							programParticipantId);
		
			if (results != null && results.Count > 0)
			{
				Initialize(results.FirstOrDefault());
			}
		}
		/// <summary>
		/// Create and Update both go through Save, and its insert-or-replace decides by primary key
		/// whether a row is added or overwritten.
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

			// A CreatedDtTm still at DateTime.MinValue is treated as never saved and is stamped
			// with the current UTC time, so a value loaded from an existing row is kept.
			if (this.CreatedDtTm == DateTime.MinValue)
				this.CreatedDtTm = DateTime.UtcNow;

			if (this.CreatedId == null)
				this.CreatedId = Guid.Empty.ToString();

			// The modified time is only filled when it is null. A record that already has one
			// keeps that same timestamp on later saves unless the caller changes it.
			if (this.ModifiedDtTm == null)
				this.ModifiedDtTm = DateTime.UtcNow;

			if (this.ModifiedId == null)
				this.ModifiedId = Guid.Empty.ToString();

			// Null, empty or the all-zero GUID string all count as no key, and a new GUID is
			// assigned. The object is mutated, so after the call the caller can read the generated
			// key.
			if (String.IsNullOrEmpty(this.ProgramParticipantId) || this.ProgramParticipantId == Guid.Empty.ToString())
				this.ProgramParticipantId = Guid.NewGuid().ToString();

			// InsertOrReplaceAsync returns the number of rows affected, so any positive count
			// means success.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// sqlite-net deletes by the primary key of this object. The result is false when no
			// row had that key.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}
	}
}
