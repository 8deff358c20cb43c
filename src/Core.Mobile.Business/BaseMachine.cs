/*
 * Maps a Machine record onto a SQLite table through sqlite-net attributes. Column gives the stored
 * name, PrimaryKey marks MachineId, and Ignore keeps the local-time and key helper properties out
 * of storage. Every constructor first calls Clear to set defaults, then may set the key or copy a
 * Machine through Initialize. Read loads the matching row into this instance. Save fills unset
 * audit values and a missing key, then runs InsertOrReplace; Create and Update both just call
 * Save. Each database method uses DBManager's default database when passed null.
 */
using System;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;
using System.Linq;

namespace Core.Mobile.Business
{
	public class BaseMachine : IPersistable
    {
		#region Constructor 
		public BaseMachine()
		{
			Clear();
		}

		public BaseMachine(string primaryKey)
		{
			Clear();

			MachineId = primaryKey; 
		}

		public BaseMachine(Machine machine)
		{
			Clear();

			Initialize(machine); 
		}
		#endregion

		#region IPersistable 
		/// <summary>
		/// Both key accessors are marked Ignore, so only MachineId is stored and PrimaryKey and Id
		/// always return its value.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get { return MachineId; } }

		[Ignore]
		public virtual string Id { get { return MachineId; } }
		#endregion

		#region ICoreBusinessObject
		[PrimaryKey]
		[Column("machine_id")]
		public virtual string MachineId { get; set; }

        [Column("name")]
        public virtual string Name { get; set; }

        [Column("messaging_url")]
        public virtual string MessagingUrl { get; set; }

        [Column("owner_id")]
        public virtual string OwnerId { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
	
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
    
		/// <summary>
		/// Not stored and never set by Clear, Initialize or Save; it only holds what a caller
		/// assigns.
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
		
		[Column("row_hash")]
        public virtual string RowHash { get; set; }

		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// default(DateTime) marks the creation time as unset so Save can stamp it. CreatedId
		/// starts as the Guid.Empty string, so Save's null check on it only fires if a caller nulls
		/// it first.
		/// </summary>
		protected virtual void Clear() 
		{
			MachineId = null; 
			Name = null; 
			MessagingUrl = null; 
			OwnerId = null; 
			IsActive = true;
			CreatedDtTm = default(DateTime); 
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		/// <summary>
		/// A null argument is replaced by a new Machine, so the copy never throws. The Ignore
		/// local-time properties are not copied and keep their current values.
		/// </summary>
		public void Initialize(Machine machine)
		{
			if (machine == null)
				machine = new Machine();

            MachineId = machine.MachineId;
            Name = machine.Name;
            MessagingUrl = machine.MessagingUrl;
            OwnerId = machine.OwnerId;
			IsActive = machine.IsActive;
			CreatedDtTm = machine.CreatedDtTm; 
			CreatedId = machine.CreatedId; 
			ModifiedDtTm = machine.ModifiedDtTm; 
			ModifiedId = machine.ModifiedId;
            RowHash = machine.RowHash;
            RowHashProviderId = machine.RowHashProviderId;
            IsSystemDefined = machine.IsSystemDefined;
		}

		/// <summary>
		/// The id is bound through the ? parameter rather than put into the SQL text. If no row
		/// matches, the instance is left exactly as it was.
		/// </summary>
		public virtual async Task Read(string machineId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

			var zMachines = await coreDatabase.AsyncConnection.QueryAsync<Machine>("Select * from Machine m where m.machine_id = ?", machineId);

			if (zMachines != null && zMachines.Count > 0) { 
				// machine_id is the primary key, so at most one row is expected and the first is
				// taken.
				Initialize(zMachines.FirstOrDefault());
			}
		}

		/// <summary>
		/// CREATE an entity in the table 
		/// </summary>
		/// <returns>true, if created</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Identical to Update, because InsertOrReplace overwrites any existing row with the
			// same key.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// UPDATE an entity in the table 
		/// </summary>
		/// <returns>true, if updated</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		/// <summary>
		/// SAVE an entity in the table
		/// </summary>
		/// <returns>true, if created</returns>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

            // Only unset values are filled, so a saved object keeps its original creation stamp.
            // ModifiedDtTm is also kept once set unless the caller changes it.
            if (CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();

            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();

            // A null, empty or Guid.Empty key gets a new GUID, written back to this instance so
            // the caller can see the new id after saving.
            if (string.IsNullOrEmpty(MachineId) || MachineId == Guid.Empty.ToString())
				MachineId = Guid.NewGuid().ToString();
			
			var aRows = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return aRows > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

			// sqlite-net finds the row to delete by the PrimaryKey property, MachineId. A key that
			// matches no row gives 0 and so false.
			var aRows = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return aRows != 0;
		}
		#endregion
	}
}
