/*
 * Stores a link between a machine and an application, together with a device token, as one SQLite
 * row mapped by sqlite-net attributes. Constructors call Clear for defaults, then may set the key
 * or copy a MachineApplication through Initialize. Read fills this instance from the row whose
 * machine_application_id matches. Save stamps unset creation and modification values, creates a
 * GUID key if one is missing, and runs InsertOrReplace; Create and Update route through it. Read,
 * Save and Delete each use DBManager's default database when passed null.
 */
using System;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;
using System.Linq;

namespace Core.Mobile.Business
{
	public class BaseMachineApplication : IPersistable
    {
		#region Constructor 
		public BaseMachineApplication()
		{
			Clear();
		}

		public BaseMachineApplication(string primaryKey)
		{
			Clear();

			MachineApplicationId = primaryKey; 
		}

		public BaseMachineApplication(MachineApplication machineApplication)
		{
			Clear();

			Initialize(machineApplication); 
		}
		#endregion

		#region IPersistable 
		/// <summary>
		/// Kept out of the table by Ignore; both accessors simply return MachineApplicationId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get { return MachineApplicationId; } }

		[Ignore]
		public virtual string Id { get { return MachineApplicationId; } }
		#endregion

		#region ICoreBusinessObject
		[PrimaryKey]
		[Column("machine_application_id")]
		public virtual string MachineApplicationId { get; set; }

		/// <summary>
		/// Nothing here checks that MachineId or ApplicationId point to existing rows, and Save
		/// stores whatever values are set.
		/// </summary>
		[Column("machine_id")]
		public virtual string MachineId { get; set; }

		[Column("application_id")]
		public virtual string ApplicationId { get; set; }

		[Column("device_token")]
        public virtual string DeviceToken { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
	
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
    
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
		/// Sets the unset markers that Save relies on: default(DateTime) for CreatedDtTm and null
		/// for ModifiedDtTm and ModifiedId. IsActive starts true, so new links are active unless
		/// changed.
		/// </summary>
		protected virtual void Clear() 
		{
			MachineApplicationId = null; 
			MachineId = null; 
			ApplicationId = null; 
			DeviceToken = null; 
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
		/// A null argument becomes a new MachineApplication instead of throwing. Every stored
		/// column is copied, including the key, so any key set by a constructor is replaced.
		/// </summary>
		public void Initialize(MachineApplication machineApplication)
		{
			if (machineApplication == null)
				machineApplication = new MachineApplication();

            MachineApplicationId = machineApplication.MachineApplicationId;
            MachineId = machineApplication.MachineId;
            ApplicationId = machineApplication.ApplicationId;
            DeviceToken = machineApplication.DeviceToken;
			IsActive = machineApplication.IsActive;
			CreatedDtTm = machineApplication.CreatedDtTm; 
			CreatedId = machineApplication.CreatedId; 
			ModifiedDtTm = machineApplication.ModifiedDtTm; 
			ModifiedId = machineApplication.ModifiedId;
            RowHash = machineApplication.RowHash;
            RowHashProviderId = machineApplication.RowHashProviderId;
            IsSystemDefined = machineApplication.IsSystemDefined;
		}

		/// <summary>
		/// Uses a ? parameter for the id. On zero matches nothing is assigned, so stale values from
		/// earlier calls remain.
		/// </summary>
		public virtual async Task Read(string machineApplicationId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

			var zMachineApplications = await coreDatabase.AsyncConnection.QueryAsync<MachineApplication>("Select * from MachineApplication ma where ma.machine_application_id = ?", machineApplicationId);

			if (zMachineApplications != null && zMachineApplications.Count > 0) { 
				// The key column is unique, so taking the first row loses nothing.
				Initialize(zMachineApplications.FirstOrDefault());
			}
		}

		/// <summary>
		/// CREATE an entity in the table 
		/// </summary>
		/// <returns>true, if created</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Has no insert-only check; if the key already exists, the stored row is overwritten.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// UPDATE an entity in the table 
		/// </summary>
		/// <returns>true, if updated</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			// Updates through the same upsert as Create. If the key is blank, a new GUID is
			// generated and a new row is inserted instead.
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

            // Creation values are set only on the first save. Later saves leave both creation and
            // modification values alone unless the caller has cleared ModifiedDtTm.
            if (CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();

            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();

            // Example: MachineApplicationId "" becomes Guid.NewGuid().ToString() before the
            // insert, and the new value stays on this instance.
            if (string.IsNullOrEmpty(MachineApplicationId) || MachineApplicationId == Guid.Empty.ToString())
				MachineApplicationId = Guid.NewGuid().ToString();
			
			var aRows = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			// InsertOrReplaceAsync returns the number of affected rows; any positive count counts
			// as success.
			return aRows > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

			// Deletes by the PrimaryKey column only; the other fields in memory play no part.
			var aRows = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return aRows != 0;
		}
		#endregion
	}
}
